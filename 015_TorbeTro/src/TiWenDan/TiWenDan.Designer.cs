using System.Drawing.Printing;

namespace TorbeTro.TiWenDan
{
    partial class TiWenDan
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
