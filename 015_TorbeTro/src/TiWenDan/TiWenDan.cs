/*
 * A user control that holds the data and drawing settings for a printed chart page, along with a
 * print document, a tooltip and a preview dialog. The constructor links each measurement name to
 * its own list in htabel and then prepares printing through SetPrintPage. Callers pass the start
 * day through IntKssj, the header and footer texts through StrYeMeiCanshu, and the record tables
 * through DtTwd.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Management;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace TorbeTro.TiWenDan
{
    public partial class TiWenDan : UserControl
    {
        int _iDayStart;//开始日期
        public int IntKssj
        {
            set { this._iDayStart = value; }
        }

        /// <summary>
        /// Eight empty strings keep the array usable before the setter has run.
        /// </summary>
        string[] hereYeMeiCanshu = new string[8] { "", "", "", "", "", "", "", "" };//页眉页脚参数
        public string[] StrYeMeiCanshu
        {
            // The given array is passed through PrintYeMeiCanshu, and its result is stored instead
            // of the array itself.
            set { hereYeMeiCanshu = PrintYeMeiCanshu(value); }
        }

        DataTable[] _dtTwd;//体温单记录集
        public DataTable[] DtTwd { get; set; }

        float myDeviation;//坐标偏值
        int constWidth;//常数宽度(日期等使用)
        int constHeight;//行高
        int constTipWidth;//提示宽度
        int constTipHeight;//提示高度
        string MyLeixingStr;
        DateTime riqi; //中文日期
        int dayMax;
        int dayAll;//总记录天数
        DateTime riqiStart;
        readonly ArrayList colorMd = new ArrayList();
        readonly ArrayList colorKb = new ArrayList();
        readonly ArrayList colorQt = new ArrayList();
        readonly ArrayList colorZl = new ArrayList();
        readonly ArrayList colorLl = new ArrayList();
        readonly ArrayList colorGd = new ArrayList();
        readonly ArrayList colorMes = new ArrayList();
        readonly ArrayList newData = new ArrayList();
        readonly ArrayList newFiles = new ArrayList();
        /// <summary>
        /// These three tables are keyed by the same measurement names: one gives a mark, one a
        /// colour and one an integer factor. Only printMultiple has an entry for 呼吸.
        /// </summary>
        readonly Dictionary<string, string> print_bqmch = new Dictionary<string, string>() { { "脉搏", "●" }, { "心率", "○" }, { "腋表", "×" }, { "口表", "●" }, { "肛表", "○" }, { "其他", "" } };
        readonly Dictionary<string, Color> print_bqmc = new Dictionary<string, Color>() { { "脉搏", Color.Red }, { "心率", Color.Red }, { "腋表", Color.Blue }, { "口表", Color.Blue }, { "肛表", Color.Blue }, { "其他", Color.Red } };
        readonly Dictionary<string, int> printMultiple = new Dictionary<string, int>() { { "脉搏", 1 }, { "心率", 1 }, { "腋表", 10 }, { "口表", 10 }, { "肛表", 10 }, { "呼吸", 1 }, { "其他", 0 } };
        int printPageNo = 1;

        PrintDocument printDocument1;
        ToolTip toolTip1;
        PrintPreviewDialog printPreviewDialog1;

        readonly Dictionary<string, ArrayList> htabel;
        readonly List<Point> thePoints = new List<Point>();//画图用坐标
        readonly List<bool> myPointStyle = new List<bool>();//当前点Style

        readonly Dictionary<string, int> printTableHead = new Dictionary<string, int>() { { "CHRS", 2 }, { "SHRS", 3 }, { "XY", 28 }, { "RYL", 29 }, { "CYLDB", 30 }, { "CYLLL", 31 }, { "CYLQT", 32 }, { "CYLZL", 33 }, { "TZ", 34 }, { "GMSL", 35 }, { "TSZL", 36 }, { "QT", 37 } };

        public TiWenDan()
        {
            InitializeComponent();
            // htabel shares the list objects themselves, so adding to htabel["脉搏"] fills colorMd.
            // colorMes, newData and newFiles have no key here.
            htabel = new Dictionary<string, ArrayList>();
            htabel.Add("脉搏", colorMd);
            htabel.Add("心率", colorKb);
            htabel.Add("腋表", colorLl);
            htabel.Add("口表", colorZl);
            htabel.Add("肛表", colorGd);
            htabel.Add("其他", colorQt);
            // SetPrintPage runs after InitializeComponent and before printPreviewDialog1 is used
            // below, so the dialog must exist once it returns.
            SetPrintPage();

            #region 打印页面设置
            printPreviewDialog1.WindowState = FormWindowState.Maximized;


            #endregion
        }

        private void TiWenDan_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 设置文件名
        /// </summary>
        /// <param name="fileName"></param>
        void SetFileName(string fileName)
        {
            // The name is only kept in MyLeixingStr; nothing else happens here.
            MyLeixingStr = fileName;
        }
    }
}
