/*
 * Reads the interface configuration and answers questions about it. _strInameA decrypts the
 * InterfaceType value of ObleNor.ini and splits it on "|". The first slot names the nh interface
 * and the second names the yb interface. The count and the two enum properties re-read the ini
 * through _strInameA on every access. GetInterfaceEnum combines them and asks the user through a
 * dialog when both slots are filled. The class also holds helpers for a temp folder path, a filter
 * string, copying rows between tables and renaming columns.
 */
using System;
using System.Collections;
using TorbeTro.SelteVia;
using System.Windows.Forms;
using System.Data;
using System.IO;

namespace ZnybInterface.MainClass
{
    public class MyPublic
    {
        /// <summary>
        /// These fields keep the last computed values; only the two enum fields are ever returned
        /// without being recomputed.
        /// </summary>
        private static string[] strInameA;
        private static int iInterfaceCount;
        private static InterfaceType.InterfaceEnum nhInterfaceEnum;
        private static InterfaceType.InterfaceEnum ybInterfaceEnum;

        //只要读取密文自动解密，由程序员自己更改顺序
        public static string[] _strInameA
        {
            get
            {
                // Nothing is cached: each read decrypts the ini again. "nhSiChuan|ybMiteTec"
                // yields two entries, while a value without "|" yields one.
                strInameA = TorbeTro.SelteVia.ZnDecryptDesEncryptDes.DecryptDes(TorbeTro.SelteVia.ZnReadWriteIniFile.IniRead("ObleNor.ini", "InterfaceType", "")).Split('|');
                return strInameA;
            }//此处只做最外层判断
        }
        //接口不得超过两个


        public static int _iInterfaceCount
        {
            get
            {
                // Only the first two slots are counted: "|ybMiteTec" gives 1, and
                // "nhSiChuan|ybMiteTec|x" gives 2.
                iInterfaceCount = 0;
                //如果数量长度大于等于2
                if (_strInameA.Length >= 2)
                {
                    if (!string.IsNullOrEmpty(_strInameA[0]) && !string.IsNullOrEmpty(_strInameA[1]))
                    {
                        iInterfaceCount = 2;
                    }
                    else if (!string.IsNullOrEmpty(_strInameA[0]) || !string.IsNullOrEmpty(_strInameA[1]))
                    {
                        iInterfaceCount = 1;
                    }
                }
                else if (_strInameA.Length == 1)
                {
                    if (!string.IsNullOrEmpty(_strInameA[0]))
                    {
                        iInterfaceCount = 1;
                    }
                }
                return iInterfaceCount;
            }
        }
        //农合的接口
        public static InterfaceType.InterfaceEnum _nhInterfaceEnum
        {
            get
            {
                // Enum.Parse is case-sensitive and throws for a name not in InterfaceEnum. When
                // the slot is empty, the value from the last successful parse is returned, or 0,
                // which is no named member, if no parse has happened yet.
                if (!string.IsNullOrEmpty(_strInameA[0]))
                {
                    nhInterfaceEnum = (InterfaceType.InterfaceEnum)Enum.Parse(typeof(InterfaceType.InterfaceEnum), _strInameA[0]);
                }
                return nhInterfaceEnum;
            }
        }
        //医保的接口
        public static InterfaceType.InterfaceEnum _ybInterfaceEnum
        {
            get
            {
                // Reads the second slot, so the configured value must contain a "|"; with a single
                // entry the index is out of range.
                if (!string.IsNullOrEmpty(_strInameA[1]))
                {
                    ybInterfaceEnum = (InterfaceType.InterfaceEnum)Enum.Parse(typeof(InterfaceType.InterfaceEnum), _strInameA[1]);
                }
                return ybInterfaceEnum;
            }
        }
        //小于2表示只有一个接口，直接取值；如果大于2，则选择当前的接口
        public static InterfaceType.InterfaceEnum GetInterfaceEnum()
        {
            // nullOld remains the result when no slot is filled.
            InterfaceType.InterfaceEnum hbInterfaceEnum = InterfaceType.InterfaceEnum.nullOld;
            if (_iInterfaceCount > 0)
            {
                if (_iInterfaceCount >= 2)
                {
                    MainFrm.FrmNhybSel FrmNhybSel = new MainFrm.FrmNhybSel();
                    if (FrmNhybSel.ShowDialog() == DialogResult.OK)
                    {
                        // _iNy selects the slot: 0 gives the nh interface and 1 the yb interface;
                        // any other value after OK leaves nullOld.
                        if (FrmNhybSel._iNy == 0)
                        {
                            hbInterfaceEnum = _nhInterfaceEnum;
                        }
                        else if (FrmNhybSel._iNy == 1)
                        {
                            hbInterfaceEnum = _ybInterfaceEnum;
                        }
                    }
                    else
                    {
                        // Cancelling the choice gives nullNew, which is distinct from nullOld, the
                        // result when no interface is configured.
                        hbInterfaceEnum = InterfaceType.InterfaceEnum.nullNew;
                    }
                    FrmNhybSel.Dispose();
                }
                else
                {
                    // With one interface the filled slot is used; the first slot is checked first,
                    // so a one-entry value never reaches index 1.
                    if (!string.IsNullOrEmpty(_strInameA[0]))
                    {
                        hbInterfaceEnum = _nhInterfaceEnum;
                    }
                    else if (!string.IsNullOrEmpty(_strInameA[1]))
                    {
                        hbInterfaceEnum = _ybInterfaceEnum;
                    }
                }
            }
            return hbInterfaceEnum;
        }

