/*
 * Answers phone-interface checks on sign-in records. Each public method escapes values from a
 * Belrator_UserSignData model or an id with EscapeSqlText, fills a SQL text from StringTable, and
 * runs it on the helper from SQLDBManger.getDbHelper(DbName). Fetched rows become short string
 * replies. Elapsed time between a stored sign time and model.SignTime comes from
 * StaticHolder026.TimeDiff. The distance between stored and submitted coordinates comes from
 * GetDistance. GetMaxToDaySignDataNotBenchID is the only method here that issues a non-query, and
 * only when its time or distance test passes.
 */
using Model;
using Support;
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Web;

namespace DBUtility.PhoneInterface
{  
    /// <summary>
    /// 手机接口操作类
    /// </summary>
    public abstract partial class BasePhoneInterface
    {
        #region 得到 上客签到 表中最大ID(当天已提交的表格)
        /// <summary>
        /// 得到上客签到表中最大ID(当天已提交的表格) 非指定站台名称上存储的数据筛选方法
        /// </summary>
        /// <returns></returns>
        public string GetMaxToDaySignDataNotBenchID(string DbName,Belrator_UserSignData model)
        {
            // Both values are escaped before formatting, so the template's {0} and {1} get the
            // login id and the workbench id in that order.
            string strSql = string.Format(StringTable.GetString(5114509), EscapeSqlText(model.LoginID), EscapeSqlText(model.SignByWorkBenchID));
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strSql).Tables[IntConstants.GetInt(262380)];
            // When the row count is not above the threshold, every check is skipped and the same
            // fallback string as the rejected branch is returned.
            if (dt.Rows.Count > IntConstants.GetInt(262384))
            {
                string getTimeSpace = SelfHolder029.GetSettingValue(DbName, StringTable.GetString(5115101));
                string getMaxDistance = SelfHolder029.GetSettingValue(DbName, StringTable.GetString(5115130));
                double Distance = BasePhoneInterface.GetDistance(
                    Token027.ToDouble(dt.Rows[IntConstants.GetInt(262388)][StringTable.GetString(231505)].ToString()),
                    Token027.ToDouble(dt.Rows[IntConstants.GetInt(262392)][StringTable.GetString(231486)].ToString()),
                    Token027.ToDouble(model.Longitude),
                    Token027.ToDouble(model.Latitude));
                // Convert.ToDateTime throws if the stored sign time or model.SignTime is not a
                // parsable date.
                long interval = StaticHolder026.TimeDiff(this,
                    Convert.ToDateTime(dt.Rows[IntConstants.GetInt(262396)][StringTable.GetString(5103983)].ToString()),
                    Convert.ToDateTime(model.SignTime));
                // When the interval is within the configured span, the outcome is the stored
                // integer constant. Otherwise the distance decides. For example, with a span of
                // 300, an interval of 420 fails the first test; a distance of 0.5 under a maximum
                // of 1 gives 1 and the update runs, while 2 gives 0 and the fallback string.
                if ((interval <= Convert.ToDouble(getTimeSpace) ? IntConstants.GetInt(262400)
                    : (Distance < Token027.ToDouble(getMaxDistance) ? 1 : 0)) != 0)
                {
                    // The update text receives the interval as text plus a column value from the
                    // fetched row. The caller gets that same interval text back.
                    strSql = string.Format(StringTable.GetString(5115165), FallowJetty.LongToString(ref interval),
                       dt.Rows[IntConstants.GetInt(262404)][StringTable.GetString(1021529)].ToString());
                    StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strSql);
                    return FallowJetty.LongToString(ref interval);
                }
                else
                {
                    // This is the same value as the no-row return, so callers cannot tell a
                    // rejected check from a missing record.
                    return StringTable.GetString(70850);
                }
            }
            else
            {
                return StringTable.GetString(70850);
            }

        }
        #endregion

        #region
        /// <summary>
        /// 座椅企划报名判断方法
        /// </summary>
        public string IsSignDataEmBaiCusPlan(string DbName, Belrator_UserSignData model)
        {
            // The second filter value is derived from the whole model by
            // StaticHolder114.GetBelongPlatForm rather than read from one field.
            string strSql = string.Format(StringTable.GetString(5115299), EscapeSqlText(model.LoginID),
               EscapeSqlText(StaticHolder114.GetBelongPlatForm(model)));
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strSql).Tables[IntConstants.GetInt(262408)];
            // Finding rows yields the shared fallback string. An empty result yields a different
            // stored string.
            if (dt.Rows.Count > IntConstants.GetInt(262412))
            {
                return StringTable.GetString(70850);
            }
            else
            {
                return StringTable.GetString(913);
            }
        }
        #endregion

        #region
        /// <summary>
        /// 判断是否为上客签到
        /// </summary>
        public string IsBelratorUserSign(string DbName,Belrator_UserSignData model)
        {
            // The three filters are the login id, the workbench id and a date text from
            // Holder018.GetMakeDate(model), each escaped.
            string strSql = string.Format(StringTable.GetString(5116103)
                , EscapeSqlText(model.LoginID), EscapeSqlText(model.SignByWorkBenchID), EscapeSqlText(Holder018.GetMakeDate(model)));
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strSql).Tables[IntConstants.GetInt(262416)];
            if (dt.Rows.Count > IntConstants.GetInt(262420))
            {
                long interval = StaticHolder026.TimeDiff(this,
                    Convert.ToDateTime(dt.Rows[IntConstants.GetInt(262424)][StringTable.GetString(5103983)].ToString()),
                    Convert.ToDateTime(model.SignTime));
                // With a matching row the reply is the elapsed time as text rather than a flag.
                return FallowJetty.LongToString(ref interval);
            }
            return StringTable.GetString(70850);
        }
        #endregion

        #region 计算时间差
        /// <summary>
        /// The TimeSpan from SentinelEmpty031.Subtract over t2 and t is turned into total seconds
        /// and cast to long. The cast drops the fraction toward zero, so 90.7 becomes 90 and -90.7
        /// becomes -90.
        /// </summary>
        internal long TimeDiff(DateTime t, DateTime t2)
        {
            long Second = IntConstants.GetInt(262428);
            TimeSpan sp;
            DateTime dtemp = Convert.ToDateTime(t2);
            sp = SentinelEmpty031.Subtract(ref dtemp, Convert.ToDateTime(t));
            Second = (long)SingletonHolder059.GetTotalSeconds(ref sp);
            return Second;
        }
        #endregion

        #region 得到 上客签到 表中最大ID(当天已提交的表格)
        /// <summary>
        /// 得到上客签到表中最大ID(当天已提交的表格) 指定站台名称上存储的数据筛选方法
        /// </summary>
        /// <returns></returns>
        public string[] GetUserSignDataDstance(string DbName,Belrator_UserSignData model)
        {
            // strSign and strSignF below are this same array, not copies, so every slot write
            // lands in the array that is returned.
            string[] arrDistance = StringArrayFactory.CreateArray(IntConstants.GetInt(262432));
            arrDistance[IntConstants.GetInt(262436)] = StringTable.GetString(70850);
            arrDistance[IntConstants.GetInt(262440)] = StringTable.GetString(70850);
            // The query joins five pieces: stored fragments alternating with the escaped login id
            // and the escaped workbench id.
            string[] arrWhere = StringArrayFactory.CreateArray(IntConstants.GetInt(262444));
            arrWhere[IntConstants.GetInt(262448)] = StringTable.GetString(5116687);
            arrWhere[IntConstants.GetInt(262452)] = 
                EscapeSqlText(model.LoginID);
            arrWhere[IntConstants.GetInt(262456)] = StringTable.GetString(5107107);
            arrWhere[IntConstants.GetInt(262460)] = EscapeSqlText(model.SignByWorkBenchID);
            arrWhere[IntConstants.GetInt(262464)] = StringTable.GetString(5116883);
            string strSql = string.Concat(arrWhere);
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strSql).Tables[IntConstants.GetInt(262468)];
            if (dt.Rows.Count > IntConstants.GetInt(262472))
            {
                string[] strSign = arrDistance;
                int index = IntConstants.GetInt(262476);
                double distance = BasePhoneInterface.GetDistance(
                    Token027.ToDouble(dt.Rows[IntConstants.GetInt(262480)][StringTable.GetString(231505)].ToString()),
                    Token027.ToDouble(dt.Rows[IntConstants.GetInt(262484)][StringTable.GetString(231486)].ToString()), 
                    Token027.ToDouble(model.Longitude), Token027.ToDouble(model.Latitude));
                // The distance is stored as text in the slot chosen by index.
                strSign[index] = SingletonHolder0232.DoubleToString(ref distance);
                if (string.Equals(dt.Rows[IntConstants.GetInt(262488)][StringTable.GetString(4764415)].ToString(), ""))
                {
                    InstanceHolder125.SetColumnValue(dt.Rows[IntConstants.GetInt(262492)], 
                       StringTable.GetString(4764415), StringTable.GetString(70850));
                }
                string[] strSignF = arrDistance;
                int indexF = IntConstants.GetInt(262496);
                // The second figure is the stored column value plus the slot of arrDistance chosen
                // by the constant. Because of the aliasing, that slot may already hold the
                // distance written above; for example, a stored 3.5 plus a written 1.2 gives 4.7.
                distance = Token027.ToDouble(dt.Rows[IntConstants.GetInt(262500)][StringTable.GetString(4764415)].ToString()) + Token027.ToDouble(arrDistance[IntConstants.GetInt(262504)]);
                strSignF[indexF] = SingletonHolder0232.DoubleToString(ref distance);
                return strSign;
            }
            else
            {
                // With no rows, both slots are set to the fallback string, matching their initial
                // values.
                arrDistance[IntConstants.GetInt(262508)] = StringTable.GetString(70850);
                arrDistance[IntConstants.GetInt(262512)] = StringTable.GetString(70850);
                return arrDistance;
            }
        }
        #endregion

        #region

        /// <summary>
        /// Scales its argument by the ratio of two stored constants.
        /// </summary>
        private static double rad(double d)
        {
            return d * IntConstants.GetDouble(262516) / IntConstants.GetDouble(262524);
        }
        /// <summary>
        /// 根据两个经纬度获取两点的之间的距离
        /// </summary>
        /// <param name="lat1">用户纬度</param>
        /// <param name="lng1">用户经度</param>
        /// <param name="lat2">标准纬度</param>
        /// <param name="lng2">标准经度</param>
        /// <returns></returns>
        public static double GetDistance(double lat1, double lng1, double lat2, double lng2)
        {
            // Both latitudes and both longitudes go through Holder108.Rad before the formula, so a
            // and b are differences of converted values.
            double radLat1 = Holder108.Rad(lat1);
            double radLat2 = Holder108.Rad(lat2);
            double a = radLat1 - radLat2;
            double b = Holder108.Rad(lng1) - Holder108.Rad(lng2);
            // The expression has the shape of the haversine formula, with its multiplier, divisors
            // and exponents taken from stored constants. The next line scales the resulting angle
            // to a length.
            double result = IntConstants.GetDouble(262532) * Math.Asin(Math.Sqrt(Math.Pow(Math.Sin(a / IntConstants.GetDouble(262540)), IntConstants.GetDouble(262548)) + Math.Cos(radLat1) * Math.Cos(radLat2) 
                * Math.Pow(Math.Sin(b / IntConstants.GetDouble(262556)), IntConstants.GetDouble(262564))));
            result = result * IntConstants.GetDouble(262572);
            // Multiplying, rounding and dividing by stored constants snaps the length to a fixed
            // step. Math.Round defaults to banker's rounding, so an exact halfway value goes to
            // the even neighbour.
            result = Math.Round(result * IntConstants.GetDouble(262580)) / IntConstants.GetDouble(262588);
            return result;
        }

        #endregion

        #region 是否存在要上传的图片
        /// <summary>
        /// 是否存在要上传的图片
        /// </summary>
        /// <returns></returns>
        public bool UploadImageExists(string DbName,string BillNumberID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(StringTable.GetString(5117101));
            // The escaped bill number is placed between two stored fragments that follow the base
            // query text.
            strSql.Append(string.Concat(StringTable.GetString(5117184), EscapeSqlText(BillNumberID), StringTable.GetString(7386)));
            // The result is whatever Exists reports for the built query; no rows are read here.
            return SingletonHolder0522.Exists(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strSql.ToString());
        } 
        #endregion

        #region 根据上传类型ID得到图片上传类型
        /// <summary>
        /// 根据上传类型ID得到图片上传类型
        /// </summary>
        /// <returns></returns>
        public DataTable GetImageTypeById(string DbName,string id)
        {
            DataTable dt = new DataTable();
            string strSql = string.Concat(StringTable.GetString(5117415), EscapeSqlText(id), StringTable.GetString(5117549));
            // The escaped id sits between two stored fragments, and the selected table of the
            // result set is returned to the caller as is.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strSql.ToString()).Tables[IntConstants.GetInt(262608)];
        }
        #endregion

    }
}
