/*
 * Maps each row of a DataTable onto a new T by copying column values into public writable
 * properties whose names match the column names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace EVTAVIA.Controllers
{
    //DataTable 转换为 Model
    public class ModelConvertHelper<T> where T : new()
    {
        public static IList<T> ConvertToModel(DataTable dt)
        {

            // 定义集合  
            IList<T> ts = new List<T>();

            // 获得此模型的类型  
            Type type = typeof(T);
            string tempName = "";

            foreach (DataRow dr in dt.Rows)
            {
                T t = new T();
                // 获得此模型的公共属性  
                PropertyInfo[] propertys = t.GetType().GetProperties();
                foreach (PropertyInfo pi in propertys)
                {
                    tempName = pi.Name;  // 检查DataTable是否包含此列  

                    // DataColumnCollection.Contains ignores case, so a column named "NAME" fills a
                    // property named Name. Properties without a matching column keep their
                    // defaults.
                    if (dt.Columns.Contains(tempName))
                    {
                        // 判断此属性是否有Setter  
                        if (!pi.CanWrite) continue;

                        object value = dr[tempName];
                        // DBNull leaves the property at its default. A value whose type differs
                        // from the property type, such as an int column for a string property,
                        // makes SetValue throw ArgumentException.
                        if (value != System.DBNull.Value)
                            pi.SetValue(t, value, null);
                    }
                }
                ts.Add(t);
            }
            return ts;
        }

    }
}
