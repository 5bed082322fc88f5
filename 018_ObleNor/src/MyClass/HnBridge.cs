/*
 * Declares the native entry points of HnBridge.dll so managed code can call them through P/Invoke.
 * Every function returns an int and takes no managed state: the int handle from CreateInstace is
 * passed back as pDataHandle to the per-entity calls, and DestroyInstance takes that same handle.
 * Strings are passed with the default DllImport marshaling, and no CharSet or calling convention
 * is set. Results that carry text come back as bytes written into a caller-allocated byte[], so
 * the caller must size that buffer and decode the bytes itself.
 */
using System;
using System.Runtime.InteropServices;
namespace ObleNor.MyClass
{
    /// <summary>
    /// The class holds only static extern declarations, with no fields and no wrapper logic, so
    /// nothing here checks return codes, validates handles or frees resources on failure. Callers
    /// decide how to read each int result and must call DestroyInstance for every handle they
    /// create. The byte[] parameters are blittable arrays, so they are pinned during the call, and
    /// data the native side writes into them is visible to the caller afterwards. The length
    /// argument tells the native side how much room it has. GetParam and GetFieldValue take that
    /// length as uint, while EncryptWithCipher and GetSysMessage take it as int, so pass the
    /// matching type for each call.
    /// </summary>
    public class HnBridge
    {
        /// <summary>
        /// 初始化Socket
        /// </summary>
        [DllImport("HnBridge.dll")]
        public static extern int Initialize(string lsSvrIp, int luPort, int liSndBufSize, int liRecvBufSize);

        /// <summary>
        /// 释放
        /// </summary>
        [System.Runtime.InteropServices.DllImport("HnBridge.dll")]
        public static extern int Release();

        /// <summary>
        /// 创建消息实体
        /// </summary>
        [System.Runtime.InteropServices.DllImport("HnBridge.dll")]
        public static extern int CreateInstace();

        /// <summary>
        /// 设置参数
        /// </summary>
        /// <param name="pDataHandle">实体句柄</param>
        /// <param name="paramName">参数名称</param>
        /// <param name="paramValue">参数值</param>
        [System.Runtime.InteropServices.DllImport("HnBridge.dll")]
        public static extern int SetParam(int pDataHandle, string paramName, string paramValue);

        /// <summary>
        /// 插入记录集
        /// </summary>
        /// <param name="pDataHandle">实体句柄</param>
        [System.Runtime.InteropServices.DllImport("HnBridge.dll")]
        public static extern int InsertDataSet(int pDataHandle);

        /// <summary>
        /// 插入记录行
        /// </summary>
        /// <param name="pDataHandle">实体句柄</param>
        [System.Runtime.InteropServices.DllImport("HnBridge.dll")]
        public static extern int InsertRow(int pDataHandle);

        /// <summary>
        /// 设置字段
        /// </summary>
        /// <param name="pDataHandle">实体句柄</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="fieldValue">字段值</param>
        [System.Runtime.InteropServices.DllImport("HnBridge.dll")]
        public static extern int SetField(int pDataHandle, string fieldName, string fieldValue);

        /// <summary>
        /// 结束记录行
        /// </summary>
        /// <param name="pDataHandle">实体句柄</param>
        /// <param name="rowId">行号ID</param>
        [System.Runtime.InteropServices.DllImport("HnBridge.dll")]
        public static extern int EndRow(int pDataHandle, int rowId);

        /// <summary>
        /// 结束记录集
        /// </summary>
        /// <param name="pDataHandle">实体句柄</param>
        /// <param name="name">记录集名称</param>
        [System.Runtime.InteropServices.DllImport("HnBridge.dll")]
        public static extern int EndDataSet(int pDataHandle, string name);

        /// <summary>
        /// 数据交换
        /// </summary>
        /// <param name="pDataHandle">实体句柄</param>
        [System.Runtime.InteropServices.DllImport("HnBridge.dll")]
        public static extern int Run(int pDataHandle);

        /// <summary>
        /// 获取参数
        /// </summary>
        /// <param name="pDataHandle">实体句柄</param>
        /// <param name="paramName">参数名称</param>
        /// <param name="paramValue">输出参数值</param>
        /// <param name="nMaxValueLenth">参数值的最大长度</param>
        [System.Runtime.InteropServices.DllImport("HnBridge.dll")]
        public static extern int GetParam(int pDataHandle, string paramName, byte[] paramValue, uint nMaxValueLenth);

        /// <summary>
        /// 定位记录集
        /// </summary>
        /// <param name="pDataHandle">实体句柄</param>
        /// <param name="strTableName">记录集名字</param>
        [System.Runtime.InteropServices.DllImport("HnBridge.dll")]
        public static extern int LocateDataSet(int pDataHandle, string strTableName);

        /// <summary>
        /// 获取行数
        /// </summary>
        /// <param name="pDataHandle">实体句柄</param>
        [System.Runtime.InteropServices.DllImport("HnBridge.dll")]
        public static extern int GetRowSize(int pDataHandle);

        /// <summary>
        /// 获取字段值
        /// </summary>
        /// <param name="pDataHandle">实体句柄</param>
        /// <param name="name">字段名</param>
        /// <param name="value">输出字段值</param>
        /// <param name="nMaxValueLenth">字段值的最大长度</param>
        [System.Runtime.InteropServices.DllImport("HnBridge.dll")]
        public static extern int GetFieldValue(int pDataHandle, string name, byte[] value, uint nMaxValueLenth);

        /// <summary>
        /// 移动到下一行
        /// </summary>
        /// <param name="pDataHandle">实体句柄</param>
        [System.Runtime.InteropServices.DllImport("HnBridge.dll")]
        public static extern int NextRow(int pDataHandle);

        /// <summary>
        /// 获取当前位置
        /// </summary>
        /// <param name="pDataHandle">实体句柄</param>
        [System.Runtime.InteropServices.DllImport("HnBridge.dll")]
        public static extern int GetCurrentRow(int pDataHandle);

        /// <summary>
        /// 获取字段数
        /// </summary>
        /// <param name="pDataHandle">实体句柄</param>
        [System.Runtime.InteropServices.DllImport("HnBridge.dll")]
        public static extern int GetColSize(int pDataHandle);

        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="pDataHandle">实体句柄</param>
        /// <param name="plainData">明文</param>
        /// <param name="encryptedData">密文</param>
        /// <param name="nMaxValueLenth">最大长度</param>
        [System.Runtime.InteropServices.DllImport("HnBridge.dll")]
        public static extern int EncryptWithCipher(int pDataHandle, string plainData, byte[] encryptedData, int nMaxValueLenth);

        /// <summary>
        /// 销毁实体
        /// </summary>
        /// <param name="pDataHandle">实体句柄</param>
        [System.Runtime.InteropServices.DllImport("HnBridge.dll")]
        public static extern int DestroyInstance(int pDataHandle);

        /// <summary>
        /// 获取系统消息
        /// </summary>
        /// <param name="pDataHandle">实体句柄</param>
        /// <param name="pMessage">输出消息</param>
        /// <param name="nMaxMessage">消息长度</param>
        [System.Runtime.InteropServices.DllImport("HnBridge.dll")]
        public static extern int GetSysMessage(int pDataHandle, System.Byte[] pMessage, int nMaxMessage);
    }
}
