/*
 * A modal dialog that edits a category name and a list of directories, both kept in ZnServer.ini.
 * Load attaches the button handlers, shows the saved name, and splits the saved directory string
 * on '|' into the list. Add and Delete change only the list box. Confirm writes the trimmed name
 * and the list joined with '|', then closes with OK. Nothing is saved unless Confirm is pressed.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using ZnCfgl;
using ZnCfgl.FrmQuery;
using TorbeTro.SelteVia;
using BraraRen.MyContral;
using valvalio.MyClass;
using ZnServer.Cls;

namespace ZnServer.Frm
{
    public partial class FrmAutoFile : Form
    {
        private Label label1;
        private TextBox TextBox1;
        private Button 添加目录Button;
        private ListBox 添加目录ListBox;
        private Label label3;
        private Button 删除目录Button;
        private Button 确认Button;
        private TextBox TextBox2;
        MyCommon _mycommon = new MyCommon();
        private IContainer components = null;

        public FrmAutoFile()
        {
            InitializeComponent();
        }

        /// <summary>Shows the saved layout (ZnServer.ini AutoFileLb, AutoFileMl with "|" between directories).</summary>
        private void OnInGroupBox_Load(object sender, EventArgs e)
        {
            // Ignores blank input and the placeholder text TextBox1 starts with. Duplicates are
            // not checked, so the same directory can be added twice.
            添加目录Button.Click += (s, a) => { if (TextBox1.Text.Trim().Length > 0 && TextBox1.Text != "请输入目录") 添加目录ListBox.Items.Add(TextBox1.Text.Trim()); };
            // SelectedIndex is -1 when nothing is selected, so the click does nothing.
            删除目录Button.Click += (s, a) => { if (添加目录ListBox.SelectedIndex >= 0) 添加目录ListBox.Items.RemoveAt(添加目录ListBox.SelectedIndex); };
            确认Button.Click += 确认Button_Click;
            TextBox2.Text = ZnGeneral.IniRead(MyServerJh.StrIni, "AutoFileLb");
            // RemoveEmptyEntries makes a missing key or "a||b" produce no blank rows. For example,
            // "D:\x|D:\y" loads as two items.
            foreach (string ml in ZnGeneral.IniRead(MyServerJh.StrIni, "AutoFileMl").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                添加目录ListBox.Items.Add(ml);
        }
        private void 确认Button_Click(object sender, EventArgs e)
        {
            ZnGeneral.IniWrite(MyServerJh.StrIni, "AutoFileLb", TextBox2.Text.Trim());
            // Items are joined in list order. A directory that itself contains '|' reads back as
            // two entries on the next load.
            ZnGeneral.IniWrite(MyServerJh.StrIni, "AutoFileMl", string.Join("|", 添加目录ListBox.Items.Cast<object>()));
            // Setting DialogResult closes the modal dialog and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }

        static FrmAutoFile()
        {
            obvozo.Startup();
        }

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
            this.label1 = new System.Windows.Forms.Label();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.添加目录Button = new System.Windows.Forms.Button();
            this.添加目录ListBox = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.删除目录Button = new System.Windows.Forms.Button();
            this.确认Button = new System.Windows.Forms.Button();
            this.TextBox2 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "目录分类名称";
            // 
            // TextBox1
            // 
            this.TextBox1.Location = new System.Drawing.Point(110, 58);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(129, 25);
            this.TextBox1.TabIndex = 1;
            this.TextBox1.Text = "请输入目录";
            // 
            // 添加目录Button
            // 
            this.添加目录Button.Location = new System.Drawing.Point(261, 58);
            this.添加目录Button.Name = "添加目录Button";
            this.添加目录Button.Size = new System.Drawing.Size(121, 25);
            this.添加目录Button.TabIndex = 0;
            this.添加目录Button.Text = "添加";
            this.添加目录Button.UseVisualStyleBackColor = true;
            // 
            // 添加目录ListBox
            // 
            this.添加目录ListBox.FormattingEnabled = true;
            this.添加目录ListBox.ItemHeight = 15;
            this.添加目录ListBox.Location = new System.Drawing.Point(23, 156);
            this.添加目录ListBox.Name = "添加目录ListBox";
            this.添加目录ListBox.Size = new System.Drawing.Size(468, 79);
            this.添加目录ListBox.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 132);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 15);
            this.label3.TabIndex = 6;
            this.label3.Text = "目录分类";
            // 
            // 删除目录Button
            // 
            this.删除目录Button.Location = new System.Drawing.Point(23, 274);
            this.删除目录Button.Name = "删除目录Button";
            this.删除目录Button.Size = new System.Drawing.Size(120, 40);
            this.删除目录Button.TabIndex = 0;
            this.删除目录Button.Text = "删除";
            this.删除目录Button.UseVisualStyleBackColor = true;
            // 
            // 确认Button
            // 
            this.确认Button.Location = new System.Drawing.Point(373, 274);
            this.确认Button.Name = "确认Button";
            this.确认Button.Size = new System.Drawing.Size(118, 40);
            this.确认Button.TabIndex = 0;
            this.确认Button.Text = "确认";
            this.确认Button.UseVisualStyleBackColor = true;
            // 
            // TextBox2
            // 
            this.TextBox2.Location = new System.Drawing.Point(110, 16);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new System.Drawing.Size(129, 25);
            this.TextBox2.TabIndex = 1;
            // 
            // FrmAutoFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(511, 328);
            this.Controls.Add(this.删除目录Button);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.添加目录ListBox);
            this.Controls.Add(this.添加目录Button);
            this.Controls.Add(this.TextBox2);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.确认Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAutoFile";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "自动归档布局";
            this.Load += new System.EventHandler(this.OnInGroupBox_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
