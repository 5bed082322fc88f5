/*
 * A Windows form that takes one prescription row and a table of its charge items and runs
 * outpatient budget, settlement and void calls through `_mi`. On load it fills the patient header
 * from the prescription row. It also binds the items to the grid, after dropping rows whose
 * `xy_se` is 0. A card-number lookup fills the patient and balance boxes. Budget and settlement
 * need the personal code that only this lookup sets, and both write the returned first row into
 * the settlement boxes. Settlement sets `_isJs` and `_decYbjz`, while budget and void reset them.
 * The exit button reads both to decide whether to ask before closing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using valvalio.MyContral;
using TorbeTro;
using TorbeTro.SelteVia;
namespace SelraNia.FrmMz
{
    public partial class FrmJxMzzb : Form
    {
        /// <summary>
        /// Set to true only by a successful settlement call, and set back to false by budget or a
        /// successful void.
        /// </summary>
        public bool _isJs { get; set; }
        /// <summary>
        /// Sum of the family-account payment and the outpatient pooled payment shown after
        /// settlement; it is 0 whenever `_isJs` is reset.
        /// </summary>
        public decimal _decYbjz { get; set; }
        public Hashtable _hs { get; set; }
        /// <summary>
        /// Prescription header row; `cf_xm`, `cf_cfrq` and `cf_cfh` are read from it, and the whole
        /// row is passed to the budget and settlement calls.
        /// </summary>
        private readonly DataRow _drCfmxbx;
        private readonly DataTable _dtYpCfq;
        private readonly BindingSource _bsYpCfq = new BindingSource();
        /// <summary>
        /// Table key used both to build the grid layout and to open the column-setting dialog, so
        /// both must use the same key.
        /// </summary>
        private const string _strTable = "zy_cfq";
        private readonly MyClass.MyIclass _mi = new MyClass.MyIclass();
        public FrmJxMzzb(DataRow drCfmxbx, DataTable dtCfq)
        {
            this._drCfmxbx = drCfmxbx;
            // Works on a copy, so the row removals in `GridShow` and the upper-cased column names
            // never reach the caller's table.
            this._dtYpCfq = dtCfq.Copy();
            foreach (DataColumn c in _dtYpCfq.Columns)
            {
                c.ColumnName = c.ColumnName.ToUpper();
            }
            InitializeComponent();
        }
       
        private void FrmDwrysetEditLoad(object sender, EventArgs e)
        {
            TextShow();
            GridShow();
        }
        #region 加载基本方法
        private void TextShow()
        {
            // Defaults the arrival-state list to its first item, "1.危".
            this.T来院状态.Text = this.T来院状态.GetItemText(this.T来院状态.Items[0]);
            this.T姓名.Text = this._drCfmxbx["cf_xm"].ToString();
            this.T就诊时间.Text = ZnGeneral.GetValueDateTime(_drCfmxbx["cf_cfrq"]).ToString("yyyy-MM-dd");
            this.T主治医生.Text = "";
        }
        private void GridShow()
        {
            // The matching rows are collected into an array first, then removed, so `Rows` is
            // never changed while it is being enumerated.
            DataRow[] drs = this._dtYpCfq.Select("xy_se=0");
            foreach (DataRow dr in drs)
            {
                this._dtYpCfq.Rows.Remove(dr);
            }
         
            this._bsYpCfq.DataSource = _dtYpCfq;
            SetGrid();
        }
        private void SetGrid()
        {
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsYpCfq, _strTable);
        }
        #endregion
        private void myC1FlexGrid1_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // Runs after every data refresh of the grid, passing the `xy_je` and `xy_se` columns
            // to `AddRowHj`.
            MyC1GridClass.AddRowHj(myC1FlexGrid1, new string[] { "xy_je", "xy_se" }, true);
        }
       
        private void FrmMzybEditShown(object sender, EventArgs e)
        {
            this.T医疗证号.Focus();
        }
        private void B疾病代码_Click(object sender, EventArgs e)
        {
            // `zjm` is aliased to `PY` so the result's column names match the `BM,MC,PY` list
            // handed to the dictionary dialog.
            var dtFieldRea = TorbeTro.MyDataConnection.MySql.GetDataTable("BM,MC,zjm AS PY", "tb_icd10mc");
            string[] strcow = "BM,MC,PY".Split(new[] { ',' });
            TorbeTro.ZnForm.Frm调字典表 fwrzb = new TorbeTro.ZnForm.Frm调字典表(strcow, "tb_icd10mc", ref dtFieldRea);
            if (fwrzb.ShowDialog() == DialogResult.OK)
            {
                DataRow dr = fwrzb._drRun;
                // Only the trimmed code is stored; on cancel the disease code keeps its previous
                // text.
                this.T疾病代码.Text = dr["BM"].ToString().Trim() ;
            }
            fwrzb.Dispose();

        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myButtonPelmenia6_Click(object sender, EventArgs e)
        {
            // Patient and settlement boxes are cleared before validating, so an empty card number
            // or a failed lookup never leaves the previous patient's data on screen.
            this.T姓名.Text = "";
            this.T性别.Text = "";
            this.T年龄.Text = "";
            this.T个人编号.Text = "";
            this.T家庭编码.Text = "";
            this.T身份证号.Text = "";
            this.T住址.Text = "";
            this.T参合状态.Text = "";
            this.T家庭帐户金额.Text = "";
            this.T门诊大病金额.Text = "";
            this.T门诊金额.Text = "";
            this.T住院金额.Text = "";
            JsEmpty();
            string ss = this.T医疗证号.Text.Trim();
            if (string.IsNullOrEmpty(ss))
            {
                this.T医疗证号.Focus();
                ZnGeneral.JbMess("录入医疗证号后才能查询!");
                return;
            }
            DataTable dt = _mi.JxQueryJtxx(ss);
            // A null or empty result ends the lookup silently, with the boxes left blank.
            if (dt != null && dt.Rows.Count > 0)
            {
                var frm = new FrmSelRy(dt);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    DataRow dr = frm._drRun;
                    if (dr != null)
                    {
                        // The chosen row is read by these exact column names; a missing one would
                        // throw.
                        this.T姓名.Text = dr["人员姓名"].ToString().Trim();
                        this.T个人编号.Text = dr["人员编码"].ToString().Trim();
                        this.T性别.Text = dr["性别"].ToString().Trim();
                        this.T年龄.Text = dr["年龄"].ToString().Trim();
                        this.T参合状态.Text = dr["参合状态"].ToString().Trim();
                        this.T家庭编码.Text = dr["家庭编码"].ToString().Trim();
                        this.T身份证号.Text = dr["身份证号"].ToString().Trim();
                        this.T住址.Text = dr["地址"].ToString().Trim();
                        this.T家庭帐户金额.Text = dr["家庭帐户金额"].ToString().Trim();
                        this.T门诊金额.Text = dr["门诊金额"].ToString().Trim();
                        this.T门诊大病金额.Text = dr["门诊大病金额"].ToString().Trim();
                        this.T住院金额.Text = dr["住院金额"].ToString().Trim();
                         
                    }

                }
                frm.Dispose();
            }
        }
       
        private void TQuery_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the Enter key ('\r') starts the lookup; other keys are typed normally.
            if (e.KeyChar == '\r')
            {
                myButtonPelmenia6_Click(sender, new EventArgs());
            }
        }

        private void B表列_Click(object sender, EventArgs e)
        {
            if (MyC1GridClass.ButGridColSet(_strTable, myC1FlexGrid1) == DialogResult.OK)
                SetGrid();
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // Closes without asking only after a settlement whose paid total is above zero; a
            // settlement paying 0 + 0 still prompts.
            if (_isJs&&_decYbjz>0)
            {
                this.Close();
            }
            else
            {
                if (ZnGeneral.JbMess("当前还没有门诊结算，仍要退出吗？","yesno"))
                {
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Passes only when the read-only personal code has been filled by a lookup; on success it
        /// also clears the previous settlement boxes.
        /// </summary>
        private bool IsJsCheck()
        {
            bool blRes = false;
            if (string.IsNullOrEmpty(this.T个人编号.Text.Trim()))
            {
                ZnGeneral.JbMess("请录入医疗证号查询后继续!");
                this.T医疗证号.Focus();
            }
            else
            {
                JsEmpty();
                blRes = true;
            }
            return blRes;
        }
        private void B门诊统筹预算_Click(object sender, EventArgs e)
        {
            // Flags are reset before validation, so running a budget after a settlement marks the
            // form as unsettled even if the budget call then fails.
            _isJs = false;
            _decYbjz = 0;
            if(IsJsCheck())
            {
                // The disease code is cut at the first tab, and the arrival state at the first
                // space; "3.一般" has no space and is passed whole.
                DataTable dt = _mi.JxJsMzTcYs(this._drCfmxbx, this._dtYpCfq, this.T个人编号.Text.Trim(),
                    this.T疾病代码.Text.Trim().Split(new[] { '\t' })[0], this.T来院状态.Text.Split(new[] { ' ' })[0],
                    "1");
                if (dt != null && dt.Rows.Count > 0)
                {
                    JsShow(dt);
                    ZnGeneral.JbMess("门诊统筹预算成功!",1);
                }
            }
        }

        private void B门诊统筹结算_Click(object sender, EventArgs e)
        {
            // Unlike budget, the flags are not reset here, so a failed settlement keeps the
            // earlier flags while `IsJsCheck` has already blanked the boxes.
            if (IsJsCheck())
            {
                DataTable dt = _mi.JxJsMzTcJs(this._drCfmxbx, this._dtYpCfq, this.T个人编号.Text.Trim(),
                    this.T疾病代码.Text.Trim().Split(new[] { '\t' })[0], this.T来院状态.Text.Split(new[] { ' ' })[0],"1",
                    this.T医疗证号.Text.Trim());
                if (dt != null && dt.Rows.Count > 0)
                {
                    JsShow(dt);
                    _isJs = true;
                    // Taken from the text just shown by `JsShow`; for example, a family-account
                    // value of "12.50" and a pooled value of "30" give 42.50.
                    _decYbjz = ZnGeneral.GetValueDecimal(this.T家庭账户支付.Text.Trim()) +
                               ZnGeneral.GetValueDecimal(this.T门诊统筹支付.Text.Trim());
                    ZnGeneral.JbMess("门诊统筹结算成功!", 1);
                }
            }
        }

        private void B门诊结算作废_Click(object sender, EventArgs e)
        {
            // The outpatient code comes from `MZBM` after budget or settlement, or from manual
            // entry after a double-click.
            string ss = this.T门诊编码.Text.Trim();
            if (string.IsNullOrEmpty(ss))
            {
                ZnGeneral.JbMess("当前患者还没有结算!");
                return;
            }
            // Flags and boxes are reset only when the void call returns true.
            if (_mi.JxJsJtDel(ss))
            {
                _isJs = false;
                _decYbjz = 0;
                JsEmpty();
            }
        }
        private void JsShow(DataTable dtJtYs)
        {
             
            // Only the first row of the result is shown.
            if (dtJtYs != null && dtJtYs.Rows.Count > 0)
            {
                this.T门诊编码.Text = GetJsValue(dtJtYs,"MZBM");
                this.T总费用.Text = GetJsValue(dtJtYs, "ZFY");
                this.T补偿比例.Text = GetJsValue(dtJtYs, "BSBL");
                this.T可补偿药费.Text = GetJsValue(dtJtYs, "KBSYF");
                this.T西药费.Text = GetJsValue(dtJtYs, "XYF");
                this.T起付线.Text = GetJsValue(dtJtYs, "QFX");
                this.T可补偿医疗费.Text = GetJsValue(dtJtYs, "KBSYLF");
                this.T中药费.Text = GetJsValue(dtJtYs, "ZYF");
                this.T其他费用.Text = GetJsValue(dtJtYs, "QTFY");
                this.T家庭账户支付.Text = GetJsValue(dtJtYs, "JTZFZF");
                this.T检查费.Text = GetJsValue(dtJtYs, "JCF");
                this.T个人自付.Text = GetJsValue(dtJtYs, "GRZF");
                this.T民政求助费.Text = GetJsValue(dtJtYs, "MZJZF");
                this.T治疗费.Text = GetJsValue(dtJtYs, "ZLF");
                this.T门诊统筹支付.Text = GetJsValue(dtJtYs, "MZTCZF");
                
            }
        }
        private void JsEmpty()
        {
            this.T门诊编码.Text = "";
            this.T总费用.Text = "";
            this.T补偿比例.Text = "";
            this.T可补偿药费.Text = "";
            this.T西药费.Text = "";
            this.T起付线.Text = "";
            this.T可补偿医疗费.Text = "";
            this.T中药费.Text = "";
            this.T其他费用.Text = "";
            this.T家庭账户支付.Text = "";
            this.T检查费.Text = "";
            this.T个人自付.Text = "";
            this.T民政求助费.Text = "";
            this.T治疗费.Text = "";
            this.T门诊统筹支付.Text = "";
              
        }
        /// <summary>
        /// Reads row 0, so callers must ensure at least one row; a missing column yields an empty
        /// string.
        /// </summary>
        private string GetJsValue(DataTable dtJs, string strFiel)
        {
            if (dtJs.Columns.Contains(strFiel))
            {
                return dtJs.Rows[0][strFiel].ToString();
            }
            return "";
        }
        private void T门诊编码_DoubleClick(object sender, EventArgs e)
        {
            // Makes the outpatient code editable; nothing in this form sets it back to read-only.
            this.T门诊编码.ReadOnly = false;
        }

        private void B打印门诊补偿单_Click(object sender, EventArgs e)
        {
            // Printing is keyed only by the prescription number and runs whatever the settlement
            // state.
            MyClass.MyJxPrt.PrtMzJsd(_drCfmxbx["cf_cfh"].ToString());
        }
    }
}
