    namespace Calnelor.Languages {
        using System.Reflection;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]

        internal class regist_cn {
            
            private static global::System.Resources.ResourceManager resourceMan;
            
            private static global::System.Globalization.CultureInfo resourceCulture;
            
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            internal regist_cn() {
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            internal static global::System.Resources.ResourceManager ResourceManager {
                get {
                    if ((resourceMan == null)) {
                        global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Calnelor.Languages.regist_cn", typeof(regist_cn).Assembly);
                        resourceMan = temp;
                    }
                    return resourceMan;
                }
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            internal static global::System.Globalization.CultureInfo Culture {
                get {
                    return resourceCulture;
                }
                set {
                    resourceCulture = value;
                }
            }
            
            internal static string btBack {
                get {
                    return ResourceManager.GetString("btBack", resourceCulture);
                }
            }
            
            internal static string btConfirm {
                get {
                    return ResourceManager.GetString("btConfirm", resourceCulture);
                }
            }
            
            internal static string btGoTop {
                get {
                    return ResourceManager.GetString("btGoTop", resourceCulture);
                }
            }
            
            internal static string btSave {
                get {
                    return ResourceManager.GetString("btSave", resourceCulture);
                }
            }
            
            internal static string cbAgree {
                get {
                    return ResourceManager.GetString("cbAgree", resourceCulture);
                }
            }
            
            internal static string errEmailExit {
                get {
                    return ResourceManager.GetString("errEmailExit", resourceCulture);
                }
            }
            
            internal static string errEmailIncorect {
                get {
                    return ResourceManager.GetString("errEmailIncorect", resourceCulture);
                }
            }
            
            internal static string lbCfNote {
                get {
                    return ResourceManager.GetString("lbCfNote", resourceCulture);
                }
            }
            
            internal static string lbCLNote {
                get {
                    return ResourceManager.GetString("lbCLNote", resourceCulture);
                }
            }
            
            internal static string lbCpnAdd {
                get {
                    return ResourceManager.GetString("lbCpnAdd", resourceCulture);
                }
            }
            
            internal static string lbCpnName {
                get {
                    return ResourceManager.GetString("lbCpnName", resourceCulture);
                }
            }
            
            internal static string lbErrorEmail {
                get {
                    return ResourceManager.GetString("lbErrorEmail", resourceCulture);
                }
            }
            
            internal static string lbErrorPass {
                get {
                    return ResourceManager.GetString("lbErrorPass", resourceCulture);
                }
            }
            
            internal static string lbLangName {
                get {
                    return ResourceManager.GetString("lbLangName", resourceCulture);
                }
            }
            
            internal static string lbNote1 {
                get {
                    return ResourceManager.GetString("lbNote1", resourceCulture);
                }
            }
            
            internal static string lbPurchased {
                get {
                    return ResourceManager.GetString("lbPurchased", resourceCulture);
                }
            }
            
            internal static string lbRequire {
                get {
                    return ResourceManager.GetString("lbRequire", resourceCulture);
                }
            }
            
            internal static string lbTextEmail {
                get {
                    return ResourceManager.GetString("lbTextEmail", resourceCulture);
                }
            }
            
            internal static string lbTextName {
                get {
                    return ResourceManager.GetString("lbTextName", resourceCulture);
                }
            }
            
            internal static string lbTextPass {
                get {
                    return ResourceManager.GetString("lbTextPass", resourceCulture);
                }
            }
            
            internal static string lbTitle {
                get {
                    return ResourceManager.GetString("lbTitle", resourceCulture);
                }
            }
            
            internal static string lcCountry {
                get {
                    return ResourceManager.GetString("lcCountry", resourceCulture);
                }
            }
            
            internal static string llbPrivacy {
                get {
                    return ResourceManager.GetString("llbPrivacy", resourceCulture);
                }
            }
            
            internal static string strSaveOk {
                get {
                    return ResourceManager.GetString("strSaveOk", resourceCulture);
                }
            }
        }
    }
