namespace ZendaDex.EditForms
{
    using System.Data;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using App.Model;
    using System.Drawing;

    partial class FrmJzmyAddEdit
    {
        private void InitializeComponent()
        {
            this.panel1 = new TorbeTro.MyControl.MyPanel(); this.panel2 = new TorbeTro.MyControl.MyPanel(); this.btnSave = new TorbeTro.MyControl.MyButtonPelmenia(); this.btnClose = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label1 = new Label(); this.label2 = new Label(); this.numericUpDown1 = new valvalio.MyContral.MyNumericUpDown(); this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.label3 = new Label(); this.dtRzsj = new TorbeTro.MyControl.MyDateTimePicker(); this.checkBox1 = new CheckBox(); this.ctxtxm = new TorbeTro.MyControl.MyTextBox();
            this.label4 = new Label();
            this.SuspendLayout();
            this.btnSave.Text = "保存"; this.btnClose.Text = "关闭"; this.checkBox1.Text = "已种";
            this.label1.Location = new Point(10, 14);
            this.label2.Location = new Point(250, 14); this.label2.Text = "价格";
            this.numericUpDown1.Location = new Point(355, 10); this.numericUpDown1.Tag = "jiage";
            this.comboBox1.Location = new Point(10, 40); this.comboBox1.Tag = "ymqc";
            this.label3.Location = new Point(250, 44); this.label3.Text = "接种日期";
            this.dtRzsj.Location = new Point(355, 40); this.dtRzsj.Tag = "jzrq";
            this.checkBox1.Location = new Point(10, 70); this.checkBox1.Tag = "isjz";
            this.ctxtxm.Location = new Point(250, 70); this.ctxtxm.Tag = "ymmc";
            this.label4.Location = new Point(10, 104);
            this.btnSave.Location = new Point(10, 6); this.btnSave.Size = new Size(85, 28);
            this.btnClose.Location = new Point(100, 6); this.btnClose.Size = new Size(85, 28);
            this.panel2.AutoScroll = true;
            this.panel2.Controls.AddRange(new Control[] { this.label1, this.label2, this.numericUpDown1, this.comboBox1, this.label3, this.dtRzsj, this.checkBox1, this.ctxtxm, this.label4 });
            this.panel1.Controls.AddRange(new Control[] { this.btnSave, this.btnClose });
            this.panel1.Dock = DockStyle.Bottom; this.panel1.Height = 40;
            this.panel2.Dock = DockStyle.Fill;
            this.btnSave.Click += new System.EventHandler(this.SaveButton_Click);
            this.btnClose.Click += new System.EventHandler(this.CloseButton_Click);
            this.Load += new System.EventHandler(this.LoadRecord);
            this.Controls.AddRange(new Control[] { this.panel2, this.panel1 });
            this.ClientSize = new Size(560, 200);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "接种";
            this.ResumeLayout(false);
        }
    }
}
