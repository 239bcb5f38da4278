namespace FENRORIX.Properties {
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Resources {
        
        private static System.Resources.ResourceManager resourceMan;
        
        private static System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("FENRORIX.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Layout_Style1 {
            get {
                return ResourceManager.GetString("Layout_Style1", resourceCulture);
            }
        }
        
        internal static string Layout_Style2 {
            get {
                return ResourceManager.GetString("Layout_Style2", resourceCulture);
            }
        }
        
        internal static string Layout_Style3 {
            get {
                return ResourceManager.GetString("Layout_Style3", resourceCulture);
            }
        }
        
        internal static string Layout_Style4 {
            get {
                return ResourceManager.GetString("Layout_Style4", resourceCulture);
            }
        }
        
        internal static string Layout_Style5 {
            get {
                return ResourceManager.GetString("Layout_Style5", resourceCulture);
            }
        }
        
        internal static string Layout_Style6 {
            get {
                return ResourceManager.GetString("Layout_Style6", resourceCulture);
            }
        }
        
        internal static string Layout_Style7 {
            get {
                return ResourceManager.GetString("Layout_Style7", resourceCulture);
            }
        }
        
        internal static string Layout_Style8 {
            get {
                return ResourceManager.GetString("Layout_Style8", resourceCulture);
            }
        }
        
        internal static string Layout_Style9 {
            get {
                return ResourceManager.GetString("Layout_Style9", resourceCulture);
            }
        }
        
        internal static string Template_CSS {
            get {
                return ResourceManager.GetString("Template_CSS", resourceCulture);
            }
        }
        
        internal static string Template_html {
            get {
                return ResourceManager.GetString("Template_html", resourceCulture);
            }
        }
        
        internal static string Template_JS {
            get {
                return ResourceManager.GetString("Template_JS", resourceCulture);
            }
        }
        
        internal static string Template_PHP {
            get {
                return ResourceManager.GetString("Template_PHP", resourceCulture);
            }
        }
        
        internal static string Template_RSS {
            get {
                return ResourceManager.GetString("Template_RSS", resourceCulture);
            }
        }
        
        internal static string Template_SMIL {
            get {
                return ResourceManager.GetString("Template_SMIL", resourceCulture);
            }
        }
        
        internal static string Template_SVG {
            get {
                return ResourceManager.GetString("Template_SVG", resourceCulture);
            }
        }
        
        internal static string Template_WAP {
            get {
                return ResourceManager.GetString("Template_WAP", resourceCulture);
            }
        }
        
        internal static string Template_WML {
            get {
                return ResourceManager.GetString("Template_WML", resourceCulture);
            }
        }
        
        internal static string Template_xhtml {
            get {
                return ResourceManager.GetString("Template_xhtml", resourceCulture);
            }
        }
        
        internal static string Template_XML {
            get {
                return ResourceManager.GetString("Template_XML", resourceCulture);
            }
        }
        
        internal static string Template_XSL {
            get {
                return ResourceManager.GetString("Template_XSL", resourceCulture);
            }
        }
        
        internal static string Template_XSLFO {
            get {
                return ResourceManager.GetString("Template_XSLFO", resourceCulture);
            }
        }
        
        internal static string Templates_xhtml2 {
            get {
                return ResourceManager.GetString("Templates_xhtml2", resourceCulture);
            }
        }
    }
}
