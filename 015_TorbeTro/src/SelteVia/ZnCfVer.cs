namespace TorbeTro.SelteVia
{
    public partial class ZnCfVer
    {
        public static string verSoft;
        public static string verData;
        /// <summary>
        /// Startup has to run before InitializeStatics, because the static fields are filled only
        /// after it.
        /// </summary>
        static ZnCfVer() {
            obvozo.Startup();
            InitializeStatics();
        }

        private static void InitializeStatics()
        {
            verSoft = "";
            verData = "";
        }
    }
}
