/*
 * Static helpers that look up parameter names, load two system tables, read rule-check results,
 * delete records by HPZCD and match combo-box items. GetCs calls GetSbSyscsb on the shared cached
 * table before filtering it, so the table is queried only on the first call or while it is empty.
 */
using System;
using System.Data;
using TorbeTro.MyDataConnection;
using System.Collections;
using TorbeTro.MyControl;
namespace ObleNor.MyClass
{
	public class MyIClass
	{
		static DataTable _dtSbSyscsb;                                        //系统参数表缓存
		/// <summary>
		/// 根据字段名和参数代码获取参数名称
		/// </summary>
		public static string GetCs(string strZdm,object objCsdm)
		{
			string strCsdm = objCsdm.ToString().Trim();
			GetSbSyscsb(ref _dtSbSyscsb);
			DataRow[] dr = _dtSbSyscsb.Select(string.Format("ZDM='{0}' AND CSDM='{1}'",strZdm,strCsdm));
			// If no row matches the field name and trimmed code, the trimmed code itself is
			// returned.
			if(dr.Length > 0)
				strCsdm = dr[0]["CSMC"].ToString().Trim();
			return strCsdm;
		}
		public static void GetSbSyscsb(ref DataTable dtSbSyscsb)
		{
			// A table with zero rows counts as unloaded, so an empty result is queried again on
			// every call.
			if(dtSbSyscsb == null || dtSbSyscsb.Rows.Count == 0)
				dtSbSyscsb = RunSqlCommon.GetDataTableSql("SELECT * FROM SB_SYSCSB");
		}
		public static void GetSbSysgnb(ref DataTable dtSbSysgnb)
		{
			if(dtSbSysgnb == null || dtSbSysgnb.Rows.Count == 0)
				dtSbSysgnb = RunSqlCommon.GetDataTableSql("SELECT * FROM SB_SYSGNB");
		}
		/// <summary>
		///判断是否存在规则函数
		/// </summary>
		public static Hashtable GetGnHs(object[] objRun)
		{
			Hashtable ht = objRun[0] as Hashtable;
			if(ht == null || ht["FHZ"].ToString().Trim() != "1")
				return null;
			return ht;
		}
		/// <summary>
		///判断是否存在规则函数
		/// </summary>
		public static DataTable GetGnDt(object[] objRun)
		{
			Hashtable ht = objRun[0] as Hashtable;
			DataTable dtRun = objRun[1] as DataTable;
			// Needs FHZ "1" in the first slot and a non-empty DataTable in the second.
			if(ht != null && ht["FHZ"].ToString().Trim() == "1" && dtRun != null&& dtRun.Rows.Count > 0)
			{
				return dtRun;
			}
			return null;
		}
		/// <summary>
		/// 删除特殊病就诊登记
		/// </summary>
		public static void Delete1009(string strHpzcd)
		{
			// Single quotes are doubled, and null becomes an empty string.
			RunSqlCommon.RunMysql(string.Format("DELETE FROM SB_GRJYYLMXXX WHERE HPZCD='{0}'",(strHpzcd ?? "").Replace("'","''")));
		}
		public static string ShowTHOSPTYPE(object objId,MyComboBox mcb)
		{
			string strID = objId.ToString().Trim();
			for(int i = 0;i<mcb.Items.Count;i++)
			{
				string strText = mcb.GetItemText(mcb.Items[i]);
				// Returns the first item whose text starts with the trimmed id. With id "2", the
				// item "21 …" matches if it comes before "2 …".
				if(strText.Length >= strID.Length &&
					strText.Substring(0,strID.Length) == strID)
				{
					return strText;
				}
			}
			return "";
		}
	}
}
