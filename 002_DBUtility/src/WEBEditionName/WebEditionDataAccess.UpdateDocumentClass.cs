/*
 * Builds SQL text for a SQLite database chosen by DBName and runs it, covering document class
 * folders and files, team attendance intervals, commodity photos and seal images. Each method
 * formats its statement with String.Format, passing caller strings through EscapeSqlValue before
 * placing them inside quotes. It then hands the text to FormSqlLitedb(DBName) plus one of
 * SQLNonQuery, SQLQueryNoReturn or SQLExecuteNonQueryByte. Several methods branch on a type
 * argument, where "Root" selects the class table H_DocumentClass and other values select file
 * rows. The byte-array methods pass image data to the helper separately from the statement text.
 */
using System;
using System.Text;
using Model;
using System.Data;
using System.Data.SQLite;

using ClassLibraryMD;

namespace DBUtility.WEBEditionName
{
    partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// 更改文档分类目录名称，  新建文档分类目录
        /// </summary>
        /// <param name="type"></param>
        /// <param name="operation"></param>
        /// <param name="typeid"></param>
        /// <param name="newname"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int UpdateDocumentClass(string type, string operation, string typeid, string newname, string DBName)
        {
            StringBuilder s = new StringBuilder();
            // For "Root" nothing is appended, so only non-Root types build an insert or rename
            // statement; operation must match one of the two literal strings exactly, otherwise
            // the builder also stays empty.
            if (type == "Root")
            {

            }
            else
            {
                //新增
                if (operation == "新增")
                {
                    // The same escaped typeid fills id, name and src, so adding class "Specs"
                    // creates the row ('Specs','Specs','Specs'); newname is not used on this path.
                    s.Append(String.Format("insert into  H_DocumentClass(id,name,src) values('{0}','{0}','{0}')",
                        EscapeSqlValue(typeid)));
                }
                // 编辑
                else if (operation == "更改")
                {
                    // Renames the class whose id equals typeid; zero rows change when no such id
                    // exists.
                    s.Append(String.Format("update H_DocumentClass set name='{0}'  where id='{1}'", EscapeSqlValue(newname), EscapeSqlValue(typeid)));
                }


            }

            return SQLNonQuery(FormSqlLitedb(DBName), s.ToString());

        }

