/*
 * A dialog that edits one setting, 处方区域设置, which holds a left, centre or right position for six
 * items of the prescription area. The constructor splits the stored value on commas and checks one
 * radio button per row. Confirm writes back the text of each row's checked button, in the same
 * order. Row maps a row index to its three buttons, always ordered left, centre, right, so indexes
 * 0, 1 and 2 of a row line up with 左, 中 and 右 when reading.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TorbeTro.MyControl;

namespace ZnCfgl.Forms
{
    /// <summary>
    /// 处方区域设置
    /// </summary>
    public partial class FrmCfqColSet : Form
    {
        private TorbeTro.MyControl.ButtonFrame buttonFrameCancel;
        private TorbeTro.MyControl.ButtonFrame buttonFrameConfirm;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Row(0) takes this button together with rdbNF中 and rdbNF右 as indexes 0, 1 and 2.
        /// </summary>
        private System.Windows.Forms.RadioButton rdbNF左;
        private System.Windows.Forms.RadioButton rdbNF中;
        private System.Windows.Forms.Label lbl处方区;
        private System.Windows.Forms.RadioButton rdbNF右;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lbl开药人;
        /// <summary>
        /// These three are declared right, centre, left here, but Row(1) orders them left, centre,
        /// right.
        /// </summary>
        private System.Windows.Forms.RadioButton rdb开药右;
        private System.Windows.Forms.RadioButton rdb开药中;
        private System.Windows.Forms.RadioButton rdb开药左;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lbl审核人;
        /// <summary>
        /// Row(2) holds the three 审核 buttons in left, centre, right order.
        /// </summary>
        private System.Windows.Forms.RadioButton rdb审核右;
        private System.Windows.Forms.RadioButton rdb审核中;
        private System.Windows.Forms.RadioButton rdb审核左;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label lbl配药人;
        private System.Windows.Forms.RadioButton rdb配药右;
        private System.Windows.Forms.RadioButton rdb配药中;
        private System.Windows.Forms.RadioButton rdb配药左;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.Label lbl经治医生;
        /// <summary>
        /// Row(4) holds the three 经治医生 buttons.
        /// </summary>
        private System.Windows.Forms.RadioButton rdb经治医生右;
        private System.Windows.Forms.RadioButton rdb经治医生中;
        private System.Windows.Forms.RadioButton rdb经治医生左;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
        private TorbeTro.MyControl.MyPanel myPanel12;
        private TorbeTro.MyControl.MyNumericUpDown nupLiX;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyNumericUpDown nupLiXTime;
        private System.Windows.Forms.Label label2;
        private TorbeTro.MyControl.MyNumericUpDown nupYgrXTime;
        private System.Windows.Forms.Label label3;
        private TorbeTro.MyControl.MyNumericUpDown nupTempSaveTime;
        private System.Windows.Forms.Label label17;
        private TorbeTro.MyControl.MyNumericUpDown nupSxd;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label11;
        private TorbeTro.MyControl.ButtonFrame btnResetColWidth;
        private System.Windows.Forms.Panel panel1;
        private TorbeTro.MyControl.MyNumericUpDown nupCh0;
        private System.Windows.Forms.Label lbl选择;
        private System.Windows.Forms.Panel panel7;
        private TorbeTro.MyControl.MyNumericUpDown nupCh1;
        private System.Windows.Forms.Label lbl处方号1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel8;
        private TorbeTro.MyControl.MyNumericUpDown nupCh2;
        private System.Windows.Forms.Label lbl处方号2;
        private System.Windows.Forms.Label label15;
        private TorbeTro.MyControl.MyNumericUpDown nupCh3;
        private TorbeTro.MyControl.MyNumericUpDown nupCh4;
        private System.Windows.Forms.Panel panel9;
        private TorbeTro.MyControl.MyNumericUpDown nupNms;
        private System.Windows.Forms.Label labelNms;
        /// <summary>
        /// These three are the default case of Row, so row 5 and any index above it return them.
        /// </summary>
        private System.Windows.Forms.RadioButton rdbKYR右;
        private System.Windows.Forms.RadioButton rdbKYR中;
        private System.Windows.Forms.RadioButton rdbKYR左;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labelScrq;
        private TorbeTro.MyControl.MyNumericUpDown nupCh26;
        private System.Windows.Forms.Label lbl计价标志;
        private TorbeTro.MyControl.MyNumericUpDown nupCh27;
        private System.Windows.Forms.Label lbl处方号类型;
        private TorbeTro.MyControl.MyNumericUpDown NumericReset;
        private System.Windows.Forms.Label label4;
        private TorbeTro.MyControl.MyNumericUpDown nupOpCardName;
        private System.Windows.Forms.Label label5;
        private TorbeTro.MyControl.MyNumericUpDown nupCh5;
        private System.Windows.Forms.Label label8;
        private TorbeTro.MyControl.MyNumericUpDown nupCh6;
        private System.ComponentModel.IContainer components = null;
        public FrmCfqColSet()
        {
            InitializeComponent();
            string[] v = Configuration.Models.Cfgl.GetSySet("处方区域设置").Split(',');
            // Exactly six rows are read; any extra values in the setting are ignored.
            for (int i = 0; i < 6; i++)
            {
                // A value missing past the end of the split, or one that is not 左, 中 or 右, gives
                // -1. Example: a stored value of 左,右 checks 左 in row 0, 右 in row 1 and 中 in rows 2
                // to 5.
                int j = i < v.Length ? System.Array.IndexOf(new[] { "左", "中", "右" }, v[i]) : -1;
                // Any -1 falls back to the centre button, so every row starts with one button
                // checked.
                Row(i)[j < 0 ? 1 : j].Checked = true;
            }
        }

        /// <summary>The left/centre/right choices of row i: 处方区, 开药人, 审核人, 配药人, 经治医生, 处方号.</summary>
        private System.Windows.Forms.RadioButton[] Row(int i)
        {
            switch (i)
            {
                case 0: return new[] { rdbNF左, rdbNF中, rdbNF右 };
                case 1: return new[] { rdb开药左, rdb开药中, rdb开药右 };
                case 2: return new[] { rdb审核左, rdb审核中, rdb审核右 };
                case 3: return new[] { rdb配药左, rdb配药中, rdb配药右 };
                case 4: return new[] { rdb经治医生左, rdb经治医生中, rdb经治医生右 };
                default: return new[] { rdbKYR左, rdbKYR中, rdbKYR右 };
            }
        }

        /// <summary>The six positions are saved as the setting 处方区域设置 ("左,中,右,...").</summary>
        void buttonFrameConfirm_Click(object sender, EventArgs e)
        {
            var v = new string[6];
            // The saved word is the button's Text, so the constructor reads it back only when that
            // text is 左, 中 or 右; any other text returns the row to 中. Array.Find takes the first
            // checked button of the row.
            for (int i = 0; i < 6; i++) v[i] = System.Array.Find(Row(i), r => r.Checked).Text;
            Configuration.Models.Cfgl.SetSySet("处方区域设置", string.Join(",", v));
            // Setting DialogResult closes the dialog once the setting is stored.
            DialogResult = DialogResult.OK;
        }
        void buttonFrameCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
