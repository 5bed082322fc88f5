/*
 * Changes the billing time of one fee line. The constructor keeps the row, runs initialisation and
 * hands the form and row to FunDataRowToControl. On OK the picker value is written into the row's
 * "zy_zxsj" column as text, and the row's whole table goes to ZyQuery.SaveLines with "修改". Only a
 * successful save gives the caller OK.
 */
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using Configuration.Models;

namespace ZenriRix.FrmFsz
{
    public partial class Frm修改记账时间 : Form
    {
        /*成员变量 */
        /*========================*/
        private readonly DataRow _row;

        private TextBox textBox1;
        private Label label1;
        private TextBox textBox2;
        private Label label2;
        private TextBox textBox3;
        private Label label3;
        private TextBox textBox4;
        private Label label4;
        private TextBox textBox5;
        private Label label5;
        private Label label6;
        private Button button1;
        private Button button2;
        private DateTimePicker dateTimePicker1;
        private System.ComponentModel.IContainer components = null;

        /*构造函数 */
        /*================*/
        public Frm修改记账时间(DataRow row)
        {
            // The row is stored first, because initialisation reads it to show the current billing
            // time.
            _row = row;
            Oll010O0lOlOOllO0l0();
            new valvalio.MyClass.MyCommon().FunDataRowToControl(this, _row);
        }

        /// <summary>Saves the fee line with the new billing time.</summary>
        private void Ok_Click(object sender, System.EventArgs e)
        {
            // "HH" gives a 24-hour clock, so half past two in the afternoon is stored as
            // "14:30:00".
            _row["zy_zxsj"] = dateTimePicker1.Value.ToString("yyyy-MM-dd HH:mm:ss");
            // The row is edited in place, so the caller's table holds the new time even when this
            // save fails.
            if (ZenriRix.Cls.ZyQuery.SaveLines(_row.Table, "修改")) DialogResult = DialogResult.OK;
        }
        /*functions*/
        /*&&&&&&&&&&&*/

    }
}
