/*
 * Builds SQL batches for renaming and listing document folders and files, deleting attendance
 * teams, reading a team's time intervals, and saving seal, QR code and product image rows, then
 * runs each batch against the database named by DBName through ConnectDBForTest. Each method
 * starts from AppendNewSqlStringBuilder and appends literal SQL. String arguments are escaped with
 * SqlQuote, or, where they are spliced in unquoted as id lists, filtered with SqlIdList. The text
 * then goes to PDoForInt for a count or code, or to PDoForDataSet for rows. The image methods also
 * hand a byte array to PDoForInt alongside the SQL.
 */
using System;
using System.Text;
using System.Data;
using System.Web;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        #region 文件夹管理

        /// <summary>
        /// 重命名文件夹，重命名文件
        /// </summary>
        /// <param name="type">操作类型  class 不处理  其它 按operation处理 </param>
        /// <param name="operation">Rename 文件夹重命名 | RenameFile 文件重命名</param>
        /// <param name="typeid">文件夹id | 文件id</param>
        /// <param name="newname">新名称</param>
        /// <param name="DBName">远程数据库</param>
        /// <returns>成功/错误码</returns>
        public override int UpdateDocumentClass(string type, string operation, string typeid, string newname, string DBName)
        {
            StringBuilder cmdText = AppendNewSqlStringBuilder();

            // When type is "class", or operation is neither "Rename" nor "RenameFile", nothing is
            // appended, and the builder's text is still passed to PDoForInt.
            if (type != "class")
            {
                if (operation == "Rename")
                {//文件夹重命名
                    // The folder branch sends only the id to the procedure; newname is not used
                    // here.
                    cmdText.Append("exec P_DocumentClassRename '" + SqlQuote(typeid) + "'");
                }
                else if (operation == "RenameFile")
                {//文件重命名
                    // The id argument goes into @fileid, and @typeid is always sent as '0'.
                    cmdText.Append("exec P_DocumentFileRename @op='RenameFile',@name='" + SqlQuote(newname) + "',@typeid='0',@fileid='" + SqlQuote(typeid) + "'");
                }
            }
            return PDoForInt(ConnectDBForTest(DBName), cmdText.ToString());
        }

        /// <summary>
        /// 查询公共文件资料
        /// </summary>
        /// <param name="type">操作类型 class 查询文件夹  其它 查询文件</param>
        /// <param name="src">classId文件夹id</param>
        /// <param name="fullname">查询 文档名</param>
        /// <param name="leveal">文件打开权限</param>
        /// <param name="DBName">远程数据库</param>
        /// <returns>查询dt</returns>
        public override System.Data.DataTable GetDocumentBySrc(string type, string src, string fullname, string leveal, string DBName)
        {
            StringBuilder cmdText = AppendNewSqlStringBuilder();
            // "class" lists the folders under the src folder id; any other type searches files by
            // fullname and the leveal permission value, and ignores src.
            if (type == "class")
            {
                //查询一级文件夹
                cmdText.Append("exec P_DocumentClassForClassId '" + SqlQuote(src) + "'");
            }
            else
            {//查询文件资料
                cmdText.Append("exec P_DocumentAndFileQueryAllName @op='fileall',@name='" + SqlQuote(fullname) + "',@level='" + SqlQuote(leveal) + "'");
            }
            // Only the first result table of the procedure's output is returned.
            return PDoForDataSet(ConnectDBForTest(DBName), cmdText.ToString()).Tables[0];
        }


        /// <summary>
        /// 重命名文件夹或文件。
        /// </summary>
        /// <param name="type">操作类型 class 重命名文件夹  其它 重命名文件</param>
        /// <param name="fileid">文件夹id | 文件id</param>
        /// <param name="newname">重命名名字</param>
        /// <param name="DBName">远程数据库</param>
        /// <returns>成功/错误码</returns>
        public override int RenameDocumentClassOrFile(string type, string fileid, string newname, string DBName)
        {
            StringBuilder cmdText = AppendNewSqlStringBuilder();
            if (type == "class")
            {//重命名文件夹
                // Folders are renamed through the web folder procedure with op 'RenameFile' and an
                // empty @bak.
                cmdText.Append("exec P_DocumentClassForWeb @op='RenameFile',@name='" + SqlQuote(newname) + "',@bak='',@id='" + SqlQuote(fileid) + "'");
            }
            else
            {//重命名文件
                cmdText.Append("exec P_DocumentFileRename @op='RenameFile',@name='" + SqlQuote(newname) + "',@typeid='0',@fileid='" + SqlQuote(fileid) + "'");
            }

            return PDoForInt(ConnectDBForTest(DBName), cmdText.ToString());
        }

        #endregion

        #region 考勤机
        /// <summary>
        /// 删除考勤机信息
        /// </summary>
        /// <param name="num">id</param>
        /// <param name="DBName">远程数据库</param>
        /// <returns>成功/错误码</returns>
        public override int DelTeam(string num, string DBName)
        {
            StringBuilder cmdText = AppendNewSqlStringBuilder();

            // num is a comma-separated id list placed unquoted inside IN (...), so it passes
            // through SqlIdList, not SqlQuote. For example "3,7" is kept as is, and "3;7" becomes
            // empty.
            cmdText.Append("Delete from t_Team Where TeamId in (" + SqlIdList(num) + ") ");

            // The three deletes go out as one batch. Only tree relations with RightTreeType 0 are
            // removed for these ids.
            cmdText.Append(" Delete from t_TeamTreeRelation where RightTreeId in (" + SqlIdList(num) + ") and RightTreeType=0  ");

            cmdText.Append(" Delete from t_TeamDevice where TeamId in (" + SqlIdList(num) + ") ");

            return PDoForInt(ConnectDBForTest(DBName), cmdText.ToString());
        }

        /// <summary>
        /// 查询当前流程中使用的时间区间
        /// </summary>
        /// <param name="teamid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override System.Data.DataTable GetAttenIntervalList(string teamid, string DBName)
        {

            // Wrapping both values in commas makes CHARINDEX match whole list items only. With
            // InterId "2,12" and datetype "1", ",1," is not found in ",2,12,", so 1 does not match
            // 12. Style 108 formats the times as hh:mm:ss.
            return PDoForDataSet(ConnectDBForTest(DBName), "SELECT CONVERT(CHAR(8),a.StartDate,108) as StartDate,CONVERT(CHAR(8),a.EndDate,108) as EndDate from t_AttenInterval a inner join t_team b on CHARINDEX(','+RTRIM(a.datetype)+',',','+RTRIM(b.InterId)+',')>0 Where b.TeamId=" + SqlIdList(teamid) + "").Tables[0];
        }
        #endregion

        #region 印模管理，商品图片信息
        /// <summary>
        /// 查询印模是否已默认，对之前默认过的重置
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int IfCommoditiesImagesExists(string ptypeid,string nubcount, string DBName)
        {
            StringBuilder cmdText = AppendNewSqlStringBuilder();
            // @value is always sent as '1'.
            cmdText.Append("exec P_SealAddEdit @op='select',@ptypeid='" + SqlQuote(ptypeid) + "',@value='1',@nubcount='" + SqlQuote(nubcount) + "'");
            return PDoForInt(ConnectDBForTest(DBName), cmdText.ToString());
        }
        /// <summary>
        /// 存储后台上传二维码图片
        /// </summary>
        /// <param name="imageBytes"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int NewQRCodeImg(byte[] imageBytes, string DBName)
        {
            StringBuilder cmdText = AppendNewSqlStringBuilder();

            // The image bytes handed to PDoForInt are referenced in the SQL as the @img parameter.
            cmdText.Append(@"Insert Into t_System_QRCode (QRimage) values (@img)");

            return PDoForInt(ConnectDBForTest(DBName), cmdText.ToString(), imageBytes);
        }
        /// <summary>
        /// 存储后台上传印模图片
        /// </summary>
        /// <param name="url"></param>
        /// <param name="ptypeid"></param>
        /// <param name="imageBytes"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int NewSeal(string url, string ptypeid, string nub, byte[] imageBytes, string DBName)
        {
            StringBuilder cmdText = AppendNewSqlStringBuilder();

            // The string.Format call has no placeholders, so the concatenated text is used as is.
            // days gets today's date as yyyy-MM-dd, i1 is 0 and Pictype is 'seal'. picPath is not
            // in the column list; UpdateCommoditiesImages writes it later for rows with the same
            // ptypeid and nub and Pictype 'seal'.
            cmdText.Append(string.Format(@"Insert Into t_CommoditiesImages (picUrl,ptypeid,s2,s3,nub,i1,days,Pictype) values (
'" + SqlQuote(url) + "','" + SqlQuote(ptypeid) + "','','','" + SqlQuote(nub) + "',0,'" + System.DateTime.Now.ToString("yyyy-MM-dd") + "','seal')"));

            return PDoForInt(ConnectDBForTest(DBName), cmdText.ToString(), imageBytes);
        }

        /// <summary>
        ///更新商品的图片信息
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="imageBytes"></param>
        /// <returns></returns>
        public override int UpdateCommoditiesImages(string ptypeid, string nub, byte[] imageBytes, string DBName)
        {
            StringBuilder cmdText = AppendNewSqlStringBuilder();
            int i = 0;

            // Every seal row matching both ptypeid and nub gets its picPath replaced with @img.
            // The count from PDoForInt is returned.
            cmdText.Append(@"Update t_CommoditiesImages set picPath=@img where ptypeid= '" + SqlQuote(ptypeid) + "' and nub='" + SqlQuote(nub) + "' And Pictype='seal'"); i = PDoForInt(ConnectDBForTest(DBName), cmdText.ToString(), imageBytes);
            return i;
        }
        /// <summary>
        /// 保存商品图片信息
        /// </summary>
        /// <param name="url"></param>
        /// <param name="ptypeid"></param>
        /// <param name="imageBytes"></param>
        /// <returns></returns>
        public override int NewCommoditiesPhotoes(string url, string ptypeid, byte[] imageBytes, string DBName)
        {
            StringBuilder cmdText = AppendNewSqlStringBuilder();

            // The delete runs in the same batch before the insert, so each ptypeid keeps one
            // QRcoder row. It matches on ptypeid alone, since the insert below writes ptypeid into
            // s3 and an empty nub.
            cmdText.Append(@"delete from t_CommoditiesImages where ptypeid='" + SqlQuote(ptypeid) + "' And Pictype='QRcoder';");

            // The QR code row stores ptypeid in both ptypeid and s3, uses an empty nub, the text
            // '0' for i1 and today's date, and Pictype 'QRcoder'.
            cmdText.Append(@"Insert Into t_CommoditiesImages (picUrl,ptypeid,s2,s3,nub,i1,days,Pictype) values (
'" + SqlQuote(url) + "','" + SqlQuote(ptypeid) + "','','" + SqlQuote(ptypeid) + "','','0','" + System.DateTime.Now.ToString("yyyy-MM-dd") + "','QRcoder')");

            return PDoForInt(ConnectDBForTest(DBName), cmdText.ToString(), imageBytes);
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the value can sit inside a T-SQL string literal; for
        /// example a'b becomes a''b. A null input returns null, which then adds no text when
        /// concatenated.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Accepts only digits, commas, spaces and minus signs. "12, 15" is returned unchanged, and
        /// any other character, as in "12;15", makes the whole result empty. A null or empty input
        /// is returned as it came.
        /// </summary>
        private static string SqlIdList(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            foreach (char ch in value)
            {
                if ((ch < '0' || ch > '9') && ch != ',' && ch != ' ' && ch != '-')
                {
                    return string.Empty;
                }
            }
            return value;
        }

    }
}
