/*
 * Declares a private static string array in this part of AddColumns.
 */
using Model;

namespace BLL.Interface
{
    partial class AddColumns
    {
        /// <summary>
        /// Being static, col is one array shared by all instances; null until assigned.
        /// </summary>
        private static string[] col;
    }
}
