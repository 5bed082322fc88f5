/*
 * Converts between DataTables and lists of T by matching column names to public property names
 * through reflection. DataTableToModel creates one T per row and copies non-null cells into
 * properties of the same name. DataRowToModel passes a one-row copy of its table to
 * DataTableToModel. ModelToDataTable goes the other way: it builds columns from T's properties
 * through CreateData, fills one row per item and can rename columns through a Hashtable.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Data;
using System.Collections;
using TorbeTro.SelteVia;

namespace ZnybInterface.MainClass
{
    /// <summary>
    /// 泛型实体类转换公共类 
    /// </summary>
    /// <returns></returns>
    public class ModelClass<T> where T : new()
    {
        /// <summary>
        /// DataTable集合装换成Modle
        /// </summary>
        public static List<T> DataTableToModel(DataTable dt)
        {
            // Null or row-less input yields null rather than an empty list.
            if (dt == null || dt.Rows.Count == 0)
            { return null; }
            List<T> modelList = new List<T>();
            //遍历DataTable中所有的数据行
            foreach (DataRow dr in dt.Rows)
            {
                //实例化
                T tResult = new T();
                //遍历DataTable中所有的列
                for (int i = 0; i < dr.Table.Columns.Count; i++)
                {
                    // 获得此模型的公共属性
                    PropertyInfo propertyInfo = tResult.GetType().GetProperty(dr.Table.Columns[i].ColumnName);

                    // Columns without a same-named property are skipped, and DBNull cells leave
                    // the property at its default. GetProperty matches names with their exact
                    // case. SetValue does no conversion, so the cell type must be assignable to
                    // the property type; an Int64 cell cannot fill an int property.
                    if (propertyInfo != null && dr[i] != DBNull.Value)
                        //给T对象的同名属性赋值
                        propertyInfo.SetValue(tResult, dr[i], null);
                }
                modelList.Add(tResult);
            }
            return modelList;
        }
        /// <summary>
        /// 单行DataTable集合装换成Modle
        /// </summary>
        public static T DataRowToModel(DataRow dr)
        {
            if (dr == null)
            { return default(T); }

            // Copies only dr into an empty table of the same schema and converts that row.
            DataTable dt = dr.Table.Clone();
            dt.ImportRow(dr);
            List<T> modelList = DataTableToModel(dt);
            // The copied table always holds exactly one row, so the list has exactly one element.
            return modelList[0];
        }

        /// <summary>  
        /// 转换为DataTable  List<T> -> DataTable 
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="modelList">需要转换成DataTable的List<T>的泛型</param>
        /// <returns>转换成的DataTable</returns>
        public static DataTable ModelToDataTable(List<T> modelList, Hashtable hs = null)
        {
            // Null or empty input yields null rather than an empty table.
            if (modelList == null || modelList.Count == 0)
            { return null; }
            // The schema comes from T's properties, not from the values of the first item.
            DataTable dtReturn = CreateData(modelList[0]);
            //给查询返回的table各列赋值
            foreach (T model in modelList)
            {
                DataRow dr = dtReturn.NewRow();
                foreach (PropertyInfo pi in typeof(T).GetProperties())
                {
                    //给查询返回的table各列赋值
                    dr[pi.Name] = pi.GetValue(model, null) ?? DBNull.Value;
                }
                dtReturn.Rows.Add(dr);
            }
            if (hs != null)
            {
                //替换键值为接口key
                foreach (DataColumn dc in dtReturn.Columns)
                {
                    //先看该字段是否存在，再进行统一替换
                    string strCols1 = dc.ColumnName.ToLower();
                    // Each column is looked up by its all-lowercase name and then by its
                    // all-uppercase name, so a mixed-case key never matches: property "Zyh" is
                    // found under "zyh" or "ZYH" and renamed to that entry's value. An unmatched
                    // column only shows a message and keeps its name. Two columns mapped to the
                    // same value make the rename throw, because column names in a table must be
                    // unique.
                    string strCols2 = dc.ColumnName.ToUpper();
                    if (hs.ContainsKey(strCols1))
                    {
                        dc.ColumnName = hs[strCols1].ToString();
                    }
                    else if (hs.ContainsKey(strCols2))
                    {
                        dc.ColumnName = hs[strCols2].ToString();
                    }
                    else
                    {
                        ZnGeneral.JbMess("不存在字段名：" + dc.ColumnName);
                    }
                }
            }
            return dtReturn;
        }
        public static DataTable ModelToDataTable(T model, Hashtable hs = null)
        {
            // A single model is wrapped in a one-item list, so the result has one row.
            List<T> modelList = new List<T>() { model };
            return ModelToDataTable(modelList, hs);
        }

        /// <summary>
        /// 生成表结构
        /// </summary>
        /// <returns> 表结构</returns>
        private static DataTable CreateData(T model)
        {
            DataTable dataTable = new DataTable(typeof(T).Name);
            foreach (PropertyInfo propInfo in typeof(T).GetProperties())
            {
                // Nullable property types are unwrapped because DataColumn does not accept
                // Nullable<T>: an int? property gives an Int32 column, and its nulls are stored as
                // DBNull.
                dataTable.Columns.Add(new DataColumn(propInfo.Name, Nullable.GetUnderlyingType(propInfo.PropertyType) ?? propInfo.PropertyType));
            }
            return dataTable;
        }
    }
}
