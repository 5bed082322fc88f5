/*
 * Lists specimen records from JL_JLZB that are not yet marked 已接收, shows them in a grid through a
 * BindingSource, and marks the selected one as received. LoadData fills _objTbTZ from the database
 * and points the BindingSource and the grid at it, so the grid's selection and Receive_Click work
 * on the same current row. Receive_Click copies the groupBox1 editors into that row, stamps
 * status, receiver and time, saves the whole table and then reloads. Once the save has stored 已接收,
 * the reload query no longer returns that row, so it drops out of the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.MyControl;
using valvalio.MyClass;

namespace EvlaRix.Frm
{
    public partial class Frm接收标本 : DockContent
    {
        private DataTable _objTbTZ;
        private DataTable _objTB被检者;
        private DataTable _objTb送检者;
        private DataTable _objTb送检单位;

        private MyPanel myPanel1;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private MyC1FlexGrid myC1FlexGrid1;
        private Label label1;
        private MyComboBox myComboBox1;
        private MyTextBox myTextBox1;
        private Label label2;
        private Label label3;
        private MyNumericUpDown myNumericUpDown1;
        private MyTextBox myTextBox2;
        private Label label4;
        private MyComboBox myComboBox2;
        private Label label5;
        private MyComboBox myComboBox3;
        private Label label6;
        private MyComboBox myComboBox4;
        private Label label7;
        private MyTextBox myTextBox3;
        private Label label8;
        private Label label9;
        private MyTextBox myTextBox4;
        private Label label10;
        private Label label11;
        private MyComboBox myComboBox5;
        private Label label12;
        private MyDateTimePicker myDateTimePicker1;
        private ButtonFrame buttonFrame1;
        private ButtonFrame buttonFrame2;
        private MyComboBox myComboBox6;
        private Label label13;
        private MyNumericUpDown myNumericUpDown2;
        private Label label14;
        private Label label15;
        private Panel panel1;
        private MyTextBox myTextBox5;
        private Label label16;
        private MyTextBox myTextBox6;
        private Label label17;
        private MyTextBox myTextBox7;
        private Label label18;
        private MyTextBox myTextBox8;
        private Label label19;
        private MyTextBox myTextBox9;
        private Label label20;
        private MyNumericUpDown myNumericUpDown3;
        
        private readonly MyCommon _objMyCommon = new MyCommon();
        private readonly BindingSource _objBSourceTZ = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        public Frm接收标本()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closing a DockContent removes it from the dock panel; reopening it needs a new instance.
        /// </summary>
        /// <summary>Specimens sent and not yet received.</summary>
        private void LoadData()
        {
            // The explicit null test is needed because in SQL a null zt makes zt<>@zt unknown
            // rather than true, so records with no status at all would otherwise be left out.
            _objTbTZ = EvlaRix.Class.MyClass.GetTable("JL_JLZB", "zt is null or zt<>@zt", new System.Data.SqlClient.SqlParameter("@zt", "已接收"));
            _objBSourceTZ.DataSource = _objTbTZ;
            // The grid is bound to the BindingSource rather than to the table, so
            // _objBSourceTZ.Current is the row the grid shows as selected.
            myC1FlexGrid1.DataSource = _objBSourceTZ;
        }

        /// <summary>Receives the current specimen: its boxes, the receiver and the time are saved.</summary>
        private void Receive_Click(object sender, EventArgs e)
        {
            // With an empty list there is no current row, and nothing is copied or saved.
            if (!(_objBSourceTZ.Current is DataRowView drv)) return;
            // The three stamps below are written after the editors are copied, so they win over
            // any editor bound to zt, jsr or jsrq.
            EvlaRix.Class.MyClass.ControlToRow(groupBox1, drv.Row);
            drv["zt"] = "已接收";
            drv["jsr"] = TorbeTro.SelteVia.ZnPublicClass.StrCzy;
            drv["jsrq"] = DateTime.Now;
            // The table is reloaded only when Save reports success; on failure the edited row
            // keeps its changes in memory and the grid stays as it is.
            if (EvlaRix.Class.MyClass.Save(_objTbTZ)) LoadData();
        }

        private void Obtnclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
