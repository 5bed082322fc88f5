using System;
using System.Drawing;
using System.Windows.Forms;
using TorbeTro.MyControl;

namespace ZenriRix.Frm
{
    /// <summary>The admission form's fields under the names the insurance lookup (001 MzClass.QueryGrxx) fills, and its
    /// 参保查询 button. Fields the form already has are those controls; the others are added below the form's fields.</summary>
    public partial class FrmRydjEdit
    {
        public MyTextBox T医疗证号 => myTextBox5;
        public MyTextBox T患者姓名 => myTextBox10;
        public MyComboBox T性别 => myComboBox6;
        public MyTextBox T年龄 => myTextBox3;
        public MyTextBox T身份证号 => myTextBox4;
        public MyTextBox T联系电话 => myTextBox6;
        public MyTextBox T家庭住址 => myTextBox7;
        public MyTextBox T单位地址 => myTextBox8;
        public MyComboBox T付款方式 => myComboBox5;
        public MyDateTimePicker T出生日期;
        public MyTextBox T人员属性;
        public MyTextBox T出生地;
        public MyTextBox TxtXx_lxrdz;
        public MyTextBox TxtXx_hyzk;
        public MyTextBox TxtXx_lxrgx;
        public MyTextBox TxtXx_zy;

        private void InitializeYb()
        {
            this.T出生日期 = new MyDateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd", ShowCheckBox = true, Checked = false };
            this.T人员属性 = new MyTextBox();
            this.T出生地 = new MyTextBox();
            this.TxtXx_lxrdz = new MyTextBox { Tag = "xx_lxrdz" };
            this.TxtXx_hyzk = new MyTextBox { Tag = "xx_hyzk" };
            this.TxtXx_lxrgx = new MyTextBox { Tag = "xx_lxrgx" };
            this.TxtXx_zy = new MyTextBox { Tag = "xx_zy" };
            // 民族 (myComboBox1) and the scheme's person code 个人编号 (myTextBox2, jzkh) are the controls MzClass fills under those names.
            var cells = new Control[] { this.T出生日期, this.myComboBox1, this.T人员属性, this.T出生地, this.TxtXx_hyzk, this.TxtXx_zy, this.myTextBox2, this.TxtXx_lxrgx, this.TxtXx_lxrdz };
            string[] captions = { "出生日期", "民族", "人员属性", "出生地", "婚姻状况", "职业", "个人编号", "联系人关系", "联系人地址" };
            for (int i = 0; i < cells.Length; i++)
            {
                int col = i % 3, row = 6 + i / 3;
                this.myPanel2.Controls.Add(new Label { Text = captions[i], TextAlign = ContentAlignment.MiddleRight, Bounds = new Rectangle(10 + col * 290, 48 + row * 32, 70, 21) });
                cells[i].SetBounds(85 + col * 290, 48 + row * 32, 195, 21);
                this.myPanel2.Controls.Add(cells[i]);
                cells[i].Visible = true;
            }
            this.T出生日期.ValueChanged += (s, e) => this.T出生日期.Checked = true;
            if (_dr.Table.Columns.Contains("xx_csrq") && DateTime.TryParse(_dr["xx_csrq"].ToString(), out DateTime d)) this.T出生日期.Value = d;
            _myCommon.FunDataRowToControl(this.myPanel2, _dr);
            this.myButtonPelmenia4.Text = "参保查询";
            this.myButtonPelmenia4.Location = new Point(250, 6);
            this.myButtonPelmenia4.Click += (s, e) => ZnybInterface.MainClass.MzClass.QueryGrxx(this);
            this.ClientSize = new Size(890, 385);
        }
    }
}