        //获得文件目录，不存在就创建
        public static string GetPath()
        {
            // The folder sits under the program folder and is created on first use, so callers can
            // write to it right away.
            string strReturn = Application.StartupPath + "\\YbTemp";
            if (!Directory.Exists(strReturn))
            {
                Directory.CreateDirectory(strReturn);
            }
            return strReturn;
        }

        //农合获取备注的方法		
        public static string GetScWhere(string strZy_fzxxbId)
        {
            // The id is inserted unquoted: "25" gives "glid=25 and (cke572='' or cke572 is null)
            // and xy_se<>0 ", which selects rows of that id with an empty cke572 and a nonzero
            // xy_se.
            return string.Format("glid={0} and (cke572='' or cke572 is null) and xy_se<>0 ", strZy_fzxxbId);
        }
        //更改方法2010.10.26-合作医疗的dgksm列会被替换为无
        public static void DtToDt(DataTable dtOld, DataTable dtNew)
        {
            // dtNew keeps its columns but loses all of its rows; each old row is then re-added as
            // a new row.
            dtNew.Rows.Clear();
            dtNew.PrimaryKey = null;//abp-加主键后不能再次加载
            foreach (DataRow dr in dtOld.Rows) //new
            {
                DataRow r = dtNew.NewRow();
                foreach (DataColumn dc in dtNew.Columns)
                {
                    // Only columns present in both tables are copied, matched by name; other dtNew
                    // columns keep their defaults, and columns found only in dtOld are dropped.
                    if (dtOld.Columns.Contains(dc.ColumnName))
                    {
                        r[dc.ColumnName] = dr[dc.ColumnName];
                    }
                }
                dtNew.Rows.Add(r);
            }
        }
        /// <summary>
        /// 替换datatable的键值
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="hs"></param>
        public static void UpColName(ref DataTable dt, Hashtable hs)
        {
            // A null table is ignored. Lookup uses the exact column name, so with the key "zyh"
            // mapped to "ZYH" only a column named zyh is renamed.
            if (dt != null)
            {
                //--1.先转换键值为接口key
                foreach (DataColumn dc in dt.Columns)
                {
                    //先看该字段是否存在，再进行统一替换
                    if (hs.ContainsKey(dc.ColumnName))
                    {
                        dc.ColumnName = hs[dc.ColumnName].ToString();
                    }
                }
            }
        }
    }
}
