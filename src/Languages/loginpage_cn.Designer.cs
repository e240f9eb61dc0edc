namespace Calnelor.Languages
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class loginpage_cn
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal loginpage_cn()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Calnelor.Languages.loginpage_cn", typeof(loginpage_cn).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        internal static string btLogIn
        {
            get
            {
                return ResourceManager.GetString("btLogIn", resourceCulture);
            }
        }
        internal static string btRegisterMember
        {
            get
            {
                return ResourceManager.GetString("btRegisterMember", resourceCulture);
            }
        }
        internal static string lbEmail
        {
            get
            {
                return ResourceManager.GetString("lbEmail", resourceCulture);
            }
        }
        internal static string lbGetBackPassword
        {
            get
            {
                return ResourceManager.GetString("lbGetBackPassword", resourceCulture);
            }
        }
        internal static string lbLangName
        {
            get
            {
                return ResourceManager.GetString("lbLangName", resourceCulture);
            }
        }
        internal static string lbLinkGrCompanies
        {
            get
            {
                return ResourceManager.GetString("lbLinkGrCompanies", resourceCulture);
            }
        }
        internal static string lbPassword
        {
            get
            {
                return ResourceManager.GetString("lbPassword", resourceCulture);
            }
        }
        internal static string lbTopPageTitle
        {
            get
            {
                return ResourceManager.GetString("lbTopPageTitle", resourceCulture);
            }
        }
        internal static string msEmptyEmail
        {
            get
            {
                return ResourceManager.GetString("msEmptyEmail", resourceCulture);
            }
        }
        internal static string msEmptyPassword
        {
            get
            {
                return ResourceManager.GetString("msEmptyPassword", resourceCulture);
            }
        }
        internal static string msIncorrectLogin
        {
            get
            {
                return ResourceManager.GetString("msIncorrectLogin", resourceCulture);
            }
        }
        internal static string msInvalidEmail
        {
            get
            {
                return ResourceManager.GetString("msInvalidEmail", resourceCulture);
            }
        }
    }
}
