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
            // The automatic backup looks every ten minutes whether a backup is due.
            if (this.backupTimer == null) this.backupTimer = new System.Threading.Timer(s => this.AutoBackup(), null, 600000, 600000);
        }

        /// <summary>
        /// Automatic backup on the server's machine, with the settings FrmBackup saved: a new backup once the newest in
        /// the folder is _iTime hours old (0: none), keeping the newest _iFile files (0: all).
        /// </summary>
        public void AutoBackup()
        {
            try
            {
                this._filepath = ZnGeneral.IniRead("tempconfig.ini", "backup");
                this.LoadBackupSettings();
                if (!this._isServer || this._iTime <= 0) return;
                System.IO.Directory.CreateDirectory(this._filepath);
                var files = new System.Collections.Generic.List<string>(System.IO.Directory.GetFiles(this._filepath, this.databaseName + "_*.bak"));
                files.Sort();
                if (files.Count > 0 && System.IO.File.GetLastWriteTime(files[files.Count - 1]) > System.DateTime.Now.AddHours(-this._iTime)) return;
                files.Add(this.BackupDataBase(this._filepath));
                for (int i = 0; this._iFile > 0 && i < files.Count - this._iFile; i++) System.IO.File.Delete(files[i]);
            }
            catch (System.Exception ex)
            {
                System.Console.Error.WriteLine("自动备份失败：" + ex.Message);
            }
        }

        /// <summary>BACKUP DATABASE into the folder, named after the database and the time; the file written.</summary>
        public string BackupDataBase(string strPath)
        {
            this.currentFile = System.IO.Path.Combine(strPath, this.databaseName + "_" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".bak");
            this.RunMaster("BACKUP DATABASE [" + this.databaseName + "] TO DISK=@f WITH INIT", this.currentFile);
            return this.currentFile;
        }

        /// <summary>RESTORE DATABASE from the backup file.</summary>
        public void RestoreDataBase(string strFile)
        {
            this.RunMaster("RESTORE DATABASE [" + this.databaseName + "] FROM DISK=@f WITH REPLACE", strFile);
            // The restored database ends the connections that were open on it, as the server does.
            SqlConnection.ClearAllPools();
        }

        public void SaveBackupSettings()
        {
            ZnGeneral.IniWrite("tempconfig.ini", "backup", this._filepath);
            ZnGeneral.IniWrite("tempconfig.ini", "backuptime", this._iTime.ToString());
            ZnGeneral.IniWrite("tempconfig.ini", "backupfile", this._iFile.ToString());
        }

        /// <summary>Runs the statement on the server's master database with the file as @f.</summary>
        private void RunMaster(string strSql, string strFile)
        {
            if (_con == null) _con = new SqlConnection(string.Format("Data Source={0};Initial Catalog=master;User ID={1};Password={2}", this.serverName, this.userName, this.password));
            using (SqlCommand cmd = new SqlCommand(strSql, _con))
            {
                cmd.Parameters.AddWithValue("@f", strFile);
                cmd.CommandTimeout = 0;
                _con.Open();
                try { cmd.ExecuteNonQuery(); }
                finally { _con.Close(); }
            }
        }

        static DataBr()
        {
            obvozo.Startup();
        }
    }
}
