using System.Drawing;
using System.Globalization;
using System.Resources;

namespace valvalio.Properties
{
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    public class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("valvalio.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static CultureInfo Culture
        {
            set { resourceCulture = value; }
        }

        public static Bitmap _00 {
            get { return (Bitmap)ResourceManager.GetObject("_00", resourceCulture); }
        }
        public static Bitmap a00011 {
            get { return (Bitmap)ResourceManager.GetObject("a00011", resourceCulture); }
        }
        public static Bitmap a00012 {
            get { return (Bitmap)ResourceManager.GetObject("a00012", resourceCulture); }
        }
        public static Bitmap a00018 {
            get { return (Bitmap)ResourceManager.GetObject("a00018", resourceCulture); }
        }
        public static Bitmap a00019 {
            get { return (Bitmap)ResourceManager.GetObject("a00019", resourceCulture); }
        }
        public static Bitmap a00021 {
            get { return (Bitmap)ResourceManager.GetObject("a00021", resourceCulture); }
        }
        public static Bitmap a00022 {
            get { return (Bitmap)ResourceManager.GetObject("a00022", resourceCulture); }
        }
        public static Bitmap a00046 {
            get { return (Bitmap)ResourceManager.GetObject("a00046", resourceCulture); }
        }
        public static Bitmap a00109 {
            get { return (Bitmap)ResourceManager.GetObject("a00109", resourceCulture); }
        }
        public static Bitmap a00113 {
            get { return (Bitmap)ResourceManager.GetObject("a00113", resourceCulture); }
        }
        public static Bitmap a00114 {
            get { return (Bitmap)ResourceManager.GetObject("a00114", resourceCulture); }
        }
        public static Bitmap a00115 {
            get { return (Bitmap)ResourceManager.GetObject("a00115", resourceCulture); }
        }
        public static Bitmap a00119 {
            get { return (Bitmap)ResourceManager.GetObject("a00119", resourceCulture); }
        }
        public static Bitmap a00120 {
            get { return (Bitmap)ResourceManager.GetObject("a00120", resourceCulture); }
        }
        public static Bitmap a00121 {
            get { return (Bitmap)ResourceManager.GetObject("a00121", resourceCulture); }
        }
        public static Bitmap a00122 {
            get { return (Bitmap)ResourceManager.GetObject("a00122", resourceCulture); }
        }
        public static Bitmap a00123 {
            get { return (Bitmap)ResourceManager.GetObject("a00123", resourceCulture); }
        }
        public static Bitmap a00128 {
            get { return (Bitmap)ResourceManager.GetObject("a00128", resourceCulture); }
        }
        public static Bitmap a00129 {
            get { return (Bitmap)ResourceManager.GetObject("a00129", resourceCulture); }
        }
        public static Bitmap a00140 {
            get { return (Bitmap)ResourceManager.GetObject("a00140", resourceCulture); }
        }
        public static Bitmap a00161 {
            get { return (Bitmap)ResourceManager.GetObject("a00161", resourceCulture); }
        }
        public static Bitmap a00201 {
            get { return (Bitmap)ResourceManager.GetObject("a00201", resourceCulture); }
        }
        public static Bitmap a00225 {
            get { return (Bitmap)ResourceManager.GetObject("a00225", resourceCulture); }
        }
        public static Bitmap a00237 {
            get { return (Bitmap)ResourceManager.GetObject("a00237", resourceCulture); }
        }
        public static Bitmap a00238 {
            get { return (Bitmap)ResourceManager.GetObject("a00238", resourceCulture); }
        }
        public static Bitmap a00239 {
            get { return (Bitmap)ResourceManager.GetObject("a00239", resourceCulture); }
        }
        public static Bitmap a00303 {
            get { return (Bitmap)ResourceManager.GetObject("a00303", resourceCulture); }
        }
        public static Bitmap a00305 {
            get { return (Bitmap)ResourceManager.GetObject("a00305", resourceCulture); }
        }
        public static Bitmap a00308 {
            get { return (Bitmap)ResourceManager.GetObject("a00308", resourceCulture); }
        }
        public static Bitmap a00310 {
            get { return (Bitmap)ResourceManager.GetObject("a00310", resourceCulture); }
        }
        public static Bitmap a00311 {
            get { return (Bitmap)ResourceManager.GetObject("a00311", resourceCulture); }
        }
        public static Bitmap a00960 {
            get { return (Bitmap)ResourceManager.GetObject("a00960", resourceCulture); }
        }
        public static Bitmap a01675 {
            get { return (Bitmap)ResourceManager.GetObject("a01675", resourceCulture); }
        }
        public static Bitmap a02611 {
            get { return (Bitmap)ResourceManager.GetObject("a02611", resourceCulture); }
        }
        public static Bitmap a03018 {
            get { return (Bitmap)ResourceManager.GetObject("a03018", resourceCulture); }
        }
        public static Bitmap a03517 {
            get { return (Bitmap)ResourceManager.GetObject("a03517", resourceCulture); }
        }
        public static Bitmap a03518 {
            get { return (Bitmap)ResourceManager.GetObject("a03518", resourceCulture); }
        }
        public static Bitmap a07386 {
            get { return (Bitmap)ResourceManager.GetObject("a07386", resourceCulture); }
        }
        public static Bitmap a081 {
            get { return (Bitmap)ResourceManager.GetObject("a081", resourceCulture); }
        }
        public static Bitmap a09668 {
            get { return (Bitmap)ResourceManager.GetObject("a09668", resourceCulture); }
        }
        public static Bitmap a09896 {
            get { return (Bitmap)ResourceManager.GetObject("a09896", resourceCulture); }
        }
        public static Bitmap aa00057 {
            get { return (Bitmap)ResourceManager.GetObject("aa00057", resourceCulture); }
        }
        public static Bitmap aa00058 {
            get { return (Bitmap)ResourceManager.GetObject("aa00058", resourceCulture); }
        }
        public static Bitmap aa019 {
            get { return (Bitmap)ResourceManager.GetObject("aa019", resourceCulture); }
        }
        public static Bitmap aa039 {
            get { return (Bitmap)ResourceManager.GetObject("aa039", resourceCulture); }
        }
        public static Bitmap ba_pic {
            get { return (Bitmap)ResourceManager.GetObject("ba_pic", resourceCulture); }
        }
        public static Bitmap bl_pic {
            get { return (Bitmap)ResourceManager.GetObject("bl_pic", resourceCulture); }
        }
        public static Bitmap BOOTBACK {
            get { return (Bitmap)ResourceManager.GetObject("BOOTBACK", resourceCulture); }
        }
        public static Bitmap butBrad {
            get { return (Bitmap)ResourceManager.GetObject("butBrad", resourceCulture); }
        }
        public static Bitmap C_175 {
            get { return (Bitmap)ResourceManager.GetObject("C_175", resourceCulture); }
        }
        public static Bitmap cf_pic {
            get { return (Bitmap)ResourceManager.GetObject("cf_pic", resourceCulture); }
        }
        public static Bitmap cfpng {
            get { return (Bitmap)ResourceManager.GetObject("cfpng", resourceCulture); }
        }
        public static Bitmap cy_pic {
            get { return (Bitmap)ResourceManager.GetObject("cy_pic", resourceCulture); }
        }
        public static Bitmap dc_pic {
            get { return (Bitmap)ResourceManager.GetObject("dc_pic", resourceCulture); }
        }
        public static Bitmap ds_pic {
            get { return (Bitmap)ResourceManager.GetObject("ds_pic", resourceCulture); }
        }
        public static Bitmap dy_pic {
            get { return (Bitmap)ResourceManager.GetObject("dy_pic", resourceCulture); }
        }
        public static Bitmap dz_pic {
            get { return (Bitmap)ResourceManager.GetObject("dz_pic", resourceCulture); }
        }
        public static Bitmap edit1 {
            get { return (Bitmap)ResourceManager.GetObject("edit1", resourceCulture); }
        }
        public static Bitmap exit {
            get { return (Bitmap)ResourceManager.GetObject("exit", resourceCulture); }
        }
        public static Bitmap exit1 {
            get { return (Bitmap)ResourceManager.GetObject("exit1", resourceCulture); }
        }
        public static Bitmap fc_pic {
            get { return (Bitmap)ResourceManager.GetObject("fc_pic", resourceCulture); }
        }
        public static Bitmap ff_pic {
            get { return (Bitmap)ResourceManager.GetObject("ff_pic", resourceCulture); }
        }
        public static Bitmap fs_pic {
            get { return (Bitmap)ResourceManager.GetObject("fs_pic", resourceCulture); }
        }
        public static Bitmap fy_pic {
            get { return (Bitmap)ResourceManager.GetObject("fy_pic", resourceCulture); }
        }
        public static Bitmap fz_pic {
            get { return (Bitmap)ResourceManager.GetObject("fz_pic", resourceCulture); }
        }
        public static Bitmap gh_pic {
            get { return (Bitmap)ResourceManager.GetObject("gh_pic", resourceCulture); }
        }
        public static Bitmap gif_48_056 {
            get { return (Bitmap)ResourceManager.GetObject("gif_48_056", resourceCulture); }
        }
        public static Bitmap gif_48_0561 {
            get { return (Bitmap)ResourceManager.GetObject("gif_48_0561", resourceCulture); }
        }
        public static Bitmap gs_pic {
            get { return (Bitmap)ResourceManager.GetObject("gs_pic", resourceCulture); }
        }
        public static Bitmap HCE300READ {
            get { return (Bitmap)ResourceManager.GetObject("HCE300READ", resourceCulture); }
        }
        public static Bitmap jb00004 {
            get { return (Bitmap)ResourceManager.GetObject("jb00004", resourceCulture); }
        }
        public static Bitmap jb07046 {
            get { return (Bitmap)ResourceManager.GetObject("jb07046", resourceCulture); }
        }
        public static Bitmap jb07047 {
            get { return (Bitmap)ResourceManager.GetObject("jb07047", resourceCulture); }
        }
        public static Bitmap jb09927 {
            get { return (Bitmap)ResourceManager.GetObject("jb09927", resourceCulture); }
        }
        public static Bitmap jb1 {
            get { return (Bitmap)ResourceManager.GetObject("jb1", resourceCulture); }
        }
        public static Bitmap jb10 {
            get { return (Bitmap)ResourceManager.GetObject("jb10", resourceCulture); }
        }
        public static Bitmap jb11 {
            get { return (Bitmap)ResourceManager.GetObject("jb11", resourceCulture); }
        }
        public static Bitmap jb12 {
            get { return (Bitmap)ResourceManager.GetObject("jb12", resourceCulture); }
        }
        public static Bitmap jb13 {
            get { return (Bitmap)ResourceManager.GetObject("jb13", resourceCulture); }
        }
        public static Bitmap jb14 {
            get { return (Bitmap)ResourceManager.GetObject("jb14", resourceCulture); }
        }
        public static Bitmap jb15 {
            get { return (Bitmap)ResourceManager.GetObject("jb15", resourceCulture); }
        }
        public static Bitmap jb16 {
            get { return (Bitmap)ResourceManager.GetObject("jb16", resourceCulture); }
        }
        public static Bitmap jb166 {
            get { return (Bitmap)ResourceManager.GetObject("jb166", resourceCulture); }
        }
        public static Bitmap jb2 {
            get { return (Bitmap)ResourceManager.GetObject("jb2", resourceCulture); }
        }
        public static Bitmap jb233 {
            get { return (Bitmap)ResourceManager.GetObject("jb233", resourceCulture); }
        }
        public static Bitmap jb3 {
            get { return (Bitmap)ResourceManager.GetObject("jb3", resourceCulture); }
        }
        public static Bitmap jb4 {
            get { return (Bitmap)ResourceManager.GetObject("jb4", resourceCulture); }
        }
        public static Bitmap jb444 {
            get { return (Bitmap)ResourceManager.GetObject("jb444", resourceCulture); }
        }
        public static Bitmap jb445 {
            get { return (Bitmap)ResourceManager.GetObject("jb445", resourceCulture); }
        }
        public static Bitmap jb5 {
            get { return (Bitmap)ResourceManager.GetObject("jb5", resourceCulture); }
        }
        public static Bitmap jb6 {
            get { return (Bitmap)ResourceManager.GetObject("jb6", resourceCulture); }
        }
        public static Bitmap jb7 {
            get { return (Bitmap)ResourceManager.GetObject("jb7", resourceCulture); }
        }
        public static Bitmap jb8 {
            get { return (Bitmap)ResourceManager.GetObject("jb8", resourceCulture); }
        }
        public static Bitmap jb9 {
            get { return (Bitmap)ResourceManager.GetObject("jb9", resourceCulture); }
        }
        public static Bitmap jb914 {
            get { return (Bitmap)ResourceManager.GetObject("jb914", resourceCulture); }
        }
        public static Bitmap jb916 {
            get { return (Bitmap)ResourceManager.GetObject("jb916", resourceCulture); }
        }
        public static Bitmap jb931 {
            get { return (Bitmap)ResourceManager.GetObject("jb931", resourceCulture); }
        }
        public static Bitmap jb988 {
            get { return (Bitmap)ResourceManager.GetObject("jb988", resourceCulture); }
        }
        public static Bitmap jbcx {
            get { return (Bitmap)ResourceManager.GetObject("jbcx", resourceCulture); }
        }
        public static Bitmap jbcx1 {
            get { return (Bitmap)ResourceManager.GetObject("jbcx1", resourceCulture); }
        }
        public static Bitmap jbhelp {
            get { return (Bitmap)ResourceManager.GetObject("jbhelp", resourceCulture); }
        }
        public static Bitmap jbhelp1 {
            get { return (Bitmap)ResourceManager.GetObject("jbhelp1", resourceCulture); }
        }
        public static Bitmap jbno {
            get { return (Bitmap)ResourceManager.GetObject("jbno", resourceCulture); }
        }
        public static Bitmap jbok {
            get { return (Bitmap)ResourceManager.GetObject("jbok", resourceCulture); }
        }
        public static Bitmap jbprint {
            get { return (Bitmap)ResourceManager.GetObject("jbprint", resourceCulture); }
        }
        public static Bitmap jk_pic {
            get { return (Bitmap)ResourceManager.GetObject("jk_pic", resourceCulture); }
        }
        public static Bitmap jl_pic {
            get { return (Bitmap)ResourceManager.GetObject("jl_pic", resourceCulture); }
        }
        public static Bitmap kg_pic {
            get { return (Bitmap)ResourceManager.GetObject("kg_pic", resourceCulture); }
        }
        public static Bitmap ks_pic {
            get { return (Bitmap)ResourceManager.GetObject("ks_pic", resourceCulture); }
        }
        public static Bitmap ky_pic {
            get { return (Bitmap)ResourceManager.GetObject("ky_pic", resourceCulture); }
        }
        public static Bitmap kz_pic {
            get { return (Bitmap)ResourceManager.GetObject("kz_pic", resourceCulture); }
        }
        public static Bitmap man {
            get { return (Bitmap)ResourceManager.GetObject("man", resourceCulture); }
        }
        public static Bitmap menu_bg {
            get { return (Bitmap)ResourceManager.GetObject("menu_bg", resourceCulture); }
        }
        public static Bitmap mz_pic {
            get { return (Bitmap)ResourceManager.GetObject("mz_pic", resourceCulture); }
        }
        public static Bitmap png0098 {
            get { return (Bitmap)ResourceManager.GetObject("png0098", resourceCulture); }
        }
        public static Bitmap save {
            get { return (Bitmap)ResourceManager.GetObject("save", resourceCulture); }
        }
        public static Bitmap softback {
            get { return (Bitmap)ResourceManager.GetObject("softback", resourceCulture); }
        }
        public static Bitmap sq_pic {
            get { return (Bitmap)ResourceManager.GetObject("sq_pic", resourceCulture); }
        }
        public static Bitmap tg {
            get { return (Bitmap)ResourceManager.GetObject("tg", resourceCulture); }
        }
        public static Bitmap tg_pic {
            get { return (Bitmap)ResourceManager.GetObject("tg_pic", resourceCulture); }
        }
        public static Bitmap tool {
            get { return (Bitmap)ResourceManager.GetObject("tool", resourceCulture); }
        }
        public static Bitmap ts {
            get { return (Bitmap)ResourceManager.GetObject("ts", resourceCulture); }
        }
        public static Bitmap ts_pic {
            get { return (Bitmap)ResourceManager.GetObject("ts_pic", resourceCulture); }
        }
        public static Bitmap ty {
            get { return (Bitmap)ResourceManager.GetObject("ty", resourceCulture); }
        }
        public static Bitmap ty_pic {
            get { return (Bitmap)ResourceManager.GetObject("ty_pic", resourceCulture); }
        }
        public static Bitmap tz {
            get { return (Bitmap)ResourceManager.GetObject("tz", resourceCulture); }
        }
        public static Bitmap tz_pic {
            get { return (Bitmap)ResourceManager.GetObject("tz_pic", resourceCulture); }
        }
        public static Bitmap yd_pic {
            get { return (Bitmap)ResourceManager.GetObject("yd_pic", resourceCulture); }
        }
        public static Bitmap yp_pic {
            get { return (Bitmap)ResourceManager.GetObject("yp_pic", resourceCulture); }
        }
        public static Bitmap ys_pic {
            get { return (Bitmap)ResourceManager.GetObject("ys_pic", resourceCulture); }
        }
        public static Bitmap yy_pic {
            get { return (Bitmap)ResourceManager.GetObject("yy_pic", resourceCulture); }
        }
        public static Bitmap zf_pic {
            get { return (Bitmap)ResourceManager.GetObject("zf_pic", resourceCulture); }
        }
        public static Bitmap zm_pic {
            get { return (Bitmap)ResourceManager.GetObject("zm_pic", resourceCulture); }
        }
        public static Bitmap znan {
            get { return (Bitmap)ResourceManager.GetObject("znan", resourceCulture); }
        }
        public static Bitmap znan1 {
            get { return (Bitmap)ResourceManager.GetObject("znan1", resourceCulture); }
        }
        public static Bitmap znu {
            get { return (Bitmap)ResourceManager.GetObject("znu", resourceCulture); }
        }
        public static Bitmap znu1 {
            get { return (Bitmap)ResourceManager.GetObject("znu1", resourceCulture); }
        }
        public static Bitmap zs_pic {
            get { return (Bitmap)ResourceManager.GetObject("zs_pic", resourceCulture); }
        }
        public static Bitmap zy_pic {
            get { return (Bitmap)ResourceManager.GetObject("zy_pic", resourceCulture); }
        }
        public static Bitmap zyred {
            get { return (Bitmap)ResourceManager.GetObject("zyred", resourceCulture); }
        }
    }
}
