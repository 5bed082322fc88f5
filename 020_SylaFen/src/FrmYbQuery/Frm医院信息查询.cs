/*
 * Read-only dialog that shows six fields of a DataRow supplied by the caller. Load copies each
 * column into the text box with the same name, and the single button closes the form with
 * DialogResult.Cancel.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SylaFen.FrmYbQuery
{
    public class Frm医院信息查询 : Form
    {
        /// <summary>
        /// Must contain all six prm_ columns read on Load, since the DataRow indexer throws for a
        /// missing column. A DBNull value shows as an empty box.
        /// </summary>
        readonly DataRow _dr;
        private Button Bcancel;
        private TextBox prm_akb021;
        private Label label18;
        private TextBox prm_yke362;
        private Label label1;
        private TextBox prm_aka101;
        private Label label2;
        private TextBox prm_akb023;
        private Label label3;
        private TextBox prm_akb022;
        private Label label4;
        private TextBox prm_akb020;
        private Label label5;
        private IContainer components = null;

        public Frm医院信息查询(DataRow dr)
        {
            _dr = dr;
            InitializeComponent();
        }

        private void Frm医院信息查询_Load(object sender, EventArgs e)
        {
            prm_akb021.Text = _dr["prm_akb021"].ToString();
            prm_yke362.Text = _dr["prm_yke362"].ToString();
            prm_aka101 .Text = _dr["prm_aka101"].ToString();
            prm_akb023 .Text = _dr["prm_akb023"].ToString();
            prm_akb022 .Text = _dr["prm_akb022"].ToString();
            prm_akb020 .Text = _dr["prm_akb020"].ToString();
        }

        private void Bcancel_Click(object sender, EventArgs e)
        {
            // Set before Close so that a caller using ShowDialog receives Cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm医院信息查询));
            this.Bcancel = new Button();
            this.prm_akb021 = new TextBox();
            this.label18 = new Label();
            this.prm_yke362 = new TextBox();
            this.label1 = new Label();
            this.prm_aka101 = new TextBox();
            this.label2 = new Label();
            this.prm_akb023 = new TextBox();
            this.label3 = new Label();
            this.prm_akb022 = new TextBox();
            this.label4 = new Label();
            this.prm_akb020 = new TextBox();
            this.label5 = new Label();
            this.SuspendLayout();
            // 
            // Bcancel
            // 
            this.Bcancel.Location = new Point(414, 189);
            this.Bcancel.Name = "Bcancel";
            this.Bcancel.Size = new Size(87, 26);
            this.Bcancel.TabIndex = 38;
            this.Bcancel.Text = "返回系统";
            this.Bcancel.UseVisualStyleBackColor = true;
            this.Bcancel.Click += new EventHandler(this.Bcancel_Click);
            // 
            // prm_akb021
            // 
            this.prm_akb021.BackColor = Color.White;
            this.prm_akb021.Location = new Point(108, 12);
            this.prm_akb021.Name = "prm_akb021";
            this.prm_akb021.ReadOnly = true;
            this.prm_akb021.Size = new Size(155, 21);
            this.prm_akb021.TabIndex = 39;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = Color.Transparent;
            this.label18.Location = new Point(22, 16);
            this.label18.Name = "label18";
            this.label18.Size = new Size(77, 12);
            this.label18.TabIndex = 40;
            this.label18.Text = "服务机构名称";
            // 
            // prm_yke362
            // 
            this.prm_yke362.BackColor = Color.White;
            this.prm_yke362.Location = new Point(365, 13);
            this.prm_yke362.Name = "prm_yke362";
            this.prm_yke362.ReadOnly = true;
            this.prm_yke362.Size = new Size(155, 21);
            this.prm_yke362.TabIndex = 41;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(283, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 42;
            this.label1.Text = "医院类别";
            // 
            // prm_aka101
            // 
            this.prm_aka101.BackColor = Color.White;
            this.prm_aka101.Location = new Point(108, 52);
            this.prm_aka101.Name = "prm_aka101";
            this.prm_aka101.ReadOnly = true;
            this.prm_aka101.Size = new Size(155, 21);
            this.prm_aka101.TabIndex = 43;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(22, 56);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 12);
            this.label2.TabIndex = 44;
            this.label2.Text = "医疗等级";
            // 
            // prm_akb023
            // 
            this.prm_akb023.BackColor = Color.White;
            this.prm_akb023.Location = new Point(365, 52);
            this.prm_akb023.Name = "prm_akb023";
            this.prm_akb023.ReadOnly = true;
            this.prm_akb023.Size = new Size(155, 21);
            this.prm_akb023.TabIndex = 45;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(283, 56);
            this.label3.Name = "label3";
            this.label3.Size = new Size(77, 12);
            this.label3.TabIndex = 46;
            this.label3.Text = "医疗机构类别";
            // 
            // prm_akb022
            // 
            this.prm_akb022.BackColor = Color.White;
            this.prm_akb022.Location = new Point(108, 92);
            this.prm_akb022.Name = "prm_akb022";
            this.prm_akb022.ReadOnly = true;
            this.prm_akb022.Size = new Size(155, 21);
            this.prm_akb022.TabIndex = 47;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Location = new Point(22, 96);
            this.label4.Name = "label4";
            this.label4.Size = new Size(77, 12);
            this.label4.TabIndex = 48;
            this.label4.Text = "服务机构类型";
            // 
            // prm_akb020
            // 
            this.prm_akb020.BackColor = Color.White;
            this.prm_akb020.Location = new Point(365, 92);
            this.prm_akb020.Name = "prm_akb020";
            this.prm_akb020.ReadOnly = true;
            this.prm_akb020.Size = new Size(155, 21);
            this.prm_akb020.TabIndex = 49;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Location = new Point(283, 96);
            this.label5.Name = "label5";
            this.label5.Size = new Size(53, 12);
            this.label5.TabIndex = 50;
            this.label5.Text = "医院编码";
            // 
            // Frm医院信息查询
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = SylaFen.Properties.Resources.tool;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(556, 245);
            this.ControlBox = false;
            this.Controls.Add(this.prm_akb020);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.prm_akb022);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.prm_akb023);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.prm_aka101);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.prm_yke362);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.prm_akb021);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.Bcancel);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm医院信息查询";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "医院信息查询";
            this.Load += new EventHandler(this.Frm医院信息查询_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
