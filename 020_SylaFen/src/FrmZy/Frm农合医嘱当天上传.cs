/*
 * Lists the current department's inpatients whose payment type is 黔合 or 百合 and opens the daily fee
 * upload for the chosen one. Refresh loads the rows into a DataTable behind one BindingSource
 * shared by the grid, the keyword search, the category filter and the upload handler. It then adds
 * a boolean 当天上传 column per row, which drives the grid's owner-drawn row colouring and is set to
 * true after a successful upload dialog. Loading runs once on Load, and filtering by category
 * waits until a table exists.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using TorbeTro.MyControl;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using SylaFen.Class;
using valvalio.MyClass;
using WeifenLuo.WinFormsUI.Docking;

namespace SylaFen.FrmZy
{
    public partial class Frm农合医嘱当天上传 : DockContent
    {
        /// <summary>
        /// Stays null until the first refresh; the category filter checks this before setting a
        /// filter.
        /// </summary>
        private DataTable _dtZyxx;
        private readonly BindingSource _bsZyxx = new BindingSource();

        /// <summary>
        /// Passed to the grid helper as the table key when the grid is laid out.
        /// </summary>
        private const string _strTable = "GZ_traceQueryTargetE1";
        private readonly MyCommon _myCommon = new MyCommon();

        public Frm农合医嘱当天上传()
        {
            InitializeComponent();
        }

        private void FrmZydj_Load(object sender, EventArgs e)
        {
            toolStripLabel1.Text = @"科室：" + ZnPublicClass.StrKs;
            // Loads the rows as soon as the form opens, with the department already shown in the
            // label.
            B刷新_Click(sender, e);
        }

        private void ButExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void SetGrid()
        {
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsZyxx, _strTable);
            myC1FlexGrid1.DrawMode=DrawModeEnum.OwnerDraw;
        }

        private void myC1FlexGrid1_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // Colours each row from the 当天上传 value of the row bound to that cell.
            MyC1GridClass.MyC1FlexGridRowColor(ref myC1FlexGrid1, "当天上传,!=,TRUE,B,V", _bsZyxx, e);
        }

        private void FrmZydj_Shown(object sender, EventArgs e)
        {
            T检索.Focus();
        }

        private void T检索_TextChanged(object sender, EventArgs e)
        {
            _myCommon.BsQuery(T检索.Text, new[] { "name", "medicalNo", "personId", "hosNo", "bedNo", "COMPENSATIONINDEX" }, _bsZyxx);
        }

        private void B帮助(object sender, EventArgs e)
        {
            ZnGeneral.JbMess("1、根据 病人姓名、医疗证号、个人代码、住院号、床位号、住院就医号 关键字智能检索。\r\n2、红色文字表示未进行住院登记患者。");
        }

        private void B全部显示_Click(object sender, EventArgs e)
        {
            // Clearing the text fires TextChanged, so the keyword search runs again with an empty
            // string before the filter is removed.
            T检索.Text = "";
            _bsZyxx.RemoveFilter(); _bsZyxx.MoveFirst();
            T检索.Focus();
        }

        private void B刷新_Click(object sender, EventArgs e)
        {
            // Input dates are cut to their first 10 characters through the database-specific
            // substring helper; arg2 to arg9 are returned as empty strings.
            string mysql1 = string.Format("SELECT a.id,a.cf_ybjz, B.year1,B.areaId,B.personId,B.hospitalCode,a.cf_fkfs as GZNHFL,D.HISMC AS ZT,a.zy_zyh AS hosNo,{0} as inDate,{1} as outDate,c.xx_rykb as inClass,c.xx_cykb as outClass,a.zzys as doctor,c.xx_rysqk as inState,c.xx_xph as outState,c.xx_ryzd as disease,c.xx_rykb as areaNo,c.xx_rybs as roomNo,c.xx_cwh as bedNo,b.arg0 as arg0,b.arg1 as arg1,'' as arg2,'' as arg3,'' as arg4,'' as arg5,'' as arg6,'' as arg7,'' as arg8,'' as arg9,b.compensationIndex,c.xx_xm as name,c.xx_ylzh as medicalNo,c.xx_swrq as RYSX ", MySql.SqlSubString("c.xx_ryrq", 1, 10), MySql.SqlSubString("c.xx_cyrq", 1, 10));
            mysql1 += " FROM ((zy_fzxxb a left join GZ_NHMAIN b  on a.zy_zyh=b.zy_zyh) left join tb_blfzxx1 c on a.zy_zyh=c.xx_zyh) LEFT JOIN (SELECT * FROM GZ_NHDICT WHERE lb='ZYJS') D ON B.ZT=D.BM ";
            // The department name has single quotes doubled so it can sit inside the SQL literal;
            // a null department becomes an empty string.
            mysql1 += string.Format(" where (a.ybbs<1) and (a.cf_fkfs='黔合' or a.cf_fkfs='百合') and c.XX_CYKB='{0}' order by a.ID DESC", (ZnPublicClass.StrKs ?? "").Replace("'", "''"));
            _dtZyxx = RunSqlCommon.GetDataTableSql(mysql1.ToUpper());
            // The columns are made writable so that 当天上传 can be set here and later by the upload
            // handler.
            foreach (DataColumn column in _dtZyxx.Columns)
            {
                column.ReadOnly = false;
            }
            if (!_dtZyxx.Columns.Contains("当天上传"))
            {
                _dtZyxx.Columns.Add("当天上传", typeof(Boolean));
            }
            foreach (DataRow drTemp in _dtZyxx.Rows)
            {
                // One extra query per row: if ZY_CFQ has any row matching the condition built from
                // the row id, 当天上传 is false, otherwise true.
                DataTable dt = RunSqlCommon.GetDataTableSql(string.Format("SELECT TOP 1 ID FROM ZY_CFQ WHERE {0}", MyClass.GetNotScWhere(drTemp["id"].ToString())));
                if (dt.Rows.Count > 0)
                {
                    //表示有医嘱记录
                    drTemp["当天上传"] = false;
                }
                else
                {
                    drTemp["当天上传"] = true;
                }
            } 
            _bsZyxx.DataSource = _dtZyxx;
            SetGrid();
        }

        private void B住院费用上传_Click(object sender, EventArgs e)
        {
            DataRow dtTemp = IsNull();
            if (dtTemp != null)
            {
                // An empty compensationIndex stops the upload with a message before the dialog
                // opens.
                if (string.IsNullOrEmpty(dtTemp["compensationIndex"].ToString().Trim()))
                {
                    ZnGeneral.JbMess("该患者还没有进行住院登记！"); return;
                }
                Frm住院费用上传 frm = new Frm住院费用上传(dtTemp);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    dtTemp["当天上传"] = true;
                }
                frm.Dispose();
                // Commits the edit to 当天上传 through the BindingSource.
                _bsZyxx.EndEdit();
            }
        }

        /// <summary>
        /// Returns the row under the grid's current position, or shows a prompt and returns null
        /// when nothing is selected.
        /// </summary>
        private DataRow IsNull()
        {
            DataRowView drPatient = _bsZyxx.Current as DataRowView;
            if (null == drPatient)
            {
                ZnGeneral.JbMess(@"请选择记录后继续！"); return null;
            }
            return drPatient.Row;
        }

        private void T农合分类_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_dtZyxx != null)
            {
                // Puts the selected category, 黔合 or 百合, into a BindingSource filter on the GZNHFL
                // column.
                _bsZyxx.Filter = $"GZNHFL='{T农合分类.Text}'";
                _bsZyxx.MoveFirst();
            }
        }

        private void myC1FlexGrid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            B住院费用上传_Click(sender, e);
        }
    }
}
