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
        /// Windows Forms makes radio buttons exclusive per parent container, so each 左/中/右 trio
        /// must stay in its own panel. If two trios shared one container, only one of the six
        /// buttons could be checked.
        /// </summary>
        private System.Windows.Forms.RadioButton rdbNF左;
        private System.Windows.Forms.RadioButton rdbNF中;
        private System.Windows.Forms.Label lbl处方区;
        private System.Windows.Forms.RadioButton rdbNF右;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lbl开药人;
        private System.Windows.Forms.RadioButton rdb开药右;
        private System.Windows.Forms.RadioButton rdb开药中;
        private System.Windows.Forms.RadioButton rdb开药左;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lbl审核人;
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
        /// This trio is separate from the rdb开药 trio above. Both can hold a choice at the same time
        /// only while they sit in different containers.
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
        /// <summary>
        /// The constructor receives no settings; it only builds the controls.
        /// </summary>
        public FrmCfqColSet()
        {
            InitializeComponent();
        }
        void buttonFrameCancel_Click(object sender, EventArgs e)
        {
            // This handler only closes the form and writes none of the control values itself.
            this.Close();
        }
    }
}
