using BraraRen.MyContral;
using TorbeTro.MyControl;
using valvalio.MyContral;

namespace ObleNor.FrmZy
{
    partial class FrmEditLsh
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEditLsh));
            this.myPanel1 = new MyPanel();
            this.myButtonPelmenia1 = new MyButtonPelmenia();
            this.ButExit = new MyButtonPelmenia();
            this.ButOk = new MyButtonPelmenia();
            this.label1 = new System.Windows.Forms.Label();
            this.TxtJylsh = new MyTextBox();
            this.TxtJslsh = new MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.Tzyh = new MyTextBox();
            this.myButtonPelmenia2 = new MyButtonPelmenia();
            this.Txm = new MyTextBox();
            this.Tcbh = new MyTextBox();
            this.Tryrq = new MyTextBox();
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BackgroundImage = global::ObleNor.Properties.Resources.tool;
            this.myPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel1.Controls.Add(this.myButtonPelmenia1);
            this.myPanel1.Controls.Add(this.ButExit);
            this.myPanel1.Controls.Add(this.ButOk);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(521, 32);
            this.myPanel1.TabIndex = 6;
            // 
            // myButtonPelmenia1
            // 
            this.myButtonPelmenia1.BackColor = System.Drawing.Color.Transparent;
            this.myButtonPelmenia1.FlatAppearance.BorderSize = 0;
            this.myButtonPelmenia1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButtonPelmenia1.Image = global::ObleNor.Properties.Resources.jbno;
            this.myButtonPelmenia1.Location = new System.Drawing.Point(119, 5);
            this.myButtonPelmenia1.Name = "myButtonPelmenia1";
            this.myButtonPelmenia1.Size = new System.Drawing.Size(81, 23);
            this.myButtonPelmenia1.TabIndex = 2;
            this.myButtonPelmenia1.Text = "删除[&D]";
            this.myButtonPelmenia1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.myButtonPelmenia1.UseVisualStyleBackColor = true;
            this.myButtonPelmenia1.Click += new System.EventHandler(this.myButtonPelmenia1_Click);
            // 
            // ButExit
            // 
            this.ButExit.BackColor = System.Drawing.Color.Transparent;
            this.ButExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButExit.FlatAppearance.BorderSize = 0;
            this.ButExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButExit.Image = global::ObleNor.Properties.Resources.exit;
            this.ButExit.Location = new System.Drawing.Point(208, 5);
            this.ButExit.Name = "ButExit";
            this.ButExit.Size = new System.Drawing.Size(86, 23);
            this.ButExit.TabIndex = 1;
            this.ButExit.Text = "返回[Esc]";
            this.ButExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButExit.UseVisualStyleBackColor = true;
            this.ButExit.Click += new System.EventHandler(this.ButExit_Click);
            // 
            // ButOk
            // 
            this.ButOk.BackColor = System.Drawing.Color.Transparent;
            this.ButOk.FlatAppearance.BorderSize = 0;
            this.ButOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButOk.Image = global::ObleNor.Properties.Resources.jbok;
            this.ButOk.Location = new System.Drawing.Point(14, 5);
            this.ButOk.Name = "ButOk";
            this.ButOk.Size = new System.Drawing.Size(97, 23);
            this.ButOk.TabIndex = 0;
            this.ButOk.Text = "保存修改[&Y]";
            this.ButOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButOk.UseVisualStyleBackColor = true;
            this.ButOk.Click += new System.EventHandler(this.ButOk_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 135);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "就医流水号";
            // 
            // TxtJylsh
            // 
            this.TxtJylsh.Location = new System.Drawing.Point(93, 131);
            this.TxtJylsh.Name = "TxtJylsh";
            this.TxtJylsh.Size = new System.Drawing.Size(140, 21);
            this.TxtJylsh.TabIndex = 4;
            // 
            // TxtJslsh
            // 
            this.TxtJslsh.Location = new System.Drawing.Point(350, 131);
            this.TxtJslsh.Name = "TxtJslsh";
            this.TxtJslsh.Size = new System.Drawing.Size(140, 21);
            this.TxtJslsh.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(275, 135);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "结算流水号";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(287, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "姓    名";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(22, 103);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 9;
            this.label7.Text = "参  保  号";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(287, 103);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 13;
            this.label9.Text = "入院日期";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(22, 69);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 11;
            this.label11.Text = "住  院  号";
            // 
            // Tzyh
            // 
            this.Tzyh.Location = new System.Drawing.Point(93, 65);
            this.Tzyh.Name = "Tzyh";
            this.Tzyh.Size = new System.Drawing.Size(140, 21);
            this.Tzyh.TabIndex = 0;
            // 
            // myButtonPelmenia2
            // 
            this.myButtonPelmenia2.BackColor = System.Drawing.Color.Transparent;
            this.myButtonPelmenia2.FlatAppearance.BorderSize = 0;
            this.myButtonPelmenia2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButtonPelmenia2.Image = global::ObleNor.Properties.Resources.jbcx;
            this.myButtonPelmenia2.Location = new System.Drawing.Point(239, 65);
            this.myButtonPelmenia2.Name = "myButtonPelmenia2";
            this.myButtonPelmenia2.Size = new System.Drawing.Size(21, 21);
            this.myButtonPelmenia2.TabIndex = 16;
            this.myButtonPelmenia2.UseVisualStyleBackColor = true;
            this.myButtonPelmenia2.Click += new System.EventHandler(this.myButtonPelmenia2_Click);
            // 
            // Txm
            // 
            this.Txm.Location = new System.Drawing.Point(350, 65);
            this.Txm.Name = "Txm";
            this.Txm.ReadOnly = true;
            this.Txm.Size = new System.Drawing.Size(140, 21);
            this.Txm.TabIndex = 1;
            // 
            // Tcbh
            // 
            this.Tcbh.Location = new System.Drawing.Point(93, 99);
            this.Tcbh.Name = "Tcbh";
            this.Tcbh.ReadOnly = true;
            this.Tcbh.Size = new System.Drawing.Size(140, 21);
            this.Tcbh.TabIndex = 2;
            // 
            // Tryrq
            // 
            this.Tryrq.Location = new System.Drawing.Point(350, 100);
            this.Tryrq.Name = "Tryrq";
            this.Tryrq.ReadOnly = true;
            this.Tryrq.Size = new System.Drawing.Size(140, 21);
            this.Tryrq.TabIndex = 3;
            // 
            // FrmEditLsh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.CancelButton = this.ButExit;
            this.ClientSize = new System.Drawing.Size(521, 188);
            this.Controls.Add(this.Tryrq);
            this.Controls.Add(this.Tcbh);
            this.Controls.Add(this.Txm);
            this.Controls.Add(this.myButtonPelmenia2);
            this.Controls.Add(this.Tzyh);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TxtJslsh);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TxtJylsh);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.myPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(529, 222);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(529, 222);
            this.Name = "FrmEditLsh";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改流水号";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmEditLsh_Load);
            this.Shown += new System.EventHandler(this.FrmEditLsh_Shown);
            this.myPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MyPanel myPanel1;
        private MyButtonPelmenia ButOk;
        private System.Windows.Forms.Label label1;
        private MyButtonPelmenia ButExit;
        private MyTextBox TxtJylsh;
        private MyTextBox TxtJslsh;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private MyButtonPelmenia myButtonPelmenia1;
        private MyTextBox Tzyh;
        private MyButtonPelmenia myButtonPelmenia2;
        private MyTextBox Txm;
        private MyTextBox Tcbh;
        private MyTextBox Tryrq;
    }
}
