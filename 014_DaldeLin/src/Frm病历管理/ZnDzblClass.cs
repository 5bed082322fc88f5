/*
 * Helper whose filler loads the names of one JC_DICT dictionary type into a combo box, using the
 * 13.医生 type when no type is given.
 */
using System;
using BraraRen.MyContral;
using System.Windows.Forms;
namespace DaldeLin.Frm病历管理
{
    public partial class ZnDzblClass
    {
        readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();

        public void Pic_MouseEnter(object sender, EventArgs e)
        {
        }

        public void pic_MouseLeave(object sender, EventArgs e)
        {
        }

        public void ButRpicAdd_Click(object sender, EventArgs e)
        {
        }

        public void PicDelect_Click(object sender, EventArgs e)
        {
        }

        public void ButRpicZoom_Click(object sender, EventArgs e)
        {
        }

        public void D_ysComBox(ComboBox comboBox1)
        {
            D_ysComBox(comboBox1, "13.医生");
        }

        /// <summary>Fills the combo with the names of one dictionary type ("13.医生": JC_DICT type 13).</summary>
        public void D_ysComBox(ComboBox comboBox1, string strType)
        {
            // Cleared first, so calling again does not duplicate entries.
            comboBox1.Items.Clear();
            // Only the part before the first '.' is matched, and names are added in code order.
            foreach (System.Data.DataRow dr in TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select JC_DICTMC from JC_DICT where JC_DICTYY=@yy order by JC_DICTBM",
                new[] { new System.Data.SqlClient.SqlParameter("@yy", strType.Split('.')[0]) }).Rows) comboBox1.Items.Add(dr[0].ToString());
        }
    }
}
