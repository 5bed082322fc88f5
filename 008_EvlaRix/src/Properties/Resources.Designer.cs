namespace EvlaRix.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("EvlaRix.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            set
            {
                resourceCulture = value;
            }
        }

        private static global::System.Drawing.Bitmap GetBitmap(string name)
        {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject(name, resourceCulture);
        }

        internal static global::System.Drawing.Bitmap a00748
        {
            get { return GetBitmap("a00748"); }
        }

        internal static global::System.Drawing.Bitmap exit
        {
            get { return GetBitmap("exit"); }
        }

        internal static global::System.Drawing.Bitmap jb166
        {
            get { return GetBitmap("jb166"); }
        }

        internal static global::System.Drawing.Bitmap jb233
        {
            get { return GetBitmap("jb233"); }
        }

        internal static global::System.Drawing.Bitmap jb914
        {
            get { return GetBitmap("jb914"); }
        }

        internal static global::System.Drawing.Bitmap jb916
        {
            get { return GetBitmap("jb916"); }
        }

        internal static global::System.Drawing.Bitmap jb988
        {
            get { return GetBitmap("jb988"); }
        }

        internal static global::System.Drawing.Bitmap jbcx
        {
            get { return GetBitmap("jbcx"); }
        }

        internal static global::System.Drawing.Bitmap jbhelp
        {
            get { return GetBitmap("jbhelp"); }
        }

        internal static global::System.Drawing.Bitmap jbno
        {
            get { return GetBitmap("jbno"); }
        }

        internal static global::System.Drawing.Bitmap jbok
        {
            get { return GetBitmap("jbok"); }
        }

        internal static global::System.Drawing.Bitmap jbprint
        {
            get { return GetBitmap("jbprint"); }
        }

        internal static global::System.Drawing.Bitmap save1
        {
            get { return GetBitmap("save1"); }
        }

        internal static global::System.Drawing.Bitmap tool
        {
            get { return GetBitmap("tool"); }
        }
    }
}
