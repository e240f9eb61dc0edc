namespace Calnelor.Properties {
    using System;
    
    
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Config {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Config() {
        }
        
        /// <summary>
        ///   このクラスで使用されるキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Calnelor.Properties.Config", typeof(Config).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、
        ///   すべての検索リソースに対して現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   type System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string apiUrl {
            get {
                return ResourceManager.GetString("apiUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   type System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap app_logo {
            get {
                object obj = ResourceManager.GetObject("app_logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   type System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string app_name {
            get {
                return ResourceManager.GetString("app_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   type System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string AUTHORIZATION {
            get {
                return ResourceManager.GetString("AUTHORIZATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   type System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string domainUrl {
            get {
                return ResourceManager.GetString("domainUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   type System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string session_name {
            get {
                return ResourceManager.GetString("session_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   type System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string socketPort {
            get {
                return ResourceManager.GetString("socketPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   type System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap splash {
            get {
                object obj = ResourceManager.GetObject("splash", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   type System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap splash_logo {
            get {
                object obj = ResourceManager.GetObject("splash-logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   type System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string urlCalnelor {
            get {
                return ResourceManager.GetString("urlCalnelor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   type System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string urlCalnelorPush {
            get {
                return ResourceManager.GetString("urlCalnelorPush", resourceCulture);
            }
        }
    }
}
