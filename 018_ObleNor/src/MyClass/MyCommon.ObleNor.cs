using System.Linq;
using System.Windows.Forms;
using TorbeTro.SelteVia;

namespace valvalio.MyClass
{
    /// <summary>MyCommon members that only the insurance interface (018) calls.</summary>
    public partial class MyCommon
    {
        public string DecryptDes(string str) => str.DecryptDes();

        /// <summary>Lets several of the combo's items be ticked; their text, joined by ',', becomes its text.</summary>
        public void CheckSel(ComboBox cb)
        {
            var cl = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            foreach (object o in cb.Items) cl.Items.Add(cb.GetItemText(o), ("," + cb.Text + ",").Contains("," + cb.GetItemText(o) + ","));
            var ok = new Button { Text = "确定", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            using (var f = new Form { Text = "选择", StartPosition = FormStartPosition.CenterParent, Size = new System.Drawing.Size(300, 360) })
            {
                f.Controls.AddRange(new Control[] { cl, ok });
                if (f.ShowDialog() == DialogResult.OK) cb.Text = string.Join(",", cl.CheckedItems.Cast<object>());
            }
        }
    }
}
