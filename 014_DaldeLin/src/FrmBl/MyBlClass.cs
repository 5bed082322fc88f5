using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using TorbeTro.MyControl;
namespace DaldeLin.FrmBl
{
    /// <summary>
    /// Shared helper whose static table and common helper are used by every caller in the process.
    /// </summary>
    public class MyBlClass
    {
        private static DataTable _dtBlfzxx1;
        static readonly valvalio.MyClass.MyCommon Mycommon=new valvalio.MyClass.MyCommon();

        /// <summary>The template categories (TB_KBTYPE) of the records, ordered for the trees.</summary>
        public static DataTable GetKbType()
        {
            DataTable dt = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from TB_KBTYPE order by lx,xh");
            dt.TableName = "TB_KBTYPE";
            return dt;
        }

        /// <summary>One node a type (lx), under it one node a category (mc, the row in Tag).</summary>
        public static void FillTree(TreeView tv, DataTable dt)
        {
            tv.Nodes.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                string lx = dr["lx"].ToString();
                TreeNode tn = tv.Nodes.ContainsKey(lx) ? tv.Nodes[lx] : tv.Nodes.Add(lx, lx);
                tn.Nodes.Add(dr["mc"].ToString()).Tag = dr;
            }
            tv.ExpandAll();
        }

        /// <summary>Lays a container's undocked fields out in rows (the long forms' designers use it instead of one position a field).</summary>
        public static void Flow(Control p, int iWidth)
        {
            int x = 8, y = 8;
            foreach (Control c in p.Controls)
            {
                if (c.Dock != DockStyle.None) continue;
                int w = c is Label ? 70 : c is ButtonBase ? (c.Text.Length > 0 ? 75 : 30) : 110;
                if (x + w > iWidth) { x = 8; y += 27; }
                c.SetBounds(x, y, w, 21);
                x += w + 4;
            }
        }
    }
}
