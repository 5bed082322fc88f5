using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using demo.Class;
using TorbeTro.SelteVia;
using TorbeTro.NorbeNor;

namespace demo.Frm
{
    partial class Frm农合结算查询
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm农合结算查询));
            this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.B开始查询 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.打印汇总表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.打印单记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.B表列 = new System.Windows.Forms.ToolStripButton();
            this.B返回系统 = new System.Windows.Forms.ToolStripButton();
            this.myDateTime191 = new TorbeTro.MyControl.MyDateTime19();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:";
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid1.HsComboBox = null;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 70);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(1265, 389);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 17;
            this.myC1FlexGrid1.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.myC1FlexGrid1_AfterDataRefresh);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::demo.Properties.Resources.tool;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripComboBox1,
            this.B开始查询,
            this.toolStripDropDownButton1,
            this.B表列,
            this.B返回系统});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1265, 35);
            this.toolStrip1.TabIndex = 16;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.AutoSize = false;
            this.toolStripComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox1.Items.AddRange(new object[] {
            "未审核",
            "已审核"});
            this.toolStripComboBox1.Margin = new System.Windows.Forms.Padding(400, 5, 5, 5);
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(85, 25);
            // 
            // B开始查询
            // 
            this.B开始查询.Image = global::demo.Properties.Resources.jbcx;
            this.B开始查询.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B开始查询.Margin = new System.Windows.Forms.Padding(5);
            this.B开始查询.Name = "B开始查询";
            this.B开始查询.Size = new System.Drawing.Size(76, 25);
            this.B开始查询.Text = "开始查询";
            this.B开始查询.Click += new System.EventHandler(this.B开始查询_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打印汇总表ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.打印单记录ToolStripMenuItem});
            this.toolStripDropDownButton1.Image = global::demo.Properties.Resources.jbprint;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(61, 32);
            this.toolStripDropDownButton1.Text = "打印";
            // 
            // 打印汇总表ToolStripMenuItem
            // 
            this.打印汇总表ToolStripMenuItem.Name = "打印汇总表ToolStripMenuItem";
            this.打印汇总表ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.打印汇总表ToolStripMenuItem.Text = "打印汇总表";
            this.打印汇总表ToolStripMenuItem.Click += new System.EventHandler(this.打印汇总表ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(149, 6);
            // 
            // 打印单记录ToolStripMenuItem
            // 
            this.打印单记录ToolStripMenuItem.Name = "打印单记录ToolStripMenuItem";
            this.打印单记录ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.打印单记录ToolStripMenuItem.Text = "打印单记录";
            this.打印单记录ToolStripMenuItem.Click += new System.EventHandler(this.打印单记录ToolStripMenuItem_Click);
            // 
            // B表列
            // 
            this.B表列.Image = ((System.Drawing.Image)(resources.GetObject("B表列.Image")));
            this.B表列.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B表列.Margin = new System.Windows.Forms.Padding(5);
            this.B表列.Name = "B表列";
            this.B表列.Size = new System.Drawing.Size(52, 25);
            this.B表列.Text = "表列";
            this.B表列.Click += new System.EventHandler(this.B表列_Click);
            // 
            // B返回系统
            // 
            this.B返回系统.Image = ((System.Drawing.Image)(resources.GetObject("B返回系统.Image")));
            this.B返回系统.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B返回系统.Margin = new System.Windows.Forms.Padding(5);
            this.B返回系统.Name = "B返回系统";
            this.B返回系统.Size = new System.Drawing.Size(76, 25);
            this.B返回系统.Text = "返回系统";
            this.B返回系统.Click += new System.EventHandler(this.B返回系统_Click);
            // 
            // myDateTime191
            // 
            this.myDateTime191.BackColor = System.Drawing.Color.Transparent;
            this.myDateTime191.BackgroundImage = global::demo.Properties.Resources.tool;
            this.myDateTime191.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myDateTime191.Location = new System.Drawing.Point(4, 1);
            this.myDateTime191.Name = "myDateTime191";
            this.myDateTime191.Size = new System.Drawing.Size(386, 27);
            this.myDateTime191.StrRq = "今天";
            this.myDateTime191.TabIndex = 18;
            this.myDateTime191.Value = "2013-11-16 00:00:00～2013-11-16 23:59:59";
            // 
            // myPanel1
            // 
            this.myPanel1.BackgroundImage = global::demo.Properties.Resources.tool;
            this.myPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel1.Controls.Add(this.button1);
            this.myPanel1.Controls.Add(this.textBox1);
            this.myPanel1.Controls.Add(this.label2);
            this.myPanel1.Controls.Add(this.comboBox1);
            this.myPanel1.Controls.Add(this.label1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 35);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(1265, 35);
            this.myPanel1.TabIndex = 19;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(496, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "快速检索";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(563, 9);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(149, 20);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.TextChanged += new System.EventHandler(this.comboBox1_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(28, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "个人编号或姓名检索";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(146, 7);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(156, 21);
            this.textBox1.TabIndex = 3;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(310, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "全部显示";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Frm农合结算查询
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1265, 459);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.myDateTime191);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm农合结算查询";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "四川农合结算查询";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Frm农合结算查询_Load);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
