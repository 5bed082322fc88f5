/*
 * Shows this machine's IPv4 address and opens the editor for the stored binding whose userip
 * matches it. LoadIp fills the text box. BindClick looks up rows whose userip equals the box text
 * and opens FrmJmDwipEdit on the first match, or on no row in add mode.
 */
namespace ZendaDex.FrmSQ
{
    using BraraRen.MyContral;
    using System.ComponentModel;
    using System.Windows.Forms;
    using valvalio.MyContral;

    public partial class FrmJmDwipBrow : Form
    {
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyPanel panel2;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TextBox textBox1;
        private IContainer components;

        public FrmJmDwipBrow()
        {
            this.InitializeComponent();
        }

        /// <summary>This machine's address.</summary>
        private void LoadIp(object sender, System.EventArgs e)
        {
            // Find returns null when no IPv4 address is present, for example on an IPv6-only host.
            // The null-conditional call then yields null, and the loopback text is used.
            textBox1.Text = System.Array.Find(System.Net.Dns.GetHostAddresses(System.Net.Dns.GetHostName()), a => a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)?.ToString() ?? "127.0.0.1";
        }

        /// <summary>Edits the binding (jm_dwip) of this machine's address, a new one when it has none.</summary>
        private void BindClick(object sender, System.EventArgs e)
        {
            System.Data.DataTable dt = new ZendaDex.Logic.JmDwip().GetTable(SqBind.Where("userip", textBox1.Text));
            // With several matches only the first row is edited. The dialog result is not read.
            new FrmJmDwipEdit(dt, dt.Rows.Count > 0 ? dt.Rows[0] : null, dt.Rows.Count > 0 ? "edit" : "add").ShowDialog();
        }

        private void CloseClick(object sender, System.EventArgs e)
        {
            Close();
        }

    }
}
