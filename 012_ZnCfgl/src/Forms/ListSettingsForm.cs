/*
 * Chooses an entry from a saved comma-separated setting list named by _listKey; the choice comes
 * back in StrYf when the dialog closes with OK.
 */
using System.Windows.Forms;

namespace ZnCfgl.Forms
{
    public partial class ListSettingsForm : Form
    {
        private readonly string _listKey;
        private readonly string _listTitle;
        public string StrYf { get; set; }

        public ListSettingsForm(string listKey, string listTitle)
        {
            _listKey = listKey;
            _listTitle = listTitle;
            InitializeListUi();
        }
    }
}
