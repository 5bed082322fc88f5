/*
 * Edits one sq_jtgrb archive, with either a null row (add) or a row of the caller's table (edit).
 * LoadRecord fills the controls from the row. SaveRecord reverses that through SqBind.Fill into
 * one reused model: it inserts once, then updates, and finally copies the saved database row back
 * into the caller's DataRow so the list shows the new values. Closing is always cancelled, so the
 * window survives and is only hidden. The body-mass index is recalculated whenever an input is
 * validated.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using BraraRen.MyContral;
using valvalio.MyClass;
using TorbeTro.SelteVia;
using TorbeTro.Properties;
using valvalio.Properties;
using ZendaDex.Logic;
using ZendaDex.Frm;

namespace ZendaDex.FrmSQ
{
    public partial class FrmAjkGrdaEdit : DockContent
    {
        private ToolStripButton tsbAsh0000, tsbCk,tso;
        private readonly int[] offsets = new int[2];
      
        private DataTable Dt, Dt61, Dt71, TableZd;
        /// <summary>
        /// Null in add mode. In edit mode it is a row of the list's table, which SaveRecord
        /// overwrites in place.
        /// </summary>
        private DataRow DrEdit;
        private DataRow DrSelected;
        private string AshWhere;
        private string strXzqh0000;       //行政区划
        private string AjhAju;
        private readonly string strMode;
        private string StrTo;
        private string StrExtra;
        private readonly RecordManager BllSqJtgrb = new RecordManager();
        /// <summary>
        /// One model reused by every save. SqBind.Fill rewrites it each time, and its id is kept
        /// from the first Add.
        /// </summary>
        private readonly App.Model.PersonalArchive ModelSqJtgrb = new App.Model.PersonalArchive();
        private readonly MyCommon OMy = new MyCommon();
        private FrmGrdaxxBrow FrmGtGrda;

        private Label label1, label2, label3, label4, label5, label6, label7, label8, label9, label10,
            label11, label12, label13, label14, label15, label16, label17, label18, label19, label20,
            label21, label22, label23, label24, label25, label26, label27, label28, label29, label30,
            label31, label32, label33, label34, label35, label36, label37, label38, label39, label40,
            label41, label42, label43, label44, label45, label46, label47;
        private TorbeTro.MyControl.MyComboBox comboBox1, comboBox2, comboBox3, comboBox4, comboBox5, comboBox6, comboBox7,
            comboBox8, comboBox9, comboBox10, comboBox11, comboBox12, comboBox13, comboBox14,
            comboBox15, comboBox16, comboBox17, comboBox18, comboBox19, comboBox20, comboBox21;
        private TorbeTro.MyControl.MyTextBox textBox1, textBox2, textBox3, textBox4, textBox5,
            textBox6, textBox7, textBox8, textBox9, textBox10;
        private TextBox textBox11, textBox12, textBox13, textBox14;
        private TorbeTro.MyControl.MyPanel myPanel1, panelDetail, myPanel2, myPanel3;
        private Panel panel1;
        private TorbeTro.MyControl.MyButtonPelmenia buttonPelmenia1, buttonPelmenia2;
        private valvalio.MyContral.MyMaskedTextBox maskedTextBox1;
        private valvalio.MyContral.MyPictureBox pictureBox1;
        private valvalio.MyContral.MyNumericUpDown numericUpDown1, numericUpDown2, numericUpDown3,
            numericUpDown4, numericUpDown5, numericUpDown6;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker1, dateTimePicker2;
        private Button button1, button2, button3, button4, button5, button6;
        private TabControl tabControl1;
        private TabPage tabPage1, tabPage2;
        private ToolStrip toolStrip1;
        private System.ComponentModel.IContainer components = null;

        public FrmAjkGrdaEdit(DataTable dt, DataRow dr, string strEncryptXzqh, string strModex, FrmGrdaxxBrow frm)
        {
            this.Dt = dt;
            this.DrEdit = dr;
            this.AshWhere = strEncryptXzqh;
            this.strMode = strModex;  //主界面选择的增删改查操作类型，增、改
            FrmGtGrda = frm;
            InitializeComponents();
        }

        private void FrmProxyEdit_HelpRequested(object sender, EventArgs hlpevent)
        {
            ZnGeneral.GetHelp(42);
        }

        private void FrmAjkGrdaEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
           
            // Cancelled whatever the close reason, so closing never disposes the window, and
            // HideClick is the way out.
            e.Cancel = true;
        }

        private void panel22_Scroll(object sender, ScrollEventArgs e)
        {
            // Redraws the detail panel after a scroll.
            panelDetail.Refresh();
        }

        private void input_Validated(object sender, EventArgs e)
        {
            ApplyCalculation();
        }

        private void buttonSecondary_Click(object sender, EventArgs e)
        {
            RunSecondaryAction();
        }

        private void LoadRecord(object sender, EventArgs e)
        {
            SqBind.Show(this, DrEdit);
            // The photo path is read from sq_zp only when there is a row.
            if (DrEdit != null) pictureBox1.ImageLocation = DrEdit["sq_zp"].ToString();
        }

        /// <summary>体质指数 = 体重(kg) / 身高(m)².</summary>
        private void ApplyCalculation()
        {
            // Height is in centimetres, so dividing by 10000 turns cm² into m²; for example 170 cm
            // and 65 kg give 65 / 2.89 = 22.49. A zero height gives 0, which avoids a division by
            // zero.
            numericUpDown3.Value = numericUpDown1.Value > 0 ? Math.Round(numericUpDown2.Value / (numericUpDown1.Value * numericUpDown1.Value / 10000), 2) : 0;
        }

        /// <summary>The id of the archive this window added; a later 保存 updates it.</summary>
        private int newId;

        /// <summary>Saves the archive; a new one takes its archive card number (else the time) as its person code.</summary>
        private void SaveRecord(object sender, EventArgs e)
        {
            // The name is the only required field.
            if (textBox3.Text.Trim() == "")
            {
                ZnGeneral.JbMess("请输入姓名！");
                return;
            }
            SqBind.Fill(this, ModelSqJtgrb, DrEdit);
            ModelSqJtgrb.sq_zp = pictureBox1.ImageLocation;
            // Inserts only on the first save of a new archive. Once newId is set, later saves take
            // the update path.
            if (DrEdit == null && newId == 0)
            {
                // With no archive card number, the person code is the current time to the
                // millisecond as 17 digits.
                ModelSqJtgrb.sq_sfdm = textBox2.Text.Trim() == "" ? DateTime.Now.ToString("yyyyMMddHHmmssfff") : textBox2.Text.Trim();
                // The returned id goes into both the model and newId, so the next Update targets
                // this row.
                ModelSqJtgrb.id = newId = BllSqJtgrb.Add(ModelSqJtgrb);
            }
            else
            {
                BllSqJtgrb.Update(ModelSqJtgrb);
            }
            // Re-reads the row by id and copies it into DrEdit so the caller's grid shows the
            // stored values. Rows[0] throws if the row is gone. In add mode DrEdit stays null, so
            // nothing is copied.
            if (DrEdit != null) DrEdit.ItemArray = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from sq_jtgrb where id=@id",
                new[] { new System.Data.SqlClient.SqlParameter("@id", DrEdit["id"]) }).Rows[0].ItemArray;
            ZnGeneral.JbMess("保存成功！");
        }

        /// <summary>The archive password of the person.</summary>
        private void RunSecondaryAction()
        {
            // Only an existing archive can have a password edited.
            if (DrEdit != null) new FrmAjkGrPassEdit(DrEdit).ShowDialog();
        }

        /// <summary>The ... beside 既往史 / 家族史 / 生活方式: their detail dialog writes the text of the box.</summary>
        private void DetailClick(object sender, EventArgs e)
        {
            // The sender chooses the dialog. Each dialog gets the box's current text through
            // RunStrXx and writes back only on OK. Any sender other than button1 or button2 opens
            // the lifestyle dialog.
            if (sender == button1) { FrmAjkGrdaxxJws f = new FrmAjkGrdaxxJws { RunStrXx = textBox11.Text }; if (f.ShowDialog() == DialogResult.OK) textBox11.Text = f.RunStrXx; }
            else if (sender == button2) { FrmAjkGrdaxxJcs f = new FrmAjkGrdaxxJcs { RunStrXx = textBox12.Text }; if (f.ShowDialog() == DialogResult.OK) textBox12.Text = f.RunStrXx; }
            else { FrmAjkGrdaxxShfs f = new FrmAjkGrdaxxShfs { RunStrXx = textBox13.Text }; if (f.ShowDialog() == DialogResult.OK) textBox13.Text = f.RunStrXx; }
        }

        /// <summary>档案打印: the print choices of the person's archive.</summary>
        private void PrintClick(object sender, EventArgs e)
        {
            // Printing needs a saved row.
            if (DrEdit != null) new FrmSqxxPrint(DrEdit).ShowDialog();
        }

        /// <summary>Closing is refused (FormClosing), so leaving hides the window.</summary>
        private void HideClick(object sender, EventArgs e)
        {
            Hide();
        }

        private void HelpClick(object sender, EventArgs e)
        {
            // Shows the same help as the HelpRequested handler.
            FrmProxyEdit_HelpRequested(sender, e);
        }

    }
}
