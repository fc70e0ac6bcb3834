/*
 * Builds SQL from SQL templates embedded in the ClassLibraryMD assembly and runs it against the
 * database named by DBName. Each method reads its resource into text with ToSql or ToSql1. It
 * either fills that text with string.Format or joins values between the ToSql and ToSql1 parts,
 * then runs it through a DBDal instance from NewInstance(DBName). The methods share no state.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        public override bool TabSetMove(string Num, string Sort, string Numon, string Sorton, string DBName)
        {
            // If any of the four arguments is null or empty, no SQL runs and the move counts as
            // success.
            if (string.IsNullOrEmpty(Num) || string.IsNullOrEmpty(Sort) || string.IsNullOrEmpty(Numon) || string.IsNullOrEmpty(Sorton))
            {
                return true;
            }

            // The same template is formatted twice and the results are joined into one batch run
            // by a single ExecuteSql call. For example, Sort "5" fills {0} with 4, and Sorton "2"
            // fills the second copy with 3. A non-numeric Sort or Sorton makes Convert.ToInt32
            // throw.
            string str = string.Format(Assembly.Load("ClassLibraryMD").GetManifestResourceStream("ClassLibraryMD.BaseMoudle.SQL.TabSetMove30.sql").ToSql(), (Convert.ToInt32(Sort) - 1), Num);
            str = str + string.Format(Assembly.Load("ClassLibraryMD").GetManifestResourceStream("ClassLibraryMD.BaseMoudle.SQL.TabSetMove30.sql").ToSql(), (Convert.ToInt32(Sorton) + 1), Numon);
            // Success means the whole batch affected at least one row.
            return DBDal.NewInstance(DBName).ExecuteSql(str) > 0;
        }
        public override bool UpdatSetIsHide(string isHide, string BillName, string DBName)
        {
            string str = string.Format(Assembly.Load("ClassLibraryMD").GetManifestResourceStream("ClassLibraryMD.BaseMoudle.SQL.UpdatSetIsHide.sql").ToSql(), isHide, BillName);
            return DBDal.NewInstance(DBName).ExecuteSql(str) > 0;
        }
        public override DataTable ImageViewShow(string Billid, string typeName, string DBName)
        {
            string s1 = string.Empty;
            if (!string.IsNullOrEmpty(typeName))
            {
                // s1 stays empty when typeName is empty, so the query carries no extra type part.
                s1 = string.Format(Assembly.Load("ClassLibraryMD").GetManifestResourceStream("ClassLibraryMD.BaseMoudle.Test.Test3.sql").ToSql(), typeName, "'");
            }

            // The pieces are joined in order: ToSql text, escaped Billid, a quote, the optional
            // s1, then the ToSql1 text.
            string[] getss = { Assembly.Load("ClassLibraryMD").GetManifestResourceStream("ClassLibraryMD.BaseMoudle.SQL.ImageViewShow.1.0.4.6.sql").ToSql(), EscapeSqlLiteral(Billid), "'", s1, Assembly.Load("ClassLibraryMD").GetManifestResourceStream("ClassLibraryMD.BaseMoudle.SQL.ImageViewShow.1.0.4.6.sql").ToSql1() };
            string strSql = string.Concat(getss);
            return DBDal.NewInstance(DBName).GetDataTable(strSql);
        }
        public override int SaveHoliday(string KaoqinDate, string type, string DBName)
        {
            // string.Concat does no formatting, so "{1}" goes into the SQL as literal text between
            // KaoqinDate and type.
            string[] getss = { Assembly.Load("ClassLibraryMD").GetManifestResourceStream("ClassLibraryMD.BaseMoudle.SQL.SaveHoliday.1.0.6.4.sql").ToSql(), KaoqinDate, "{1}", type, Assembly.Load("ClassLibraryMD").GetManifestResourceStream("ClassLibraryMD.BaseMoudle.SQL.SaveHoliday.1.0.6.4.sql").ToSql1() };
            string strSql = string.Concat(getss);
            // A second statement is appended to the first. It carries the current year as four
            // digits, for example "2024".
            string[] getss2 = { strSql, Assembly.Load("ClassLibraryMD").GetManifestResourceStream("ClassLibraryMD.BaseMoudle.Test.Test4.sql").ToSql(), KaoqinDate, "{1}", type, "{1}", DateTime.Now.ToString("yyyy"), Assembly.Load("ClassLibraryMD").GetManifestResourceStream("ClassLibraryMD.BaseMoudle.Test.Test4.sql").ToSql1() };
            string text = string.Concat(getss2);
            return DBDal.NewInstance(DBName).ExecuteSql(text);
        }

        public override DataTable GetHolidayList(string aType, string teamid, string DBName)
        {
            // teamid fills {0} and a single quote fills {1}.
            string strSql = string.Format(Assembly.Load("ClassLibraryMD").GetManifestResourceStream("ClassLibraryMD.BaseMoudle.SQL.GetHolidayList.sql").ToSql(), teamid, "'");
            return DBDal.NewInstance(DBName).GetDataTable(strSql);
        }

        public override int DelHolidayData(string num, string DBName)
        {
            string strSql = string.Format(Assembly.Load("ClassLibraryMD").GetManifestResourceStream("ClassLibraryMD.BaseMoudle.SQL.DelHolidayData.sql").ToSql(), num, "'");
            return DBDal.NewInstance(DBName).ExecuteSql(strSql);
        }
    }
}
