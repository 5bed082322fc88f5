namespace TorbeTro.NorbeNor.Frm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class FrmPrtSet
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageList1 = new ImageList(this.components); this.splitContainer1 = new SplitContainer(); this.myC1FlexGrid1 = new MyC1FlexGrid(); this.myDataGridView1 = new MyDataGridView();
            this.myPanel1 = new MyPanel(); this.myPanel2 = new MyPanel(); this.label1 = new Label(); this.label2 = new Label();
            this.radioButton1 = new RadioButton(); this.radioButton2 = new RadioButton(); this.radioButton3 = new RadioButton();
            this.myButtonPelmenia1 = new MyButtonPelmenia(); this.myButtonPelmenia2 = new MyButtonPelmenia(); this.myButtonPelmenia3 = new MyButtonPelmenia();
            this.label1.Text = "报表"; this.label1.AutoSize = true; this.label1.Location = new Point(8, 10);
            RadioButton[] r = { this.radioButton1, this.radioButton2, this.radioButton3 }; string[] rt = { "预览", "打印", "导出" };
            for (int i = 0; i < 3; i++) { r[i].Text = rt[i]; r[i].AutoSize = true; r[i].Location = new Point(60 + i * 70, 8); }
            this.radioButton1.Checked = true;
            MyButtonPelmenia[] b = { this.myButtonPelmenia1, this.myButtonPelmenia2, this.myButtonPelmenia3 }; string[] bt = { "设计", "修改", "关闭" };
            for (int i = 0; i < 3; i++) { b[i].Text = bt[i]; b[i].SetBounds(280 + i * 84, 4, 78, 26); }
            this.myButtonPelmenia1.Click += (s, e) =>
            {
                if (!(this.bindingSource1.Current is System.Data.DataRowView v)) return;
                string f = System.IO.Path.Combine(Application.StartupPath, "prt_use", v["PrtName"].ToString().Trim() + ".grf");
                var rep = new grproLib.GridppReportClass(); rep.LoadFromFile(f);
                using (var d = new FrmReportDesigner(rep, f)) d.ShowDialog(this);
            };
            this.myButtonPelmenia2.Click += (s, e) => { if (this.bindingSource1.Current is System.Data.DataRowView v) using (var d = new FrmPrtEdit(v.Row)) d.ShowDialog(this); };
            this.myButtonPelmenia3.Click += new System.EventHandler(this.BtnClose_Click);
            this.myPanel1.Dock = DockStyle.Top; this.myPanel1.Height = 34; this.myPanel1.Controls.AddRange(new Control[] { this.label1, this.radioButton1, this.radioButton2, this.radioButton3, this.myButtonPelmenia1, this.myButtonPelmenia2, this.myButtonPelmenia3 });
            this.label2.Text = "报表参数"; this.label2.Dock = DockStyle.Top;
            this.myC1FlexGrid1.Dock = DockStyle.Fill; this.myC1FlexGrid1.AllowEditing = false; this.myC1FlexGrid1.DataSource = this.bindingSource1;
            this.myDataGridView1.Dock = DockStyle.Fill; this.myDataGridView1.DataSource = this.bindingSource2;
            this.myPanel2.Dock = DockStyle.Fill; this.myPanel2.Controls.AddRange(new Control[] { this.myDataGridView1, this.label2 });
            this.splitContainer1.Dock = DockStyle.Fill; this.splitContainer1.SplitterDistance = 320;
            this.splitContainer1.Panel1.Controls.Add(this.myC1FlexGrid1); this.splitContainer1.Panel2.Controls.Add(this.myPanel2);
            this.ClientSize = new Size(800, 500);
            this.Controls.AddRange(new Control[] { this.splitContainer1, this.myPanel1 });
            this.Text = "报表配置";
            this.Load += (s, e) =>
            {
                this.dataTable1 = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from SY_PRTZB order by PrtName");
                this.bindingSource1.DataSource = this.dataTable1;
            };
        }
    }
}
