/*
 * Static state for an update step: old and new version numbers, a data type, a DLL name and a
 * field table.
 */
using System.Windows.Forms;
using System.Data;
using TorbeTro.MyDataConnection;
using System.Web.Services;

namespace TorbeTro.SelteVia
{
    public class ZnUpdate
    {
        private static decimal _verOld;//原版本
        private static decimal _verNew;//更新后版本
        private static string _strDataType;
        private static string _strDllFiel;//字段DLL
        static DataTable dtFiels;
    }
}
