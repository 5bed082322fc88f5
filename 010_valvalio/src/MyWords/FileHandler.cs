/*
 * Keeps the file settings that the editor form pushes in through write-only properties (editor
 * control, file name, CSS mode and file, PDF passwords and permissions) and keeps the recent-files
 * menu in step with the recentFiles list. The constructor only stores the owning MyWord.
 * RecentFilesMenuItem has to be set before InitRecentFiles is called, because UpdateMenu returns
 * without effect while the menu item is null.
 */
using System.Windows.Forms;
using TXTextControl;
using TXTextControl.DocumentServer.Pdf;
using System.Collections.Specialized;

namespace valvalio.MyWords
{
    public partial class FileHandler
    {
        const StreamType DefaultExportTypes = StreamType.WordprocessingML | StreamType.AdobePDF;
        const StreamType DefaultSaveTypes = (StreamType)1151;
        const StreamType DefaultInsertTypes = (StreamType)1151;
        const StreamType XMLModeSaveTypes = StreamType.XMLFormat;
        const StreamType XMLModeExportTypes = (StreamType)1919;
        const StreamType XMLModeInsertTypes = (StreamType)17;
        private StreamType LastSaveType;
        private TextControl  textControl;
        private MyWord myWord;
        private bool documentDirty;
        private CssSaveMode cssSaveMode;
        /// <summary>
        /// These setters have no getters, so other classes can hand values in but never read them
        /// back.
        /// </summary>
        public MyWord mainForm { set { myWord = value; } }
        public TXTextControl.TextControl TextControl { set { textControl = value; } }
        public string DocumentFileName { set { documentFileName = value; } }
        public ToolStripMenuItem RecentFilesMenuItem { set { recentFilesMenuItem = value; } }
        public bool InXMLMode { get; }
        public bool DocumentDirty { set { documentDirty = value; } }
        public string CSSFileName { set { cssFileName = value; } }
        public CssSaveMode CSSSaveMode { set { cssSaveMode = value; } }
        public string PDFMasterPassword { set { pdfMasterPassword = value; } }
        public string PDFUserPassword { set { pdfUserPassword = value; } }
        public DocumentAccessPermissions PDFDocumentAccessPermissions { set { pdfDocumentAccessPermissions = value; } }
            
        private string documentFileName = "";
        private ToolStripMenuItem recentFilesMenuItem = null;
        private readonly StringCollection recentFiles = null;
        private int recentFileCount = 0;
        private string cssFileName = "";
        private string pdfMasterPassword = "";
        private string pdfUserPassword = "";
        /// <summary>
        /// Until PDFDocumentAccessPermissions is set, permissions stay AllowAll and both PDF
        /// passwords stay empty.
        /// </summary>
        private DocumentAccessPermissions pdfDocumentAccessPermissions = DocumentAccessPermissions.AllowAll;
        public FileHandler(MyWord form)
        {
            myWord = form;
        }
        public void InitRecentFiles()
        {
            UpdateMenu();
        }
        /// <summary>The recent-files menu lists recentFiles, one item a file; it is off while empty.</summary>
        private void UpdateMenu()
        {
            if (recentFilesMenuItem == null) return;
            // Clearing first means a repeat call rebuilds the list instead of appending
            // duplicates.
            recentFilesMenuItem.DropDownItems.Clear();
            if (recentFiles != null)
                foreach (string file in recentFiles) recentFilesMenuItem.DropDownItems.Add(file);
            // Example: a null recentFiles leaves zero items, so the menu is disabled; three files
            // give three items and an enabled menu.
            recentFilesMenuItem.Enabled = recentFilesMenuItem.DropDownItems.Count > 0;
        }
    }
}
