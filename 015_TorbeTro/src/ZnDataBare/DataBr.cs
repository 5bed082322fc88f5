namespace TorbeTro.ZnDataBare
{
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Threading;
    using System.Windows.Forms;
    using TorbeTro.SelteVia;

    public partial class DataBr
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isServer;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int time;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int fileCount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string filePath;
        /// <summary>
        /// These are loaded once from dbconfig.ini and never change afterwards.
        /// </summary>
        private readonly string serverName;
        private readonly string userName;
        private readonly string password;
        private readonly string databaseName;
        private readonly string defaultBackupPath;
        private readonly string printFolder;
        private readonly string systemName;
        private System.Threading.Timer backupTimer;
        private string currentFile;
        /// <summary>
        /// Static, so one connection is shared by all DataBr instances.
        /// </summary>
        private static SqlConnection _con;

        public bool _isServer
        {
            get
            {
                return this.isServer;
            }
            set
            {
                this.isServer = value;
            }
        }

        public int _iTime
        {
            get
            {
                return this.time;
            }
            set
            {
                this.time = value;
            }
        }

        public int _iFile
        {
            get
            {
                return this.fileCount;
            }
            set
            {
                this.fileCount = value;
            }
        }

        public string _filepath
        {
            get
            {
                return this.filePath;
            }
            set
            {
                this.filePath = value;
            }
        }
        
        /// <summary>
        /// The order matters. Connection settings and the backup path come first, then
        /// LoadBackupSettings can read them.
        /// </summary>
        public DataBr()
        {
            this.systemName = ZnGeneral.IniRead("dbconfig.ini", "SysNameYw");
            this.serverName = ZnGeneral.IniRead("dbconfig.ini", "local");
            this.userName = ZnGeneral.IniRead("dbconfig.ini", "SaName");
            this.password = ZnGeneral.IniRead("dbconfig.ini", "SaPass");
            this.databaseName = ZnGeneral.IniRead("dbconfig.ini", "DataName");
            // This path is used when tempconfig.ini gives no backup folder.
            this.defaultBackupPath = @"C:\znsoftbak";
            // StartupPath has no trailing slash, so a separator is added both before and after the
            // folder name.
            this.printFolder = Application.StartupPath + @"\prt_use\";
            this._filepath = ZnGeneral.IniRead("tempconfig.ini", "backup");
            this.LoadBackupSettings();
            // The server check is done last, after the settings are loaded.
            this._isServer = ZnGeneral.IsServer();
        }

        /// <summary>Backup folder, interval (hours) and number of files kept, from tempconfig.ini.</summary>
        private void LoadBackupSettings()
        {
            if (string.IsNullOrEmpty(this._filepath))
            {
                this._filepath = this.defaultBackupPath;
            }
            this._iTime = ZnGeneral.GetValueInt(ZnGeneral.IniRead("tempconfig.ini", "backuptime"));
            this._iFile = ZnGeneral.GetValueInt(ZnGeneral.IniRead("tempconfig.ini", "backupfile"));
        }

        static DataBr()
        {
            obvozo.Startup();
        }
    }
}
