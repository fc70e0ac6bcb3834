// Stand-ins for the resource classes Resource1, Belrator, VchtypeKey and Json_Str: their .resx data is not in the repository, so
// every text is empty (as the hidden string tables give).
namespace BLL.Interface
{
    internal static class Resource1
    {
        internal static string Common0 => "";
        internal static string Common1 => "";
        internal static string Common4 => "";
        internal static string Common5 => "";
        internal static string Common8 => "";
        internal static string Common10 => "";
        internal static string TypeLibrary_does_not_support_Automation => "";
        internal static string TypeLibrary__0__could_not_be_loaded => "";
        internal static string AspNet_SqlProfileProvider_UnrecognizedAttribute1 => "";
        internal static string AspNet_SqlProfileProvider_UnrecognizedAttribute2 => "";
        internal static string Provider_load_failed_ => "";
    }

    internal static class Belrator
    {
        internal static string 成功 => "";
        internal static string 失败 => "";
        internal static string 查询失败 => "";
        internal static string 代替名称id列_目标数据中表的获取数据库 => "";
        internal static string origin_c097ef187ae2384b61191ed57e67b649 => "";
        internal static string first_c097ef187ae2384b61191ed57e67b649 => "";
    }

    internal static class VchtypeKey
    {
        internal static string 订做单品销售统计 => "";
    }

    internal static class Json_Str
    {
        internal static string Cmb1810 => "";
        internal static string Cmb1862 => "";
        internal static string Cmb3005 => "";
        internal static string Cmb4518 => "";
        internal static string Cmb5226 => "";
        internal static string Cmb6010 => "";
        internal static string Cmb7506 => "";
        internal static string Cmb7524 => "";
        internal static string Cmb7527 => "";
        internal static string Cmb7603 => "";
        internal static string Cmbs261 => "";
    }
}
