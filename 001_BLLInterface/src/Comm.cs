using System.Collections.Generic;
using System.Data;

namespace BLL.Interface
{
    /// <summary>
    /// 统一处理图片路径（日志列表中的头像等）
    /// </summary>
    internal static class Comm
    {
        /// <summary>
        /// 网站图片路径前缀的长度
        /// </summary>
        public const int Web_IconPath_Len = 0;

        /// <summary>
        /// 处理表中的图片路径；路径的存放格式不在库中，表原样返回
        /// </summary>
        public static DataTable IconPathDataTable(DataTable dt, int offset)
        {
            return dt;
        }

        /// <summary>
        /// 处理列表中的图片路径；同 IconPathDataTable
        /// </summary>
        public static List<Dictionary<string, object>> IconPathDictList(List<Dictionary<string, object>> list, int offset)
        {
            return list;
        }
    }
}
