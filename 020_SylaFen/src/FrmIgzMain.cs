/*
 * Main MDI window: it fills the status bar from ini files and the server clock on load, opens
 * SylaFen.FrmDh in dockPanel1, and turns menu clicks into forms. Docked forms go through the
 * RunForm overloads, which pass the executable path, a tag, the form's type name, the open MDI
 * children and dockPanel1 to MyMenuClass.FormNewDockPanel. Most other handlers build a dialog,
 * show it modally and dispose it. The insurance handlers first call ClsYb.MyYhInterfac, and they
 * show a dialog only when that call returns a row or reports success.
 */
#region using

using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using TorbeTro.ZnForm;
using SylaFen.Frm;
using SylaFen.FrmQuery;
using WeifenLuo.WinFormsUI.Docking;
using valvalio.MyClass;
using DataRow = System.Data.DataRow;
using MessageBox = System.Windows.Forms.MessageBox;

#endregion

namespace SylaFen
{
    public partial class FrmIgzMain : Form
    {
        #region 构造函数

        public FrmIgzMain()
        {
            // InitializeComponent attaches every menu Click handler and the timer Tick, so the
            // handlers below are reached only through those bindings.
            InitializeComponent();
        }

        #endregion

        #region Frm代码

        /// <summary>
        /// Within this class it is read only by FrmImain_Load, to show the server entry from
        /// dbconfig.ini.
        /// </summary>
        private readonly MyCommon _mycommon = new MyCommon();

        //初始化
        private void FrmImain_Load(object sender, EventArgs e)
        {
            // The server time is fetched once, so LabDate shows the server's date at load and is
            // never refreshed, while LabTime shows the local clock.
            DateTime dt = MyFunction.GetServerTime();
            // Three keys come from ObleNor.ini, and each value is wrapped in full-width spaces to
            // pad the status-bar cell.
            LabSydw.Text = string.Format("　使用单位：{0}　", ZnReadWriteIniFile.IniRead("ObleNor.ini", "dw", ""));
            LabYfm.Text = string.Format("　地区编码：{0}　", ZnReadWriteIniFile.IniRead("ObleNor.ini", "areaId", ""));
            LabSbip.Text = string.Format("　医院编码：{0}　", ZnReadWriteIniFile.IniRead("ObleNor.ini", "hospitalCode", ""));
            LabDate.Text = string.Format("　服务器日期：{0}　", dt.ToString("yyyy.MM.dd"));
            TxtFwq.Text ="  服务器："+ _mycommon.IniRead("dbconfig.ini", "local", true)+"  ";
            // The start-up form uses its own type name as the tag and gets null arguments.
            MyMenuClass.FormNewDockPanel(Application.StartupPath + "\\SylaFen.exe", "SylaFen.FrmDh", "SylaFen.FrmDh",
                MdiChildren, dockPanel1, null);
        }

        //显示系统时间
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The designer sets the timer to tick every 1000 ms, so the clock changes once per
            // second using the local machine's time.
            LabTime.Text = string.Format("　{0}　", DateTime.Now.ToString("HH:mm:ss"));
        }

        //主菜单运行模块
        private void RunForm(string strFileName, string[] strA)
        {
            // The tag is strA[0] alone, without the form name, so strA must hold at least one
            // element. For example, {"M"} gives tag "M" and {"Z"} gives tag "Z", so the two
            // compensation lists opened from the same form get different tags.
            MyMenuClass.FormNewDockPanel(Application.StartupPath + "\\SylaFen.exe", strA[0], strFileName,
                MdiChildren, dockPanel1, strA);
        }

        /// <summary>
        /// The caller chooses the tag separately from the argument array.
        /// </summary>
        private void RunForm(string strFileName,String strTag, string[] strA)
        {
            MyMenuClass.FormNewDockPanel(Application.StartupPath + "\\SylaFen.exe", strTag, strFileName,
                MdiChildren, dockPanel1, strA);
        }
        private void RunForm(string strFileName, string strRc)
        {
            // The tag is the form name plus strRc, so one form opened with different codes gets a
            // separate tag per code. For example, "SylaFen.FrmYbQuery.Frm结算信息查询" with "Q23A"
            // gives "SylaFen.FrmYbQuery.Frm结算信息查询Q23A". An empty strRc passes null arguments
            // rather than an array holding an empty string.
            MyMenuClass.FormNewDockPanel(Application.StartupPath + "\\SylaFen.exe", strFileName + strRc, strFileName,
                MdiChildren, dockPanel1, string.IsNullOrEmpty(strRc) ? null : new[] {strRc});
        }


