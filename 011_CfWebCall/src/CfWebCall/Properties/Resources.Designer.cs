namespace CfWebCall.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan = null;
        
        private static global::System.Globalization.CultureInfo resourceCulture = null;
        
        static Resources() {
            obvozo.Startup();
        }
        
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap exit {
            get;
        }

        internal static System.Drawing.Bitmap jb233 {
            get;
        }

        internal static System.Drawing.Bitmap jb988 {
            get;
        }

        internal static System.Drawing.Bitmap jbcx {
            get;
        }

        internal static System.Drawing.Bitmap login {
            get;
        }

        internal static System.Drawing.Bitmap save1 {
            get;
        }

        internal static System.Drawing.Bitmap tool {
            get;
        }
    }
}
