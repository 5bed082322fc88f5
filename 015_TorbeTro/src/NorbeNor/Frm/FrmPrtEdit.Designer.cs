namespace TorbeTro.NorbeNor.Frm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class FrmPrtEdit
    {
        private void InitializeComponent()
        {
            this.label1 = new Label(); this.label2 = new Label(); this.label3 = new Label(); this.label4 = new Label(); this.label5 = new Label();
            this.myTextBox1 = new MyTextBox(); this.myTextBox2 = new MyTextBox(); this.myTextBox3 = new MyTextBox(); this.myComboBox1 = new MyComboBox();
            this.buttonFrame1 = new ButtonFrame(); this.buttonFrame2 = new ButtonFrame();
            Label[] l = { this.label1, this.label2, this.label3, this.label4 }; string[] lt = { "报表名称", "数据表", "说明", "类型" };
            Control[] c = { this.myTextBox1, this.myTextBox2, this.myTextBox3, this.myComboBox1 }; string[] col = { "PrtName", "TableName", "PrtMc", "TU" };
            for (int i = 0; i < 4; i++) { l[i].Text = lt[i]; l[i].AutoSize = true; l[i].Location = new Point(16, 19 + i * 32); c[i].SetBounds(90, 15 + i * 32, 240, 21); c[i].Tag = col[i]; }
            this.myComboBox1.Items.AddRange(new object[] { "T", "F" });
            this.label5.Text = "报表参数编辑"; this.label5.AutoSize = true; this.label5.Location = new Point(16, 150);
            this.buttonFrame1.Text = "确定"; this.buttonFrame1.Location = new Point(170, 144);
            this.buttonFrame1.Click += (s, e) => { TorbeTro.ZnForm.ZnControl.MyUpdText(this, this.dataRow); TorbeTro.MyDataConnection.RunSqlCommon.RunDataEdit(this.dataRow); this.DialogResult = DialogResult.OK; };
            this.buttonFrame2.Text = "关闭"; this.buttonFrame2.Location = new Point(255, 144); this.buttonFrame2.Click += new System.EventHandler(this.BtnClose_Click);
            this.ClientSize = new Size(350, 184);
            this.Controls.AddRange(new Control[] { this.label1, this.label2, this.label3, this.label4, this.label5, this.myTextBox1, this.myTextBox2, this.myTextBox3, this.myComboBox1, this.buttonFrame1, this.buttonFrame2 });
            this.FormBorderStyle = FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "报表参数编辑";
            this.Load += (s, e) => TorbeTro.ZnForm.ZnControl.MyShowText(this, this.dataRow);
            this.Shown += new System.EventHandler(this.SetComboBoxFocus);
        }
    }
}
