/*
 * Records a new trading unit sent from a terminal and returns the outcome as a four-item list.
 * AddBtype first calls ClientOrderingSvc. One particular result ends the method at once with fixed
 * values. Any other result leads to an insert query built from the model and a branch on the bill
 * value in the returned row. In one branch the caller receives the bill and mnemonic; in the other
 * the method logs, may set a price type through IsBPriceType, and writes the new ID back to
 * terminal receipts.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using ClassLibraryMD;
using DBUtility;
using Support;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// ARM终端(签稿或售后)机,主要用于订货.
    /// </summary>
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        #region --- 往来单位操作的方法
        /// <summary>
        /// 签稿:往来单位处理过程，及相关的返回结果.
        /// </summary>
        /// <param name="model">往来单位的实体信息</param>
        /// <returns></returns>
        public override List<object> AddBtype(Model.JsonClass.AddNewBtypeRootObject model, string UpdateReason, string Distance, string DataType)
        {
            // This dictionary becomes the fourth list item. Every path sets its two status keys
            // (4365244, 4365271), but only the follow-up branch also adds the unit ID keys.
            Dictionary<string, object> hashtable0 = new Dictionary<string, object>();//存储错误信息
            List<object> list = new List<object>();//存储返回结果

            string btypeId = "";//往来单位ID
            string btypeBill = "";//往来单位编号
            string btypeAssitant = "";//向手机返回的单位助记码

            // ClientOrderingSvc sets this flag through ref. It is only read when the result
            // differs from the 7212 string, and there it chooses which status pair is written.
            bool Counter = false; //判断是否达到主机单位授权

            string result = ClientOrderingSvc(this, model.DbName, StringTable.GetString(229430), StringTable.GetString(2509774), model.Btype, StringTable.GetString(229475), ref Counter);//签稿操作

            // In this branch nothing is inserted. The caller gets the 70850 string as the ID and
            // the 229486 string as both bill and mnemonic.
            if (result == StringTable.GetString(7212))
            {
                btypeId = StringTable.GetString(70850);
                btypeBill = StringTable.GetString(229486);
                btypeAssitant = StringTable.GetString(229486);
                hashtable0[StringTable.GetString(4365244)] = StringTable.GetString(70850);//为了和返回结果让服务保持一致
                hashtable0[StringTable.GetString(4365271)] = "";//Function_Status;
            }
            else
            {
                // With Counter true, the status pair matches the early branch and carries an empty
                // message. Otherwise the 913 string is the code and the ClientOrderingSvc result
                // becomes the message. In both cases the insert below still runs.
                if (Counter)
                {
                    hashtable0[StringTable.GetString(4365244)] = StringTable.GetString(70850);//"0"
                    hashtable0[StringTable.GetString(4365271)] = "";//Function_Status;
                }
                else
                {
                    hashtable0[StringTable.GetString(4365244)] = StringTable.GetString(913);//"-1"
                    hashtable0[StringTable.GetString(4365271)] = result;//Function_Status;
                }
                model.Function_Status = result;//错误信息


                Dictionary<string, object> hashtable1 = new Dictionary<string, object>();//用于存储新增加的单位信息
                System.Data.DataTable AddBtypeDt = new System.Data.DataTable();

                hashtable1[StringTable.GetString(229550)] = model.NFunction;
                hashtable1[StringTable.GetString(229574)] = model.SelfIDNumber;
                hashtable1[StringTable.GetString(229458)] = model.Btype;
                // Only a SelfIDNumber longer than the IntConstants threshold is cut, using
                // Substring with a start and a length taken from two more constants. A value at or
                // under the threshold is stored unchanged.
                hashtable1[StringTable.GetString(229610)] = model.SelfIDNumber.Length > IntConstants.GetInt(313396) ?
                        model.SelfIDNumber.Substring(IntConstants.GetInt(313400), IntConstants.GetInt(313404)) : model.SelfIDNumber;
                hashtable1[StringTable.GetString(2509793)] = DESCode.Helper.NullToStr(model.SelfIDNumber);
                hashtable1[StringTable.GetString(27937)] = model.Field_Name;
                hashtable1[StringTable.GetString(2509806)] = model.Field5;
                hashtable1[StringTable.GetString(229942)] = "";
                hashtable1[StringTable.GetString(2509813)] = model.PriceTypeName;
                hashtable1[StringTable.GetString(2509828)] = "";
                hashtable1[StringTable.GetString(229664)] = "";
                hashtable1[StringTable.GetString(229681)] = model.CorporateName;
                hashtable1[StringTable.GetString(2509839)] = "";
                hashtable1[StringTable.GetString(2509854)] = model.ContractID;
                hashtable1[StringTable.GetString(229985)] = model.Note;
                hashtable1[StringTable.GetString(2509871)] = "";
                hashtable1[StringTable.GetString(2509896)] = "";
                hashtable1[StringTable.GetString(229740)] = StringTable.GetString(70850);
                hashtable1[StringTable.GetString(229759)] = StringTable.GetString(70850);
                hashtable1[StringTable.GetString(2509907)] = StringTable.GetString(70850);
                hashtable1[StringTable.GetString(2509926)] = StringTable.GetString(70850);
                hashtable1[StringTable.GetString(2509945)] = "";
                hashtable1[StringTable.GetString(2509966)] = model.Registerer;
                hashtable1[StringTable.GetString(2509975)] = StringTable.GetString(70850);
                hashtable1[StringTable.GetString(2509984)] = "";
                hashtable1[StringTable.GetString(229778)] = model.PDADateTime;
                hashtable1[StringTable.GetString(2509993)] = StringTable.GetString(70850);
                hashtable1[StringTable.GetString(2510012)] = StringTable.GetString(2510033);
                hashtable1[StringTable.GetString(2510040)] = "";
                hashtable1[StringTable.GetString(229531)] = "";
                hashtable1[StringTable.GetString(2510051)] = StringTable.GetString(70850);
                hashtable1[StringTable.GetString(2510064)] = model.BusinessAssitant;
                // The indexer is used instead of Add, so setting key 229985 a second time just
                // overwrites it with the same Note and raises no duplicate-key exception.
                hashtable1[StringTable.GetString(229985)] = model.Note;

                // Runs query 2510091 with hashtable1 as its parameters. Copy returns a detached
                // table, and the code after this reads Rows[0] directly, so it expects at least
                // one row.
                AddBtypeDt = new DbHelperSQL(model.DbName).GetDataTableNeedParam(StringTable.GetString(2510091), AddBtypeDt, hashtable1).Copy();

                // An exception from this optional update is swallowed, so the method still goes on
                // to read the returned row.
                try
                {
                    // Only when BusinessAssitant is empty, five fixed strings and two first-row
                    // column values are joined into one SQL statement and executed.
                    if (model.BusinessAssitant == "")
                    {
                        DbHelperSQL dbhelper=new DbHelperSQL(model.DbName);
                                        string[] parm=new string[5];
                                        parm[0]=StringTable.GetString(2510154);
                                        parm[1]=AddBtypeDt.Rows[0][IntConstants.GetInt(313424)].ToString().Trim();
                                        parm[2]=StringTable.GetString(390433);
                                        parm[3]=AddBtypeDt.Rows[0][IntConstants.GetInt(313440)].ToString().Trim();
                                        parm[4]=StringTable.GetString(8784);
                                        int line=dbhelper.ExecuteSql(string.Concat(parm));
                    }
                }
                catch { }

                // Reads the unit ID, mnemonic and bill by column name from the first row before
                // the table is disposed.
                string Btype = AddBtypeDt.Rows[0][StringTable.GetString(2510126)].ToString().Trim();//往来单位ID
                string Assitant = AddBtypeDt.Rows[0][StringTable.GetString(2292)].ToString().Trim();//往来单位助记码
                string Bill = AddBtypeDt.Rows[0][StringTable.GetString(2510139)].ToString().Trim();//往来单位编号
                AddBtypeDt.Dispose();

                // When the bill differs from the 70850 string, the row's bill and mnemonic go back
                // to the caller, with the ID slot set to the 70850 string.
                if (Bill != StringTable.GetString(70850))
                {
                    btypeId = StringTable.GetString(70850);
                    btypeBill = Bill;
                    btypeAssitant = Assitant;
                }
                else
                {
                    // Follow-up steps run in this order: write the log, set the price type only
                    // when PriceType is non-empty, then update the terminal receipts for NFunction
                    // with the new ID. The new ID goes to the caller through hashtable0, and the
                    // ID slot holds the 913 string.
                    UpdateErrorBtypeLog(model.DbName, Btype);//添加往来单位日志
                    if (model.PriceType != "")
                    {
                        IsBPriceType(model.DbName, Btype, model.PriceType);
                    }
                    UpdateReceipts(this, model.DbName, model.NFunction, Btype);//更新ARM单据，回传主ID
                    hashtable0[StringTable.GetString(2510126)] = Btype;
                    hashtable0[StringTable.GetString(4377177)] = StringTable.GetString(70850);
                    btypeId = StringTable.GetString(913);
                    btypeBill = "";
                    btypeAssitant = "";
                }
            }

            // Meaning comes from list position: ID, bill, mnemonic, then the status dictionary.
            list.Add(btypeId);//往来单位ID
            list.Add(btypeBill);//往来单位编号
            list.Add(btypeAssitant);//往来单位助记码
            list.Add(hashtable0);//错误信息 或者行数

            return list;

        }
        #region 变量往来单位新增的结果集更改价格类型
        /// <summary>
        /// Appends btypeId to query 7887830 and converts the scalar with StrToInt. A count above
        /// the IntConstants threshold chooses template 7887966, and any other count chooses
        /// 7888091. Both templates are filled with the price type and unit ID through
        /// DbHelpText.GetSql and run on a new DbHelperSQL. The affected-row count is not used.
        /// </summary>
        public static void IsBPriceType(string DbName, string btypeId, string pricePtye)
        {
            string sql = StringTable.GetString(7887830) + btypeId;
            if (DbHelperSQL.StrToInt(new DbHelperSQL(DbName).ExecuteScalar(sql)) > IntConstants.GetInt(313460))//往来单位是否已经存在 1.已经存在
            {
                sql = DbHelpText.GetSql(StringTable.GetString(7887966), pricePtye, btypeId);
            }
            else//2.不存在
            {
                sql = DbHelpText.GetSql(StringTable.GetString(7888091), pricePtye, btypeId);
            }
            int line = new DbHelperSQL(DbName).ExecuteSql(sql);
        }
        #endregion

        #endregion
    }
}