        /// <summary>
        /// H_DocumentClass 根据src内容 获取文档
        /// </summary>
        /// <param name="type"></param>
        /// <param name="src"></param>
        /// <param name="fullname"></param>
        /// <param name="leveal"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetDocumentBySrc(string type, string src, string fullname, string leveal, string DBName)
        {
            StringBuilder s = new StringBuilder();
            // Both branches select the same six column names, so callers read one table shape
            // whatever type is.
            if (type == "Root")
            {
                // Root rows are classes, not files, so ftype and useby_name are filled with empty
                // strings and createtime with a constant literal to keep the column set aligned
                // with the file query.
                s.Append(String.Format(@"select id txtFId,src ,name ,'' as ftype ,'' as useby_name, '2000-01-01 0:00:00.000' as createtime  from H_DocumentClass  
                                             where src='{0}' ", EscapeSqlValue(src)));
            }
            else
            {
                // Files are tied to their class through H.type = M.id and to their user through
                // H.useby = U.upid; the left join keeps files whose user is missing, giving a null
                // useby_name. Here fullname filters the class id and leveal its levelth, while src
                // is ignored.
                s.Append(String.Format(@"select H.id txtFId ,M.src,M.name,M.editid as ftype ,U.useby_name as useby_name, M.createtime  
                                             from H_DocumentClass M right join StandardGoverance_File H on M.id=H.type   left join User U on H.useby=U.upid  
                                             where M.id='{0}' and M.levelth='{1}'", EscapeSqlValue(fullname), EscapeSqlValue(leveal)));
            }
            return SQLQueryNoReturn(FormSqlLitedb(DBName), s.ToString());

        }



        /// <summary>
        /// 更改 H_DocumentClass name 类名称
        /// </summary>
        /// <param name="type"></param>
        /// <param name="fileid"></param>
        /// <param name="newname"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int RenameDocumentClassOrFile(string type, string fileid, string newname, string DBName)
        {
            StringBuilder s = new StringBuilder();

            // Root renames a class row in H_DocumentClass; any other type renames a file row in
            // StandardGoverance_File, both matched by fileid.
            if (type == "Root")
            {
                s.Append(String.Format("update H_DocumentClass set name='{0}'  where id='{1}'", EscapeSqlValue(newname), EscapeSqlValue(fileid)));
            }
            else
            {
                //编辑；副本编辑
                s.Append(String.Format("update StandardGoverance_File set name='{0}'  where id='{1}'", EscapeSqlValue(newname), EscapeSqlValue(fileid)));
            }
            return SQLNonQuery(FormSqlLitedb(DBName), s.ToString());
        }

        /// <summary>
        /// 删除小队/部门
        /// </summary>
        /// <param name="num"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int DelTeam(string num, string DBName)
        {
            // All four statements are joined with semicolons and sent as one command text. REPLACE
            // strips every occurrence of num from state_team, e.g. 'T1,T2' with num 'T1' becomes
            // ',T2'.
            StringBuilder s = new StringBuilder();
            // 小队编号 专用
            s.Append(String.Format("update B_AttenState set state_team = REPLACE(state_team,'{0}','');", EscapeSqlValue(num)));
            // 删除开始时间 结束时间
            s.Append(string.Format(@" delete from B_AttenInterval_Setting where upid in(
                                        select upid from B_AttenInterval_TimeWithDepartment  where depaid='{0}'); ", EscapeSqlValue(num)));
            // The settings are deleted first because their subquery finds upid values through
            // these department rows; deleting these rows earlier would leave those settings
            // unmatched.
            s.Append(String.Format("delete  from B_AttenInterval_TimeWithDepartment where depaid='{0}';", EscapeSqlValue(num)));
            // Also removes rows whose upid, rather than depaid, equals num.
            s.Append(String.Format("delete from B_AttenInterval_TimeWithDepartment where upid='{0}' ", EscapeSqlValue(num)));
            return SQLNonQuery(FormSqlLitedb(DBName), s.ToString());
        }

        /// <summary>
        /// 考勤休息区间 列表
        /// </summary>
        /// <param name="teamid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetAttenIntervalList(string teamid, string DBName)
        {
            StringBuilder s = new StringBuilder();
            // Intervals reach the team only through B_AttenInterval_TimeWithDepartment: its upid
            // values for depaid = teamid select the settings rows, giving one start/end pair per
            // matching setting.
            s.Append(string.Format(@"Select vacationstart,vacationend from B_AttenInterval_Setting where upid in(
                                        select upid from B_AttenInterval_TimeWithDepartment  where depaid='{0}')", EscapeSqlValue(teamid)));

            return SQLQueryNoReturn(FormSqlLitedb(DBName), s.ToString());
        }



        /// <summary>
        /// 商品服务： 商品照片是否存在
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="nubcount"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int IfCommoditiesImagesExists(string ptypeid, string nubcount, string DBName)
        {
            StringBuilder s = new StringBuilder();
            // Both typeid and nub are compared as quoted text.
            s.Append(string.Format("Select count(*) from  E_CommodityPhoto where typeid='{0}' and nub='{1}'", EscapeSqlValue(ptypeid), EscapeSqlValue(nubcount)));
            DataTable dt = SQLQueryNoReturn(FormSqlLitedb(DBName), s.ToString());
            // count(*) yields one row, so cell [0][0] holds the match count; e.g. two photos with
            // that typeid and nub return 2, and 0 means no photo exists.
            return Convert.ToInt32(dt.Rows[0][0]);
        }

        /// <summary>
        /// 二维码图片 创建
        /// </summary>
        /// <param name="imageBytes"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int NewQRCodeImg(Byte[] imageBytes, string DBName)
        {
            StringBuilder s = new StringBuilder();
            // The statement text is fixed and uses none of the method's string parameters;
            // imageBytes is handed to SQLExecuteNonQueryByte along with it.
            s.Append(string.Format("delete from  E_Seal where url='?000000' and nub=2560"));
            return SQLExecuteNonQueryByte(FormSqlLitedb(DBName), s.ToString(), imageBytes);
        }

        /// <summary>
        /// 新建章照片
        /// </summary>
        /// <param name="url"></param>
        /// <param name="ptypeid"></param>
        /// <param name="nub"></param>
        /// <param name="imageBytes"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int NewSeal(string url, string ptypeid, string nub, Byte[] imageBytes, string DBName)
        {
            StringBuilder s1 = new StringBuilder();
            // createTime is stored as local time text down to milliseconds, and examinestate gets
            // the literal "-1".
            s1.Append(string.Format("insert into E_Seal(url,typeid,nub,createTime,examinestate) values('{0}','{1}','{2}','{3}','{4}', '')",
                    EscapeSqlValue(url), EscapeSqlValue(ptypeid), EscapeSqlValue(nub), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"), "-1"));
         
            // The seal image bytes go to SQLExecuteNonQueryByte separately from the formatted
            // text.
            return SQLExecuteNonQueryByte(FormSqlLitedb(DBName), s1.ToString(), imageBytes);
        }

        /// <summary>
        /// 更改  商品图片
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="nub"></param>
        /// <param name="imageBytes"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int UpdateCommoditiesImages(String ptypeid, string nub, Byte[] imageBytes, string DBName)
        {
            int rt = 0;
            StringBuilder s = new StringBuilder();
            // The ? is the statement's only placeholder, and the image bytes are passed separately
            // to SQLExecuteNonQueryByte instead of being formatted into the text; typeid and nub
            // select which photo row is overwritten.
            s.Append(string.Format("update  E_CommodityPhoto   set photopath=? where typeid='{0}' and  nub='{1}'", EscapeSqlValue(ptypeid), EscapeSqlValue(nub)));
            rt = SQLExecuteNonQueryByte(FormSqlLitedb(DBName), s.ToString(), imageBytes);
            // rt carries the helper's result straight back to the caller.
            return rt;
        }


        /// <summary>
        /// 新建 商品图片
        /// </summary>
        /// <param name="url"></param>
        /// <param name="ptypeid"></param>
        /// <param name="imageBytes"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int NewCommoditiesPhotoes(string url, String ptypeid, Byte[] imageBytes, string DBName)
        {
            StringBuilder s = new StringBuilder();
            // Existing photos for the type are removed before the insert, so afterwards the type
            // holds a single photo row.
            s.Append(string.Format(@"delete from E_CommodityPhoto where typeid='{0}'; ", EscapeSqlValue(ptypeid), EscapeSqlValue(ptypeid)));
            s.Append(string.Format(@"delete from E_CommodityPhoto where typeid='{0}'; ", EscapeSqlValue(ptypeid)));
            // The new row always gets nub '1', examinestate '-1' and a millisecond timestamp, and
            // the ? placeholder in photopath receives the image bytes passed on the next call.
            s.Append(string.Format(@"insert into E_CommodityPhoto(url,typeid,nub,createTime,examinestate,photopath)
                                    values('{0}','{1}','1','{2}','{3}', ?) ",
                                    EscapeSqlValue(url), EscapeSqlValue(ptypeid), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"), "-1"));
            // The deletes and the insert travel as one command text to SQLExecuteNonQueryByte.
            return SQLExecuteNonQueryByte(FormSqlLitedb(DBName), s.ToString(), imageBytes);
        }


    }
}
