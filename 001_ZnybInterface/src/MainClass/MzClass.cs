/*
 * Routes outpatient settlement, insured-person lookup and disease-dictionary selection to
 * whichever settlement interface MyPublic.GetInterfaceEnum reports. For the nullOld interface, the
 * region code from CfPublic.GetYbLx picks further among built-in forms. Plug-in interfaces are
 * reached by reflection: PlugType loads the ZnybI<enum>.dll assembly beside the executable and
 * resolves a type by name, and PlugValue reads a result member such as _decYbjz or _dr off the
 * closed dialog. Dialogs are shown modally, their result is copied out, and then they are
 * disposed. Lookup results are written straight into the FrmRydjEdit text boxes and also returned
 * as a DataRow, while the remaining helpers pick the current BindingSource row, write insurance
 * amounts to zy_fzxxb and fill group box text boxes from a table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;
using TorbeTro.MyControl;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using ZenriRix.Frm;
namespace ZnybInterface.MainClass
{
    public class MzClass
    {
        #region 门诊结算处理
        /// <summary>  
        /// 门诊结算
        /// </summary>
        /// <param name="_drCfmxbx">处方 病人信息</param>
        /// <param name="_dtCfq">处方品种信息</param>
        /// <param name="dYbjsje">医保计算结果</param>
        /// <param name="dtFy">按照规范这是所有费用明细</param>
        public static void Mzsf(DataRow _drCfmxbx, DataTable _dtCfq, ref decimal dYbjsje, DataTable dtFy)
        {
            // The switch has no default, so an interface value with no case here (nhSiChuan, for
            // one) leaves dYbjsje as the caller passed it.
            InterfaceType.InterfaceEnum ienum = MyPublic.GetInterfaceEnum();
            switch (ienum)
            {
                case InterfaceType.InterfaceEnum.ybWelriRen:
                    // Activator picks the constructor matching (DataRow, DataTable), so the
                    // plug-in form needs one. _decYbjz is read whatever DialogResult the dialog
                    // returns, so a cancelled dialog still yields whatever amount the form holds.
                    Form frmYhMzjs = (Form)Activator.CreateInstance(PlugType(ienum, "MelnoVex.YhFrm.FrmYh门诊结算"), _drCfmxbx, _dtCfq);
                    frmYhMzjs.ShowDialog();
                    // Unboxing with (decimal) needs the member to hold exactly a decimal; any
                    // other numeric type throws InvalidCastException.
                    dYbjsje = (decimal)PlugValue(frmYhMzjs, "_decYbjz");
                    frmYhMzjs.Dispose();
                    break;
                case InterfaceType.InterfaceEnum.ybMiteTec:
                    // Same construct, show, read and dispose sequence as the ybWelriRen case,
                    // against this interface's plug-in type.
                    Form frmPzhMzjs = (Form)Activator.CreateInstance(PlugType(ienum, "ElroNex.PzhFrm.FrmPzh门诊结算"), _drCfmxbx, _dtCfq);
                    frmPzhMzjs.ShowDialog();
                    dYbjsje = (decimal)PlugValue(frmPzhMzjs, "_decYbjz");
                    frmPzhMzjs.Dispose();
                    break;
                case InterfaceType.InterfaceEnum.nhQinTang:
                    // Same sequence again; only the type name and the interface enum that picks
                    // the DLL differ.
                    Form frmMzjs = (Form)Activator.CreateInstance(PlugType(ienum, "SolbeRex.MyFrm.Frm门诊结算"), _drCfmxbx, _dtCfq);
                    frmMzjs.ShowDialog();
                    dYbjsje = (decimal)PlugValue(frmMzjs, "_decYbjz");
                    frmMzjs.Dispose();
                    break;
                case InterfaceType.InterfaceEnum.nullOld:
                    string strZnYb = CfPublic.GetYbLx();
                    // Region codes "GZ", "JX" and "GX" have their own forms; any other code,
                    // including empty, falls through to the ObleNor settlement in the last else.
                    if (strZnYb == "GZ")    //判断是否走贵州统一
                    {
                        // FrmGzSel chooses the payer type. A settlement form opens only when it
                        // returns OK, so on cancel dYbjsje keeps the caller's value.
                        IxleRen.FrmXs.FrmGzSel frmGzSel = new IxleRen.FrmXs.FrmGzSel();
                        if (frmGzSel.ShowDialog() == DialogResult.OK)
                        {
                            // The exact text "医保" opens the insurance form; any other selection is
                            // passed through as the type argument of FrmGzMzzb.
                            if (frmGzSel._strMzYbLx == "医保")
                            {
                                SylaFen.FrmYb.FrmGzYbMzzb frmGzs = new SylaFen.FrmYb.FrmGzYbMzzb(_drCfmxbx, _dtCfq);
                                frmGzs.ShowDialog();
                                dYbjsje = frmGzs._decYbjz;
                                frmGzs.Dispose();
                            }
                            else
                            {
                                SylaFen.FrmMz.FrmGzMzzb frmGzsA = new SylaFen.FrmMz.FrmGzMzzb(_drCfmxbx, _dtCfq, frmGzSel._strMzYbLx);
                                frmGzsA.ShowDialog();
                                dYbjsje = frmGzsA._decYbjz;
                                frmGzsA.Dispose();
                            }

                        }
                        frmGzSel.Dispose();
                    }
                    else if (strZnYb == "JX")
                    {
                        SelraNia.FrmMz.FrmJxMzzb frmJx = new SelraNia.FrmMz.FrmJxMzzb(_drCfmxbx, _dtCfq);
                        frmJx.ShowDialog();
                        dYbjsje = frmJx._decYbjz;
                        frmJx.Dispose();
                    }
                    else if (strZnYb == "GX")
                    {
                        QuaraVio.NewNhClass.Frm农合门诊结算 frmGxNhjs = new QuaraVio.NewNhClass.Frm农合门诊结算(_drCfmxbx, _dtCfq);
                        frmGxNhjs.ShowDialog();
                        dYbjsje = frmGxNhjs._decYbjz;
                        frmGxNhjs.Dispose();
                    }
                    else
                    {
                        // Only this form also receives the full fee table dtFy, and unlike the
                        // other branches it sets the amount only on OK, from RunObj[0] converted
                        // by ZnGeneral.GetValueDecimal.
                        ObleNor.FrmMz.FrmMzzb frmGdMzBc = new ObleNor.FrmMz.FrmMzzb(_drCfmxbx, _dtCfq, dtFy);
                        if (frmGdMzBc.ShowDialog() == DialogResult.OK)
                        {
                            object[] obj = frmGdMzBc.RunObj;
                            dYbjsje = ZnGeneral.GetValueDecimal(obj[0]);
                        }
                        frmGdMzBc.Dispose();
                    }
                    break;               
            }
        }
        #endregion

        #region 查询参保人信息（人员登记）
        /// <summary>
        /// Returns the row that was found, or null when permission is missing, when a required
        /// field is empty, or when the branch taken never assigns dr: nhSiChuan, SC, JX, the GZ
        /// cooperative path, or a GX query with no row. In every non-null case the form fields have
        /// been overwritten as well.
        /// </summary>
        public static DataRow QueryGrxx(FrmRydjEdit frmRy)
        {
            //判断是否有此权限
            if (!MyFunction.IsYbPermissions())
            {
                ZnGeneral.JbMess("您没有医保直报权限！");
                return null;
            }

            // frmRy may be null for the ybWelriRen and nhQinTang cases, but the nullOld branches
            // dereference it unconditionally.
            InterfaceType.InterfaceEnum ienum = MyPublic.GetInterfaceEnum();
            DataRow dr = null;
            switch (ienum)
            {
                case InterfaceType.InterfaceEnum.ybWelriRen:
                    // GetMethod by name alone needs exactly one public method called GetYb03, and
                    // Invoke with a null target needs it to be static and parameterless.
                    dr = (DataRow)PlugType(ienum, "MelnoVex.MyClass.HisClass").GetMethod("GetYb03").Invoke(null, null);
                    
                    if (dr != null)
                    {
                        if (frmRy != null)
                        {
                            frmRy.T医疗证号.Enabled = false;
                            frmRy.T医疗证号.Text = dr["aac001"].ToString();
                            frmRy.T患者姓名.Text = dr["aac003"].ToString();
                            frmRy.T出生日期.Text = dr["aac006"].ToString();
                            // Code "1" maps to 男 and every other value, empty included, to 女; 人员属性
                            // below uses the same rule for 退休 and 在职.
                            frmRy.T性别.Text = dr["aac004"].ToString() == "1" ? "男" : "女";
                            frmRy.T身份证号.Text = dr["aac002"].ToString();
                            frmRy.T单位地址.Text = dr["aab003"].ToString();
                            frmRy.T家庭住址.Text = dr["aab003"].ToString();
                            frmRy.T人员属性.Text = dr["aac084"].ToString() == "1" ? "退休" : "在职";
                            frmRy.T付款方式.Text = "医保";
                        }
                    }

                    break;
                case InterfaceType.InterfaceEnum.nhQinTang:
                    Form frm = (Form)Activator.CreateInstance(PlugType(ienum, "SolbeRex.MyFrm.Frm查询参保人信息"));
                    // dr is assigned only on OK; on cancel it stays null and the method returns
                    // null with the form untouched.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                         dr = (DataRow)PlugValue(frm, "_dr");
                        if (frmRy != null)
                        {
                            frmRy.T医疗证号.Enabled = false;
                            frmRy.T医疗证号.Text = dr["农合编码"].ToString();
                            frmRy.T患者姓名.Text = dr["成员姓名"].ToString();
                            frmRy.T出生日期.Text = dr["出生年月日"].ToString();
                            frmRy.T性别.Text = dr["性别名称"].ToString();
                            frmRy.T身份证号.Text = dr["身份证号"].ToString();                            
                            frmRy.T单位地址.Text = dr["联系地址"].ToString();
                            frmRy.T家庭住址.Text = dr["联系地址"].ToString();
                            frmRy.T人员属性.Text = dr["个人身份属性"].ToString();
                            frmRy.T付款方式.Text = "农合";
                        }
                    }
                    frm.Dispose();
                    break;
                case InterfaceType.InterfaceEnum.nhSiChuan:
                    // GetScnhRyxx fills the form itself and returns nothing, so for nhSiChuan this
                    // method always returns null.
                    GetScnhRyxx(frmRy);
                    break;
                case InterfaceType.InterfaceEnum.nullOld:
                    string strZnYb = CfPublic.GetYbLx();
                    //判断是否走贵州统一

                    if (strZnYb == "GZ")
                    {
                        // Within GZ, the current 付款方式 text picks the path: "医保" reads the card
                        // through MyYhInterfac, and any other text runs a lookup by certificate
                        // number and name.
                        if (frmRy.T付款方式.Text == "医保")
                        {
                            // The number is cleared before the read, so when GetYb03 returns null
                            // the field stays empty rather than keeping the previous value.
                            frmRy.T医疗证号.Text = "";
                            SylaFen.ClsYb.MyYhInterfac yhInterface = new SylaFen.ClsYb.MyYhInterfac();
                            dr = yhInterface.GetYb03();
                            if (dr != null)
                            {
                                // UpDm rewrites the row by reference before it is shown. Fields
                                // are copied only if the confirmation dialog returns OK, but dr is
                                // returned even on cancel.
                                yhInterface.UpDm(ref dr);

                                SylaFen.FrmYb.Frm医保患者信息 frmYh = new SylaFen.FrmYb.Frm医保患者信息(dr);
                                if (frmYh.ShowDialog() == DialogResult.OK)
                                {
                                    frmRy.T医疗证号.Enabled = false;
                                    frmRy.T医疗证号.Text = dr["prm_aac001"].ToString();
                                    frmRy.T患者姓名.Text = dr["prm_aac003"].ToString();
                                    frmRy.T出生日期.Text = dr["prm_aac006"].ToString();
                                    frmRy.T年龄.Text = dr["prm_akc023"].ToString();          // 年龄
                                    frmRy.T性别.Text = dr["prm_aac004"].ToString();  // 性别
                                    frmRy.T身份证号.Text = dr["prm_aac002"].ToString();  // 身份证号
                                    frmRy.T单位地址.Text = dr["prm_aab004"].ToString();  // 单位名称
                                    frmRy.T家庭住址.Text = dr["prm_aab004"].ToString();
                                    frmRy.T人员属性.Text = dr["prm_akc021"].ToString();
                                }
                                frmYh.Dispose();
                            }
                        }
                        else
                        {
                            string strYlzh = frmRy.T医疗证号.Text.Trim();
                            if (string.IsNullOrEmpty(strYlzh))
                            {
                                frmRy.T医疗证号.Focus();
                                ZnGeneral.JbMess("录入参保号后才能查询!");
                                return null;
                            }
                            if (string.IsNullOrEmpty(frmRy.T患者姓名.Text.Trim()))
                            {
                                frmRy.T患者姓名.Focus();
                                ZnGeneral.JbMess("录入姓名后才能查询!");
                                return null;
                            }
                            // The dialog shows the name and number; 1 and "黔合" are passed through
                            // as they stand. Its _strRun then names the chosen scheme, which feeds
                            // both trace queries and becomes the 付款方式 text.
                            SylaFen.Frm.FrmNhSel frmGzNhSel = new SylaFen.Frm.FrmNhSel(string.Format("姓名：{0} 医疗证号：{1}"
                                , frmRy.T患者姓名.Text.Trim(), strYlzh), 1, "黔合");
                            if (frmGzNhSel.ShowDialog() == DialogResult.OK)
                            {
                                System.Collections.Hashtable htRun = SylaFen.Class.SylaFenClass
                                    .traceTargetA(frmRy.T患者姓名.Text.Trim(), strYlzh, frmGzNhSel._strRun);
                                // A null Hashtable means nothing was found, so no field changes
                                // and no success message appears.
                                if (htRun != null)
                                {
                                    frmRy.T付款方式.Text = frmGzNhSel._strRun;
                                    frmRy.T性别.Text = htRun["性别"].ToString();
                                    frmRy.T身份证号.Text = htRun["身份证号"].ToString();
                                    frmRy.T单位地址.Text = htRun["住址"].ToString();
                                    frmRy.T家庭住址.Text = htRun["住址"].ToString();
                                    frmRy.T人员属性.Text = htRun["参合状态"].ToString();
                                    DataTable dtDjdj = SylaFen.Class.SylaFenClass.traceQueryTargetY(
                                        frmRy.T医疗证号.Text.Trim(), frmGzNhSel._strRun);
                                    if (dtDjdj != null)
                                    {
                                        // Only the first family row whose 姓名 equals the entered
                                        // name supplies the birth date; with no match, 出生日期 keeps
                                        // its old value.
                                        DataRow[] drDjdj = dtDjdj.Select(string.Format("姓名='{0}'", frmRy.T患者姓名.Text.Trim()));
                                        if (drDjdj.Length > 0)
                                        {
                                            frmRy.T出生日期.Text = drDjdj[0]["出生日期"].ToString();
                                        }
                                    }
                                    ZnGeneral.JbMess("数据查询成功！");
                                }
                            }
                            frmGzNhSel.Dispose();
                        }
                    }
                    else if (strZnYb == "SC")
                    {
                        // SC reuses the plug-in lookup but then replaces the "农合" written by
                        // GetScnhRyxx with "现金".
                        GetScnhRyxx(frmRy);
                        frmRy.T付款方式.Text = "现金";
                    }
                    else if (strZnYb == "JX")
                    {
                        SelraNia.MyClass.MyIclass myc = new SelraNia.MyClass.MyIclass();
                            string strGrbh = frmRy.T医疗证号.Text.Trim();
                            if (string.IsNullOrEmpty(strGrbh))
                            {
                                frmRy.T医疗证号.Focus();
                                ZnGeneral.JbMess("录入医疗证号后才能查询!");
                                return null;
                            }
                            // All family members for the number are listed for selection. The
                            // chosen row fills the fields, with 人员编码 going to myTextBox2, but dr
                            // is never set, so the method returns null.
                            DataTable dtJtxx = myc.JxQueryJtxx(strGrbh);
                            if (dtJtxx != null && dtJtxx.Rows.Count > 0)
                            {
                                SelraNia.FrmMz.FrmSelRy frmSelRy = new SelraNia.FrmMz.FrmSelRy(dtJtxx);
                                if (frmSelRy.ShowDialog() == DialogResult.OK)
                                {
                                    DataRow ryxx = frmSelRy._drRun;
                                    if (ryxx != null)
                                    {
                                        frmRy.T患者姓名.Text = ryxx["人员姓名"].ToString().Trim();
                                        frmRy.T性别.Text = ryxx["性别"].ToString().Trim();
                                        frmRy.T年龄.Text = ryxx["年龄"].ToString().Trim();
                                        frmRy.T身份证号.Text = ryxx["身份证号"].ToString().Trim();
                                        frmRy.T单位地址.Text = ryxx["地址"].ToString().Trim();
                                        frmRy.myTextBox2.Text = ryxx["人员编码"].ToString().Trim();
                                    }
                                }
                                frmSelRy.Dispose();
                            }
                    }
                    else if (strZnYb == "GX")
                    {
                        string strRyBh = frmRy.T医疗证号.Text.Trim();
                        if (string.IsNullOrEmpty(strRyBh))
                        {
                            frmRy.T医疗证号.Focus();
                            ZnGeneral.JbMess("录入参保号后才能查询!");
                            return null;
                        }
                        // Only 12- or 18-character numbers pass; an 11-character entry, for
                        // example, is refused before any query.
                        if ((strRyBh.Length != 12) && (strRyBh.Length != 18))
                        {
                            frmRy.T医疗证号.Focus();
                            ZnGeneral.JbMess("参保号长度应为12位或18位,请核对!");
                            return null;
                        }
                        // The query runs only on a yes answer; on no, dr stays null and the block
                        // below is skipped.
                        if (ZnGeneral.JbMess(string.Format("现在开始医疗证号：【{0}】 吗?", strRyBh), "YESNO"))
                        {
                            DataTable dtRyxx = QuaraVio.NewNhClass.NewInterfacNh.Run_C030002(strRyBh);
                            if (dtRyxx != null && dtRyxx.Rows.Count > 0)
                            {
                                dr = dtRyxx.Rows[0];
                                frmRy.T患者姓名.Text = dr["D401_02"].ToString().Trim();
                                frmRy.T人员属性.Text = dr["D401_50"].ToString().Trim();
                                frmRy.T家庭住址.Text = dr["D401_13"].ToString().Trim();
                                frmRy.T联系电话.Text = dr["D401_15"].ToString().Trim();
                            }
                        }
                        // dr is non-null here only when Run_C030002 returned at least one row,
                        // whose first row is used.
                        if (dr != null)
                        {
                            frmRy.T性别.Text = dr["D401_03"].ToString().Trim();
                            frmRy.T身份证号.Text = dr["D401_01"].ToString().Trim();
                            string strCsrq = dr["D401_04"].ToString().Trim();
                            // Only the first 10 characters are kept, so a value that carries a
                            // time part after the date parses as the date alone.
                            if (strCsrq.Length > 10)
                            {
                                strCsrq = strCsrq.Substring(0, 10);
                            }
                            frmRy.T出生日期.Value = ZnGeneral.GetValueDateTime(strCsrq);
                            frmRy.T出生地.Text = dr["D401_05"].ToString().Trim();
                            frmRy.T单位地址.Text = dr["D401_11"].ToString().Trim();
                            frmRy.T付款方式.Text = "医保";
                        }

                    }
                    else
                    {
                        string strYlzh = frmRy.T医疗证号.Text.Trim();
                        if (string.IsNullOrEmpty(strYlzh))
                        {
                            frmRy.T医疗证号.Focus();
                            ZnGeneral.JbMess("录入参保号后才能查询!");
                            return null;
                        }
                        ObleNor.MyClass.ZnIsystem myISystem=new ObleNor.MyClass.ZnIsystem();
                        // When GetLonin fails, nothing is shown, the fields stay unchanged and
                        // null is returned.
                        if (myISystem.GetLonin())
                        {
                            DataTable dtGrnj = myISystem.QueryGnb100X("1002", new string[] {strYlzh}, 
                                strYlzh, 1);
                            if (dtGrnj != null && dtGrnj.Rows.Count > 0)
                            {
                                dr = dtGrnj.Rows[0];
                                frmRy.T患者姓名.Text = dr["PSNAME"].ToString().Trim();
                                // Sex is translated through the PSSEX code table by GetCs, not
                                // copied raw.
                                frmRy.T性别.Text = ObleNor.MyClass.MyIClass.GetCs("PSSEX", dr["PSSEX"].ToString());
                                frmRy.T身份证号.Text = dr["PSIDCD"].ToString().Trim();
                                frmRy.T单位地址.Text = dr["UTNAME"].ToString().Trim();
                                // The unit name stands in for home address, contact address and
                                // birthplace, since these are copied from it.
                                frmRy.T家庭住址.Text = frmRy.T单位地址.Text;
                                frmRy.TxtXx_lxrdz.Text = frmRy.T单位地址.Text;
                                frmRy.T出生地.Text = frmRy.T单位地址.Text;
                                frmRy.T年龄.Text = dr["PSAGE"].ToString().Trim();
                                frmRy.T付款方式.Text = "医保";
                            }
                        }
                    }
                    break;
            }
            return dr;
        }

        static void GetScnhRyxx(ZenriRix.Frm.FrmRydjEdit frmRy)
        {
            // The nhSiChuan plug-in is used regardless of the active interface, so the SC region
            // path also depends on ZnybInhSiChuan.dll.
            Form frmSc = (Form)Activator.CreateInstance(PlugType(InterfaceType.InterfaceEnum.nhSiChuan, "TeltaVo.ScFrm.Frm查询参保人信息"));
            if (frmSc.ShowDialog() == DialogResult.OK)
            {
                DataRow dr = (DataRow)PlugValue(frmSc, "_dr");
                if (dr != null)
                {
                    frmRy.T医疗证号.Text = dr["农合个人编码"].ToString().Trim();
                    frmRy.T患者姓名.Text = dr["姓名"].ToString().Trim();
                    string strXb = dr["性别"].ToString().Trim();
                    // Only the first character of the sex text is kept; an empty value leaves T性别
                    // unchanged.
                    if (strXb.Length > 0)
                    {
                        frmRy.T性别.Text = strXb.Substring(0, 1);
                    }
                    frmRy.T出生日期.Text = dr["出生日期"].ToString().Trim();
                    frmRy.T身份证号.Text = dr["身份证"].ToString().Trim();
                    frmRy.TxtXx_hyzk.Text = dr["婚姻状况"].ToString().Trim();
                    frmRy.myComboBox1.Text = dr["民族"].ToString().Trim();
                    frmRy.TxtXx_lxrgx.Text = dr["与户主关系"].ToString().Trim();
                    frmRy.T家庭住址.Text = dr["地址"].ToString().Trim();
                    frmRy.T单位地址.Text = dr["地址"].ToString().Trim();
                    frmRy.TxtXx_zy.Text = dr["职业"].ToString().Trim();
                    frmRy.T人员属性.Text = dr["个人属性"].ToString().Trim();
                    frmRy.T付款方式.Text = "农合";
                }
            }
            frmSc.Dispose();
        }
        #endregion

        /// <summary>A type of the interface's plug-in ZnybI&lt;接口&gt;.dll beside the program, loaded as InterfaceType.RunMethod loads it.</summary>
        static Type PlugType(InterfaceType.InterfaceEnum ienum, string strType)
        {
            // The enum's name builds the file name: nhQinTang loads ZnybInhQinTang.dll from
            // Application.StartupPath. GetType with (true, true) throws when the type is missing
            // and ignores case.
            return System.Reflection.Assembly.LoadFile(Application.StartupPath + "\\ZnybI" + ienum + ".dll").GetType(strType, true, true);
        }

        /// <summary>A plug-in dialog's field or property (its _decYbjz or _dr).</summary>
        static object PlugValue(object obj, string strName)
        {
            const System.Reflection.BindingFlags bf = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            // Fields are tried before properties, both public and non-public instance members.
            // When neither exists, GetProperty returns null and the call throws
            // NullReferenceException.
            System.Reflection.FieldInfo fi = obj.GetType().GetField(strName, bf);
            return fi != null ? fi.GetValue(obj) : obj.GetType().GetProperty(strName, bf).GetValue(obj, null);
        }

        #region 获得预警，常见和慢性病
        /// <summary>
        /// 获得预警病，常见病和慢性病
        /// </summary>
        /// <param name="strZnYb"></param>
        /// <param name="strGnYb"></param>
        /// <returns></returns>
        public static string[] GetIcd10(string strZnYb, string strGnYb)
        {
            // Both elements start as null and are returned unchanged when no table was chosen,
            // that is, when the interface value has no case.
            string[] strRun = new string[2];
            InterfaceType.InterfaceEnum ienum = MyPublic.GetInterfaceEnum();
            DataTable dt = null;
            string strTableName = string.Empty;
            switch (ienum)
            {
                case InterfaceType.InterfaceEnum.ybWelriRen:
                    strTableName = "YH_ICD10";
                    dt = MySql.GetDataTable("ID,AKA120 AS BM,AKA121 AS MC,AKA020 AS PY", strTableName);
                    break;
                case InterfaceType.InterfaceEnum.nhSiChuan:
                    strTableName = "tb_icd10mc";
                    dt = MySql.GetDataTable("BM,MC,ZJM as PY", strTableName);
                    break;
                case InterfaceType.InterfaceEnum.nhQinTang:
                    strTableName = "YH_ICD10";
                    dt = MySql.GetDataTable("ID,AKA120 AS BM,AKA121 AS MC,AKA020 AS PY", strTableName);
                    break;
                case InterfaceType.InterfaceEnum.nullOld:
                    if (strZnYb == "GZ")
                    {
                        // For "百合" and "黔合", only the table name is set; dt stays null, and DIcd10
                        // receives a null table together with that name.
                        if (strGnYb == "百合")
                        {
                            strTableName = "GZ_DIICTBHJBXX";
                        }
                        else if (strGnYb == "黔合")
                        {
                            strTableName = "GZ_DIICTJBXX";
                        }
                        else
                        {
                            strTableName = "GZ_YBICD10";
                            dt = MySql.GetDataTable("ID,YKE120 AS BM,YKE121 AS MC,YKA260 AS PY", strTableName);
                        }
                    }
                    else if (strZnYb == "JX")
                    {
                        strTableName = "tb_icd10mc";
                        dt = MySql.GetDataTable("BM,MC,zjm AS PY", strTableName);
                    }
                    else if (strZnYb == "GX")
                    {
                        strTableName = "GG_otherDictIssue";
                        // Only rows with LB='疾病' are read, and DM is aliased to BM so every branch
                        // presents the BM, MC and PY columns.
                        dt = MySql.GetDataTable("DM AS BM,MC,PY", strTableName, "LB='疾病'");
                    }
                    else
                    {
                        strTableName = "tb_icd10mc";
                        dt = MySql.GetDataTable("BM,MC,ZJM as PY", strTableName);
                    }

                    break;
            }

            // strTableName is empty only when no case matched, so DIcd10 runs for every known
            // interface.
            if (!string.IsNullOrEmpty(strTableName))
            {
                strRun = valvalio.YbNh.MyYbNh.DIcd10(dt, strTableName);
            }
            return strRun;
        }
        #endregion

        #region 查询 慢性 常见 预警病之间的差异
        public static void Dicd(string strZnYb, string strFkjs, MyTextBox tDm, MyTextBox tMc)
        {
            // strFkjs is passed as the scheme argument of GetIcd10. Element 0 is the code and
            // element 1 the name; focus then moves to the name box.
            string[] strRun = GetIcd10(strZnYb, strFkjs);
            tDm.Text = strRun[0];
            tMc.Text = strRun[1];
            tMc.Focus();
        }
        #endregion
        #region 获得当前bs的DataRow
        public static DataRow GetBsCurrent(BindingSource bs)
        {
            // The cast yields null both when nothing is current and when the list holds objects
            // other than DataRowView, and both cases show the message.
            DataRowView drCurrent = bs.Current as DataRowView;
            if (drCurrent == null)
            {
                ZnGeneral.JbMess("请选择记录后继续！");
                return null;
            }
            return drCurrent.Row;
        }
        #endregion

        #region 保存医保金额
        /// <summary>
        /// 更新医保表供住院结算使用
        /// </summary>
        /// <param name="strZyh">住院号</param>
        /// <param name="dZfy">供医保扣费使用的总费用</param>
        /// <param name="dBsje">医保报销金额</param>
        public static void UpZyBsje(string strZyh, decimal dZfy, decimal dBsje)
        {
            // fhbzje and cf_ybjz both receive dBsje. The row is matched on zy_zyh, with quotes in
            // strZyh doubled by SqlText.
            RunSqlCommon.RunMysql(string.Format("update zy_fzxxb set GZZFY={1},fhbzje={2},cf_ybjz={2} where zy_zyh='{0}'", SqlText(strZyh), dZfy, dBsje), "");
        }
        public static void UpZyBsje(DataRow drBl, decimal dZfy, decimal dBsje)
        {
            // The in-memory row is updated before the database, so drBl reflects the new amounts
            // even if RunMysql then fails.
            drBl["GZZFY"] = dZfy;
            drBl["fhbzje"] = dBsje;
            drBl["cf_ybjz"] = dBsje;
            RunSqlCommon.RunMysql(string.Format("update zy_fzxxb set GZZFY={1},fhbzje={2},cf_ybjz={2} where zy_zyh='{0}'", SqlText(drBl["xx_zyh"]), dZfy, dBsje), "");

        }

        static string SqlText(object objValue)
        {
            // Null becomes an empty string and each single quote is doubled, so a'b becomes a''b.
            return objValue == null ? string.Empty : objValue.ToString().Replace("'", "''");
        }
        #endregion

        /// <summary>
        /// 设置groupbox下控件的值（只限textBox,名称必须首字母是T）
        /// </summary>
        /// <param name="dtRun"></param>
        /// <param name="gBox"></param>
        public static void SetControlValue(DataTable dtRun,GroupBox gBox)
        {
            // Only direct children of the group box are visited, so text boxes nested in inner
            // panels are left alone.
            foreach (Control c in gBox.Controls)
            {
                TextBox t = c as TextBox;
                if (t != null)
                {
                    if (dtRun == null)
                    {
                        // A null table clears every text box in the box.
                        c.Text = "";
                    }
                    else
                    {
                        // The first character of the control name is dropped to get the column, so
                        // TMc reads column Mc. Only row 0 supplies values, and boxes with no
                        // matching column keep their text.
                        string strTzd = c.Name.Substring(1);
                        if (dtRun.Columns.Contains(strTzd))
                        {
                            c.Text = dtRun.Rows[0][strTzd].ToString();
                        }
                    }
                }
            }
        }
    }
}
