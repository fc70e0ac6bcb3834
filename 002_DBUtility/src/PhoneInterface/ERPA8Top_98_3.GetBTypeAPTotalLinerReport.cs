/*
 * Builds SQL text for phone-side reports on the BType table and passes it, with the request model
 * and its database name, to jbfhSql, which returns the DataTable. GetBTypeAPTotalLinerReport
 * normalises paging, logs the call, and builds filter fragments from the request. For employee
 * logins it passes those fragments through SPUserCom.GetPowSqlPurhase. It then picks a name
 * subquery by LinkType and login state and assembles the final select. GetGoodsNumber assembles a
 * goods listing with filters on ID, permission, name and keyword, while SqlNumber turns caller
 * text into an integer literal for both methods.
 */
using Model.JsonClass;
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.PhoneInterface
{
    partial class ERPA8Top_98_3:BasePhoneInterface
    {
        public override DataTable GetBTypeAPTotalLinerReport(GetBTypeAPTotalLinearReportRootObject model)
        {
            // BNum, KNum and ENum start as the SQL literal '' rather than empty text. All six
            // fragments go to GetPowSqlPurhase by ref, so it may rewrite any of them.
            String PNum = string.Empty;
            String BNum = "''"; String KNum = "''"; String ANum = string.Empty; String SNum = string.Empty; String ENum = "''";

            String UserIDStr = model.data.UserID;

            // PageIndex arrives 1-based and is stored 0-based in the model itself, so jbfhSql sees
            // the adjusted value; "3" becomes "2", and blank becomes "0". Non-numeric text makes
            // Convert.ToInt32 throw.
            if (string.IsNullOrWhiteSpace(model.PageIndex))
            {
                model.PageIndex = "0";
            }
            else
            {
                model.PageIndex = (Convert.ToInt32(model.PageIndex) - 1).ToString();
            }
            // Page size defaults to 10 only when blank; any other text is left as sent.
            if (string.IsNullOrWhiteSpace(model.PageRecorder))
            {
                model.PageRecorder = "10";
            }


            // A blank PID marks an ordinary user login and logs the UserID; otherwise the employee
            // name is logged.
            if (string.IsNullOrWhiteSpace(model.data.PID))
            {
                SysBasemanager.AddSysLog("手机调取往来单位信息", "操作用户名：" + UserIDStr + ",当前账套：" + model.dbName, "0", "手机操作");
            }
            else//如果不为空则是员工登录
            {
                SysBasemanager.AddSysLog("手机调取往来单位信息", "员工名称：" + model.data.Sname + ",当前账套：" + model.dbName, "0", "手机操作");
            }


            // SqlNumber means "12" yields " and BTypeID_=12 " while non-numeric text such as "abc"
            // yields " and BTypeID_=0 ".
            if (!string.IsNullOrWhiteSpace(model.data.BTypeID))//如果有厂家操作员本身的ID
            {
                BNum = " and BTypeID_=" + SqlNumber(model.data.BTypeID) + " ";
            }
            // The keyword is matched as a substring against Num_ and DefineChar1_ to DefineChar3_.
            if (!string.IsNullOrWhiteSpace(model.searchKey))
            {
                PNum = " And  (Num_ like'%" + EscapeSql(model.searchKey) + "%' or DefineChar1_ like'%" + EscapeSql(model.searchKey) + "%' or DefineChar2_ like'%" + EscapeSql(model.searchKey) + "%' or DefineChar3_ like'%" + EscapeSql(model.searchKey) + "%') ";
            }

            // This runs after BNum and PNum are set; if it ran earlier, those plain assignments
            // would overwrite whatever it wrote into them.
            if (!string.IsNullOrWhiteSpace(model.data.PID)) //员工权限控制
            {
                SPUserCom.GetPowSqlPurhase(ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);

            }

            String Sqlnames = ""; String SqlWorks = "";
            // The four link codes take workflow rows tagged with that LinkType. Any other value
            // gathers IDs tied to the operator's BTypeID.
            if ((!string.IsNullOrWhiteSpace(model.data.LinkType)) && model.data.LinkType == "dsq" || model.data.LinkType == "dse" || model.data.LinkType == "dsn" || model.data.LinkType == "dst")
            {
                SqlWorks = string.Format(@"select BTypeID_ from BCRMWorkFlow_Define where LinkType='{0}'", model.data.LinkType);
            }
            else
            {
                // UNION ALL keeps duplicates between the definition rows and the key-man rows of
                // type 'dsqm' whose position is '负责人'.
                SqlWorks = string.Format(@"select distinct BTypeID_ from BCRMWorkFlow_Define where PTypeID_={0}", SqlNumber(model.data.BTypeID));
                SqlWorks += " union all ";
                SqlWorks += string.Format(@" select BTypeID_ from BCRMWorkFlow_KeyMan where KeyType='dsqm' and Position='负责人' and KeyManTypeID_={0}", SqlNumber(model.data.BTypeID));
            }

            // Names belonging to SUser rows of TypeID 5 are excluded unless CheckLogin returns
            // true, which clears the condition.
            string UserName = " and BTypeView.Name not in (select Name from SUser where TypeID=5) ";

            if (SPAuthenticationManager.CheckLogin())
            {
                UserName = "";
            }

            SqlWorks = string.Format(@"select * from BType where ID in ({0}) {1}", SqlWorks, UserName);
            // "dsq" appends the BTypeID to each name, while "dse" and "dsn" return the bare name
            // through identical queries.
            if (model.data.LinkType == "dsq")
            {
                Sqlnames = string.Format(@" select Name+T3.BTypeID from ({0}) T3,BType BTypeView where BTypeView.ID=T3.BTypeID {1} ", SqlWorks, PNum);
            }
            else if (model.data.LinkType == "dse")
            {
                Sqlnames = string.Format(@" select Name from ({0}) T3,BType BTypeView where BTypeView.ID=T3.BTypeID {1} ", SqlWorks, PNum);
            }
            else if (model.data.LinkType == "dsn")
            {
                Sqlnames = string.Format(@" select Name from ({0}) T3,BType BTypeView where BTypeView.ID=T3.BTypeID {1} ", SqlWorks, PNum);
            }
            else
            {
                // For any other link type, each union branch prefixes a label to one BType
                // attribute over non-deleted rows. Missing values show as '未知'.
                if (SPAuthenticationManager.CheckLogin())
                {
                    Sqlnames = string.Format(@"

                                        select Name  from (select '录入人：'+ISNULL((select Name from SUser where ID=BtypeView.CreateUserID_),'未知') as Name from BType BtypeView where ISNULL(DELLevel_,0)=0 {1} 
                                           union all  select distinct '责任人：'+ISNULL((select Name from SUser where ID=BtypeView.CreateUserID_),'未知') as Name from BType BtypeView where ISNULL(DELLevel_,0)=0 {1} 
                                           union all select '状态：' +ISNULL(TrailState_,'未知') from BType BtypeView where ISNULL(DELLevel_,0)=0 {1} 
                                           union all  select distinct '负责人：' +ISNULL(BtypeView.CreateUser,'未知') as Name from BType BtypeView where ISNULL(DELLevel_,0)=0 {1} )T3
                                          order by Name", SqlWorks, PNum);
                }
                else
                {
                    // Without CheckLogin, the first two branches yield "name,ID" pairs of the
                    // creating user, with that ID again in PID.
                    Sqlnames = string.Format(@"

                                        select Name+PID  from (select  BtypeView.CreateUserName+',' + BtypeView.CreateUserID_ as Name ,BtypeView.CreateUserID_ as PID from BType BtypeView where ISNULL(DELLevel_,0)=0 {1} 
                                           union all  select distinct  BtypeView.CreateUserName+',' + BtypeView.CreateUserID_ as Name,BtypeView.CreateUserID_ as PID from BType BtypeView where ISNULL(DELLevel_,0)=0 {1} 
                                           union all select '状态：' +ISNULL(TrailState_,'未知') ,'' as PID from BType BtypeView where ISNULL(DELLevel_,0)=0 {1} 
                                           union all  select distinct '负责人：' +ISNULL(BtypeView.CreateUser,'未知') as Name ,'' as PID from BType BtypeView where ISNULL(DELLevel_,0)=0 {1} )T3
                                          order by Name",UserIDStr, PNum);
                }

            }


            // UserName is reused with a new meaning: CheckLogin lifts the restriction, and
            // otherwise only rows created by the current UserID are kept.
            if (SPAuthenticationManager.CheckLogin())
            {
                UserName = "";
            }
            else
            {
                UserName = string.Format(@" and BTypeView.CreateUserID_='{0}'", EscapeSql(UserIDStr));
            }

            String dataSelect = string.Empty;
            // For "dst" this is an extra OR test; Header_ like '%' is true for every non-null
            // Header_.
            if (model.data.LinkType == "dst")
            {
                dataSelect = string.Format(" or Header_ like'%' ");
            }
            else
            {
                dataSelect = string.Format(@",DataCode_,PTypeID_,Header_,Title_,BTypeView.LinkKeyMan_,BTypeView.TEL,ExInt7_ as ContractUserID");
            }

            // SNum fills {0} and is split on commas by dbo.Split160 to list the allowed
            // TrailState_ values, with a NULL state compared as ''. An empty searchKey makes each
            // like '%%' match any non-null column.
            String singlestr = string.Format(@"select BTypeView.CreateDate,CompleteDate_ as EndTime,ISNULL(BTypeView.TrailState_,'') TrailState_,Num_,BTypeView.CreateUserID_,{3} from BType BTypeView where  (BTypeView.LinkKeyMan_ like'%{5}%' or BTypeView.TEL like'%{5}%' or BTypeView.MobileTel like'%{5}%' or BTypeView.Address_ like'%{5}%'{6}) {4} and ISNULL(BTypeView.TrailState_,'') in (select * from dbo.Split160('{0}',',')) {7}{8}) BoardView",
                SNum, ENum, KNum, Sqlnames, BNum, EscapeSql(model.searchKey), dataSelect, PNum, UserName);

            // The Chinese text is the operation label handed to jbfhSql along with the database
            // name.
            return jbfhSql(model,"返回往来单位分区统计报表", model.dbName, singlestr);
        }

        public override DataTable GetGoodsNumber(GetGoodsNumberRootObject back)
        {
            // CustID__ collects WHERE fragments, each beginning with " and ".
            String CustID__ = "";
            StringBuilder StrSql = new StringBuilder();
            // When both IDs are present, BKID wins because its assignment replaces the BTypeID
            // one.
            if (!string.IsNullOrWhiteSpace(back.data.BTypeID))
            {
                CustID__ = " and PTypeID_=" + SqlNumber(back.data.BTypeID);
            } if (!string.IsNullOrWhiteSpace(back.data.BKID))
            {
                CustID__ = " and PTypeID_=" + SqlNumber(back.data.BKID);
            }
            //商品调取权限 仅调取当前账及归属账的
            if ((!string.IsNullOrWhiteSpace(back.data.PID)) && back.data.PID != "-2")
            {
                CustID__ = CustID__ + " and  (charindex(','+cast(DefineInt5_ as Varchar(20))+',','" + EscapeSql(back.data.PID) + "')>0 or charindex('," + EscapeSql(back.data.PID) + ",',DataUserID)<=0) ";
            }
            // The name filter is an exact IN match on a single value, not a substring search.
            if (!string.IsNullOrWhiteSpace(back.data.Sname))
            {
                CustID__ = CustID__ + " and  BTypeView.Name in('" + EscapeSql(back.data.Sname) + "') ";
            }
            // The keyword is matched as a substring against Num_, ItemNum_ and Model_.
            if (!string.IsNullOrWhiteSpace(back.data.searchKey))//可调取的商品添加查询关键词
            {
                CustID__ = CustID__ + " and  (Num_ like'%" + EscapeSql(back.data.searchKey) + "%' or ItemNum_ like'%" + EscapeSql(back.data.searchKey) + "%' or Model_ like '%" + EscapeSql(back.data.searchKey) + "%') ";
            }

            // The text opens with " From(" and closes with ") as BoardView", so jbfhSql receives a
            // derived-table clause rather than a complete select.
            StrSql = StrSql.Append(" From(");
            StrSql = StrSql.Append(@" SELECT Num_,DataType_,Model_,TaxRate_,[DefinePrice1_]as Price,[DefinePrice2_],[DefinePrice3_],[DefinePrice4_],[DefinePrice5_],[DefineInt1_],[DefineInt2_],[DefineInt3_],StockQty_,DefinePrice10_,DefinePrice6_,DefinePrice7_,DefinePrice8_,DefinePrice9_,DefinePrice11_,DefinePrice12_,DefinePrice13_,DefinePrice14_,DefinePrice15_
       ,FrozenQty_ ,[UserCenter_]  ,DefineInt4_, BTypeView.Dope as DOPE
                            ,ID,BTypeView.Header_ as plate_brand
                            ,BTypeView.Title_
                            ,PTypeID_
                            ,PublicField_ as thickness
                            ,DType_ as supplier
                            ,MessageType_ as size
                            ,BandNum_ as batch
                            ,Place_ as product_place
                            ,PriceUnits_ as unit
                            ,ExInt8_ as custom_code
                            ,ExInt5_ as custom_name
                            ,ExInt6_ as custom_label
                            ,ExInt7_ as supplier_code
                            ,DefineChar6_ as agency        
                            ,FormulaDesc_ as recipe_path
                            ,Unit_ as dye_no
                            ,ExInt3_ as the_rule
                            ,VATID_ as the_label
                            ,DefineChar7_ as dye_box_color");
            // Both branches emit the same two column names, DefaultTypeID_ and DefaultTypeName_,
            // so the result shape does not depend on BTypeID; without it they are NULL.
            if (!string.IsNullOrWhiteSpace(back.data.BTypeID))
            {

                StrSql = StrSql.Append(" ,DefineChar18_ as DefaultTypeID_ ");
                StrSql = StrSql.Append(" ,DefineChar19_ as DefaultTypeName_ ");
            }
            else
            {

                StrSql = StrSql.Append(" ,Null as DefaultTypeID_ ");
                StrSql = StrSql.Append(" ,Null as DefaultTypeName_ ");
            }

            StrSql = StrSql.Append(@"  FROM dbo.BType BTypeView
                                        left join (select distinct '1' as DefineInt2_, DataID_ from BJXMDataSecurity where DataType_ = 'Type' and TableName_ = 'BType') T8 on BTypeView.ID = T8.DataID_
                                       WHERE 1=1
                                             AND [BTypeView].[BigType]=1 and ISNULL(BTypeView.DelLevel_, 0) = 0  and ISNULL(T8.DefineInt2_, 1)=1 ");
            if (!string.IsNullOrWhiteSpace(back.data.BTypeID))
            {
                StrSql = StrSql.Append(" LEFT OUTER JOIN [dbo].[BTypeProduce] on BTypeView.ID=PType_ and DataType_='Type' and PTypeID_=");
                StrSql = StrSql.Append(SqlNumber(back.data.BTypeID) + " ");
            }
            // The two BigTypePower strings from the request are appended exactly as given.
            StrSql = StrSql.Append(back.BigTypePower1 + " " + back.BigTypePower2 + " ");
            // Because every CustID__ fragment starts with " and ", an empty CustID__ leaves the
            // clause valid.
            StrSql = StrSql.Append("And ISNULL(BTypeView.DelLevel_,0)=0 AND [BTypeView].[BigType]=1 " + CustID__ + " ");
            StrSql = StrSql.Append(@") as BoardView");
            return jbfhSql(back,"返回配色的页面时的厂家单位商品分类列表", back.dbName, StrSql.ToString());
        }

        /// <summary>
        /// Any call throws NotSupportedException, whatever arguments are passed.
        /// </summary>
        public override DataTable GetPriceTrack(string DbName, string BTypeID_, string PTypeID_, string UCode, string UintRate)
        {
            throw new NotSupportedException();
        }


        /// <summary>
        /// Returns the parsed long, or "0" when parsing fails. For example, "42" gives "42", "-3"
        /// gives "-3", " 7 " gives "7", and "4.5", "" or null give "0". The result holds only
        /// digits and an optional leading minus, so it goes into SQL unquoted.
        /// </summary>
        private static string SqlNumber(string value)
        {
            long number;
            return long.TryParse(value, out number) ? number.ToString() : "0";
        }
    }
}
