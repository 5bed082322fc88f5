namespace TorbeTro.MyControl.MyC1Grid
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    public partial class UITypeEditorControl
    {
        object IServiceProvider.GetService(Type serviceType)
        {
            return serviceType == typeof(IWindowsFormsEditorService) ? this : null;
        }

        /// <summary>Shows the editor's control under the combo and waits until it closes.</summary>
        void IWindowsFormsEditorService.DropDownControl(Control control)
        {
            m_frmDrop.Controls.Clear();
            m_frmDrop.Size = new Size(Math.Max(Width, control.Width), control.Height);
            control.Dock = DockStyle.Fill;
            m_frmDrop.Controls.Add(control);
            m_frmDrop.Location = PointToScreen(new Point(0, Height));
            m_frmDrop.Show();
            while (m_frmDrop.Visible) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        DialogResult IWindowsFormsEditorService.ShowDialog(Form dialog)
        {
            return dialog.ShowDialog(this);
        }
    }

    public partial class FlagsEditor
    {
        /// <summary>Enter closes the list with the ticked flags.</summary>
        private void HandleKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter) return;
            m_update = true;
            if (m_svc != null) m_svc.CloseDropDown();
        }
    }

    public partial class MultiColumnEditor
    {
        private void multiColumnGrid_Click(object sender, EventArgs e)
        {
            m_update = true;
            if (m_svc != null) m_svc.CloseDropDown();
        }

        /// <summary>Enter picks the row, Escape closes without picking.</summary>
        private void multiColumnGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter && e.KeyChar != (char)Keys.Escape) return;
            m_update = e.KeyChar == (char)Keys.Enter;
            if (m_svc != null) m_svc.CloseDropDown();
        }
    }
}
