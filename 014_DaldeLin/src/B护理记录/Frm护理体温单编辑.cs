/*
 * Edits one patient's temperature, pulse and respiration readings for one day, at six times four
 * hours apart. The caller passes a one-row header table, its own readings table and the header
 * strings. Reading finds the row of a time slot for the date picker's day, Form_Load fills the
 * eighteen boxes from those rows, and button1_Click writes the boxes back slot by slot. Each row
 * is saved or deleted through the database helpers and changed in the caller's table in the same
 * step, so the caller sees the result without copying. Closing with OK makes the caller reload the
 * readings.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace DaldeLin.B护理记录
{
    public partial class Frm护理体温单编辑 : Form
    {
        /// <summary>
        /// One header row for the patient; only Rows[0]["zyh"] is read, for new readings.
        /// </summary>
        private readonly DataTable _dt1;
        /// <summary>
        /// The caller's readings table, held by reference, so rows added, changed or deleted here
        /// also change in the caller's table.
        /// </summary>
        private readonly DataTable _dt2;
        private readonly string[] _strArr;
        private int _num;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private Button button1;
        private Button button2;
        private Label label1;
        private Label label2;
        private Label label3;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private Label label4;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox1;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox2;
        private Label label5;
        private Label label6;
        private TorbeTro.MyControl.MyComboBox myComboBox2;
        private Label label7;
        private Label label8;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker1;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private Label label9;
        private Label label10;
        private Label label11;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox3;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox4;
        private GroupBox groupBox1;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox5;
        private Label label12;
        private Label label13;
        private Label label14;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox6;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private TorbeTro.MyControl.MyComboBox myComboBox3;
        private Label label19;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox7;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox8;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox9;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox10;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox11;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox12;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox13;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox14;
        private Label label30;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox15;
        private Label label31;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox16;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox17;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox18;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox19;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox20;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox21;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox22;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox23;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox24;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox25;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox26;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox27;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox28;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox29;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox30;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox31;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox32;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox33;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox34;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox35;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox36;
        private Label label32;
        private Label label33;
        private Label label34;
        private Label label35;
        private Label label36;
        private Label label37;
        private Label label38;
        private Label label39;
        private Label label40;
        private Label label41;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private GroupBox groupBox2;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox37;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox38;
        private Label label42;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox39;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox40;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox41;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox42;
        private GroupBox groupBox3;
        private TorbeTro.MyControl.MyComboBox myComboBox4;
        private Label label43;
        private Label label44;
        private Label label45;
        private Label label46;
        private Label label47;
        private Label label48;
        private Label label49;
        private Label label50;
        private TorbeTro.MyControl.MyComboBox myComboBox5;
        private Label label51;
        private Label label52;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private Label label53;
        private TorbeTro.MyControl.MyTextBox myTextBox4;
        private Label label54;
        private Label label55;
        private Label label56;
        private Label label57;
        private TorbeTro.MyControl.MyComboBox myComboBox6;
        private TorbeTro.MyControl.MyComboBox myComboBox7;
        private TorbeTro.MyControl.MyComboBox myComboBox8;
        private TorbeTro.MyControl.MyComboBox myComboBox9;
        private TorbeTro.MyControl.MyComboBox myComboBox10;
        private TorbeTro.MyControl.MyComboBox myComboBox11;
        private TorbeTro.MyControl.MyTextBox myTextBox5;
        private readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();
        private IContainer components = null;

        public Frm护理体温单编辑(DataTable dt1, DataTable dt2, string[] strArr)
        {
            _dt2 = dt2;
            _dt1 = dt1;
            _strArr = strArr;
            InitializeComponent();
        }

        private void Form_Shown(object sender, EventArgs e)
        {
            // Input starts in the first box, the 02时 temperature.
            myTextNumBox2.Focus();
        }

        /// <summary>The boxes of the six times of a day (02, 06 ... 22时): 体温, 脉搏, 呼吸 each.</summary>
        private TorbeTro.MyControl.MyTextNumBox[] Boxes => new[] { myTextNumBox2, myTextNumBox3, myTextNumBox4, myTextNumBox5, myTextNumBox6, myTextNumBox7,
            myTextNumBox8, myTextNumBox9, myTextNumBox10, myTextNumBox11, myTextNumBox12, myTextNumBox13, myTextNumBox14, myTextNumBox15, myTextNumBox16,
            myTextNumBox17, myTextNumBox18, myTextNumBox19 };

        /// <summary>
        /// Column for each of the three boxes of a time, in box order: Boxes index i*3+k is time i
        /// and field k, so index 7 is time 2 (10时) and mb, which is myTextNumBox9. Boxes builds a
        /// new array on every access.
        /// </summary>
        private static readonly string[] Fields = { "tw", "mb", "hx" };

        /// <summary>The patient's (dt1) reading (dt2) of the chosen day at the i-th time; its hour (sj) falls in that time's place of the chart.</summary>
        private DataRow Reading(int i)
        {
            // sj/4%6 maps an hour to a slot: 10 gives 2, 22 gives 5, hours 0 to 3 give 0, and 24
            // gives 6 % 6 = 0 again. Deleted rows are skipped because their values can't be read,
            // and if a slot holds more than one row, the first match wins.
            foreach (DataRow dr in _dt2.Rows)
                if (dr.RowState != DataRowState.Deleted && Convert.ToDateTime(dr["rq"]).Date == myDateTimePicker1.Value.Date && TorbeTro.SelteVia.ZnGeneral.GetValueInt(dr["sj"]) / 4 % 6 == i) return dr;
            // No reading on that day for that time.
            return null;
        }

        /// <summary>The chosen day's readings in the boxes (the day starts as today).</summary>
        private void Form_Load(object sender, EventArgs e)
        {
            // Reading(i) runs once per box, three times per slot; a missing reading or a DBNull
            // value leaves the box empty.
            for (int i = 0; i < 6; i++)
                for (int k = 0; k < 3; k++) Boxes[i * 3 + k].Text = Reading(i)?[Fields[k]].ToString() ?? "";
        }

        /// <summary>Saves the day's readings into the caller's table and HL_TWD2: a time with values is added or changed, an emptied one deleted.</summary>
        private void button1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 6; i++)
            {
                // Looked up before this pass changes anything; rows deleted in earlier passes are
                // skipped, so each slot finds only its own row.
                DataRow dr = Reading(i);
                // A slot counts as empty only when all three boxes are blank after trimming; a
                // single value keeps the row, with the other two fields null.
                bool empty = Boxes[i * 3].Text.Trim() == "" && Boxes[i * 3 + 1].Text.Trim() == "" && Boxes[i * 3 + 2].Text.Trim() == "";
                if (empty)
                {
                    // The database row is removed first, then the table row is marked deleted;
                    // AcceptChanges at the end drops it from the caller's table.
                    if (dr != null) { TorbeTro.MyDataConnection.RunSqlCommon.RunDataDel(dr); dr.Delete(); }
                    continue;
                }
                // isNew is passed to Save and also decides whether the row is added to _dt2 after
                // the save.
                bool isNew = dr == null;
                if (isNew)
                {
                    // The new row stays detached until Rows.Add after Save, so Reading can't find
                    // it during this loop.
                    dr = _dt2.NewRow();
                    dr["zyh"] = _dt1.Rows[0]["zyh"];
                    dr["rq"] = myDateTimePicker1.Value.Date;
                    // Hour 2+4*i brings the row back to slot i in Reading: i=5 gives 22, and
                    // 22/4%6 = 5.
                    dr["sj"] = 2 + 4 * i;
                }
                // Blank boxes store DBNull and filled ones the GetValueDecimal value; all three
                // fields are written, so clearing one box clears that value in an existing row.
                for (int k = 0; k < 3; k++)
                    dr[Fields[k]] = Boxes[i * 3 + k].Text.Trim() == "" ? DBNull.Value : (object)TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(Boxes[i * 3 + k].Text);
                // The table is named as the readings table before Save receives the row.
                _dt2.TableName = "HL_TWD2";
                DaldeLin.FrmBl.MyBlClass.Save(dr, isNew);
                // Added only after Save; AcceptChanges below then marks it unchanged along with
                // the other rows.
                if (isNew) _dt2.Rows.Add(dr);
            }
            // Marks every row Unchanged and removes the deleted ones, so the caller's table
            // matches what was saved; if Save throws partway, the earlier slots are already saved
            // and this line is not reached.
            _dt2.AcceptChanges();
            // Setting DialogResult closes the modal dialog, and the browser then reloads the
            // readings.
            DialogResult = DialogResult.OK;
        }
    }
}