        //关于
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            // ShowDialog does not dispose the form when it closes, so the handler disposes it
            // after the dialog returns; the later modal handlers follow the same pattern.
            var frmAbout01 = new FrmAbout("返回");
            frmAbout01.ShowDialog();
            frmAbout01.Dispose();
        }

        //退出系统
        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            // The form closes only when JbMess returns true for the "yesno" prompt.
            if (ZnGeneral.JbMess("真的要退出吗?", "yesno"))
                Close();
        }

        //初始化窗体设置窗体透明度1,初始可见
        private void FrmImain_Shown(object sender, EventArgs e)
        {
            Opacity = 1;
        }

        //个人医保查询
        private void 个人医保查询toolStripMenuItem12_Click(object sender, EventArgs e)
        {
        }

        //住院医保业务处理
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // An empty code goes through the string overload, so the tag equals the form name and
            // the form gets null arguments.
            RunForm("SylaFen.FrmZy.Frm住院医保业务处理", "");
        }

        //门诊医保业务处理
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
        }

        #region 下载信息

        //下载疾病信息
        private void B下载疾病信息_Click(object sender, EventArgs e)
        {
            // Frm下载信息 is shared by six menu items that differ only in the code and title passed
            // in. The two "下载目录信息" items share a title but pass different codes.
            var frm = new Frm.Frm下载信息("GZ_DIICTJBXX", "下载疾病信息");
            frm.ShowDialog();
            frm.Dispose();
        }
        //下载手术代码
        private void B下载手术代码_Click(object sender, EventArgs e)
        {
            var frm = new Frm.Frm下载信息("GZ_DICTSS", "下载手术代码");
            frm.ShowDialog();
            frm.Dispose();
        }
        //下载农合目录信息
        private void B下载农合目录信息_Click(object sender, EventArgs e)
        {
            var frm = new Frm.Frm下载信息("GZ_DICTNHMLXX", "下载目录信息");
            frm.ShowDialog();
            frm.Dispose();
        }
        //下载医疗机构操作员
        private void B下载医疗机构操作员_Click(object sender, EventArgs e)
        {
            var frm = new Frm.Frm下载信息("GZ_DICTCZY", "下载医疗机构操作员");
            frm.ShowDialog();
            frm.Dispose();
        }
        //获取参合人员信息
        private void B获取参合人员信息_Click(object sender, EventArgs e)
        {
            var frm = new Frm.Frm取参合人员信息();
            frm.ShowDialog();
            frm.Dispose();
            
        }
        //获取个人信息
        private void B获取个人信息_Click(object sender, EventArgs e)
        {
            var frm = new Frm.Frm获取个人信息();
            frm.ShowDialog();
            frm.Dispose();
        }
        //获取家庭信息
        private void B获取家庭信息_Click(object sender, EventArgs e)
        {
            var frm = new Frm.Frm获取家庭信息();
            frm.ShowDialog();
            frm.Dispose();
        }
        //获取个人编号
        private void B获取个人编号_Click(object sender, EventArgs e)
        {
            var frm = new Frm.Frm获取个人编号();
            frm.ShowDialog();
            frm.Dispose();
        }
        //获取家庭编号
        private void B获取家庭编号_Click(object sender, EventArgs e)
        {
            var frm = new Frm.Frm获取家庭编号();
            frm.ShowDialog();
            frm.Dispose();
        }
        //获取住院补偿序号
        private void B获取住院补偿序号_Click(object sender, EventArgs e)
        {
            var frm = new Frm.Frm获取住院补偿序号();
            frm.ShowDialog();
            frm.Dispose();
        }
        #region 农合查询下载信息

        //获取门诊已补偿明细
        private void 获取门诊已补偿明细列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Outpatient and inpatient lists use one form type; the first array element both
            // selects the variant and becomes the tag.
            RunForm("SylaFen.FrmQuery.Frm获取门诊已补偿", new[] {"M"});
        }

        //获取住院已补偿明细
        private void 获取住院已补偿明细表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RunForm("SylaFen.FrmQuery.Frm获取门诊已补偿", new string[] {"Z"});
        }

        #endregion

        #endregion

        #region 农合日志

        //删除住院上传记录
        private void B删除住院上传记录_Click(object sender, EventArgs e)
        {
            // The inpatient handler passes "Z" and the outpatient handler passes "M" to the same
            // deletion form.
            var frm = new Frm.Frm删除上传记录("Z");
            frm.ShowDialog();
            frm.Dispose();
        }
        //删除门诊上传记录
        private void B删除门诊上传记录_Click(object sender, EventArgs e)
        {
            var frm = new Frm.Frm删除上传记录("M");
            frm.ShowDialog();
            frm.Dispose();
        }

        #endregion
        #region 医保业务处理


        //医保业务处理
        private void 医保业务处理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Through the string overload this gives the tag "SylaFen.FrmYb.Frm医保业务处理R" and the
            // argument array {"R"}.
            RunForm("SylaFen.FrmYb.Frm医保业务处理", "R");
        }

        #region 农合下载

        //下载百合目录信息
        private void 下载百合目录信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new Frm.Frm下载信息("GZ_DICTBHMLXX", "下载目录信息");
            frm.ShowDialog();
            frm.Dispose();
        }
        //下载百合疾病信息
        private void B下载百合疾病信息_Click(object sender, EventArgs e)
        {
            var frm = new Frm.Frm下载信息("GZ_DIICTBHJBXX", "下载疾病信息");
            frm.ShowDialog();
            frm.Dispose();
        }

        #endregion

        //下载医保疾病信息
        private void B下载医保疾病信息_Click(object sender, EventArgs e)
        {
            // Frm医保下载信息 is shared by three menu items, and only the code passed in differs.
            var frm = new FrmYb.Frm医保下载信息("61");
            frm.ShowDialog();
            frm.Dispose();
        }

        //下载医保目录信息
        private void B下载医保目录信息_Click(object sender, EventArgs e)
        {
            var frm = new FrmYb.Frm医保下载信息("91");
            frm.ShowDialog();
            frm.Dispose();
        }

        //下载医保编码对照信息
        private void 下载编码对照信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new FrmYb.Frm医保下载信息("57");
            frm.ShowDialog();
            frm.Dispose();
        }

        //医保人员信息查询
        private void 医保人员信息查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var yb = new ClsYb.MyYhInterfac();
            // A null row from GetYb03 ends the handler without showing anything.
            var dr = yb.GetYb03();
            if (dr!=null)
            {
                // dr is passed by ref, so the row given to the dialog may be a different object
                // from the one GetYb03 returned.
                yb.UpDm(ref dr);
                var frmYbQuery = new FrmYb.Frm医保患者信息(dr);
                frmYbQuery.ShowDialog();
                frmYbQuery.Dispose();
            }
        }
        //入出院信息查询
        private void 入出院信息查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RunForm("SylaFen.FrmYbQuery.Frm入出院信息查询", "");
        }

        //修改密码
        private void B修改密码_Click(object sender, EventArgs e)
        {
            var yb = new ClsYb.MyYhInterfac();
            // The handler ignores whatever GetYb02 returns.
            yb.GetYb02();

        }

        //出院医保业务处理
        private void B出院医保业务处理_Click(object sender, EventArgs e)
        {
            RunForm("SylaFen.FrmYb.Frm出院医保业务处理", "");
        }

        private void B医院信息查询_Click(object sender, EventArgs e)
        {
            var yb = new ClsYb.MyYhInterfac();
            string xml = yb.XmlInput().OuterXml;
            // All three ref arguments must be assigned before the call, so each starts as
            // string.Empty.
            object outputParams = string.Empty;
            object infoFaultBody = string.Empty;
            object output = string.Empty;
            // When Icall returns false, no dialog opens. When it returns true, output is turned to
            // a string and parsed into the row the dialog displays.
            if (yb.Icall("04", xml, ref outputParams, ref infoFaultBody, ref output, ""))
            {
                DataRow dr = yb.GetXmlToDr(output.ToString());
                var frmYbQuery = new FrmYbQuery.Frm医院信息查询(dr);
                frmYbQuery.ShowDialog();
                frmYbQuery.Dispose();
            }
        }

        #endregion

        #region 医保业务查询
        //结算信息查询
        private void 结算信息查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Four menu items open this same form with different codes, and each code also becomes
            // part of that form's tag.
            RunForm("SylaFen.FrmYbQuery.Frm结算信息查询", "46");
        }

        //出院病人一览表
        private void B出院病人一览表_Click(object sender, EventArgs e)
        {
            RunForm("SylaFen.FrmYbQuery.Frm结算信息查询", "Q23A");
        }

        //医疗费用结算单明细打印
        private void B医疗费用结算单明细打印_Click(object sender, EventArgs e)
        {
            RunForm("SylaFen.FrmYbQuery.Frm结算信息查询", "Q99A");
        }

        //医疗费用结算单汇总打印
        private void B医疗费用结算单汇总打印_Click(object sender, EventArgs e)
        {
            RunForm("SylaFen.FrmYbQuery.Frm结算信息查询", "Q99B");
        }

        #endregion

        private void 清单管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The empty code gives null arguments and a tag equal to the form name.
            RunForm("SylaFen.FrmYb.Frm清单管理", "");
        }

        #endregion

        #region HIS业务查询

        //HIS住院结算查询
        private void hIS住院结算查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both HIS query items open FrmHIS结算查询: "Z" from the inpatient item and "M" from the
            // outpatient item, with tags ending in that letter.
            RunForm("SylaFen.FrmYbQuery.FrmHIS结算查询", "Z");
        }

        //HIS门诊结算查询
        private void hIS门诊结算查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RunForm("SylaFen.FrmYbQuery.FrmHIS结算查询", "M");
        }

        #endregion
    }
}
