/*
 * Business-layer facade for mobile bill handling. Many methods forward straight to the shared
 * data-access object `dal`. The dispatch, print, location and sign-link methods resolve a
 * versioned `BasePhoneInterface` from the request's edition name and run several steps through it.
 * `SubmitDispatchBill` checks login, captures attachment images, saves the bill and then its
 * images, optionally writes a dispatch index and submits for audit, and finally runs the automatic
 * draft/account step. Results go back as `HashObject` values built from `ReturnList` fields, and
 * status texts and numeric options are read from `PackedStringReader`/`PackedDataReader` by
 * offset.
 */
using System;
using System.Collections.Generic;
using RALMEVEL.HashObject;
using DBUtility.PhoneInterface;
using System.Data;
using Model.JsonClass;
using Singletons;

namespace BLL.Interface
{
    public partial class SubmitBill : BaseInterfaceBLL
    {
        /// <summary>
        /// Shared data-access instance used by the pass-through methods. `SubmitDispatchBill`
        /// creates its own instance instead of using this one.
        /// </summary>
        private readonly DBUtility.PhoneInterface.SubmitBill dal = new DBUtility.PhoneInterface.SubmitBill();


        public SubmitBill()
        { }

        #region  BasicMethod


        /// <summary>
        /// 查询库里是否有该笔业务的逻辑
        /// </summary>
        public DataTable ExecuteSql(string DbName, string sql)
        {
            // Runs the caller's SQL text as-is against the database named by DbName and returns
            // one table from the resulting DataSet, chosen by an index read from packed data; if
            // that table is missing, the indexer throws.
            return new DBUtility.DbHelperSQLP(DbName).Query(sql).Tables[PackedDataReader.ReadInt32(6920)];
        }
        #endregion  BasicMethod

        /// <summary>
        /// Forwards to `dal` with no checks or exception handling of its own, so data-layer
        /// exceptions reach the caller; the neighbouring one-line methods behave the same way.
        /// </summary>
        public DataTable HHPosting(string DbName,string vchcode,string BillIndexType,string editionname)
        {
            return dal.HHPosting(DbName, vchcode, BillIndexType, editionname);
        }

        public bool GetCargoCheckDaata(string DbName,string stockid,string klocationid)
        {
            return dal.GetCargoCheckDaata(DbName,stockid,klocationid);
        }
        public bool GetDaata(string DbName, string DbNameid)
        {
            return dal.GetDaata(DbName, DbNameid);
            
        }

        public bool fzGetDaata(string DbName, string DbNameid)
        {
            return dal.fzGetDaata(DbName, DbNameid);

        }
        /// <summary>
        /// 是否审核单据
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="OperatorETypeID"></param>
        /// <param name="BillIndexType"></param>
        /// <param name="showReasonMx"></param>
        /// <param name="vchcode"></param>
        /// <returns></returns>
        public bool IsAuditingBill(string DbName, string OperatorETypeID, string BillIndexType, string showReasonMx, string vchcode)
        {
            
            return dal.IsAuditingBill(DbName,  OperatorETypeID,  BillIndexType,  showReasonMx,  vchcode);
        }


        /// <summary>
        /// 是否可以审核单据
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="billtype"></param>
        /// <param name="Stypeid"></param>
        /// <param name="EditionName"></param>
        /// <returns></returns>
        public bool isaudit(string DbName, string billtype, string Stypeid, string EditionName)
        {
            return dal.isaudit(DbName, billtype, Stypeid);
        }

        /// <summary>
        /// 根据单据ID获取单据号
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="billnumberid"></param>
        /// <returns></returns>
        public string GerVchcodeById(string DbName, string billnumberid)
        {
            return dal.GerVchcodeById(DbName, billnumberid);
        }

        /// <summary>
        /// 更新单据日期
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="billDate"></param>
        /// <param name="btypeid"></param>
        /// <returns></returns>
        public bool updateBillDate(string DbName, string billDate, string btypeid)
        {
            return dal.updateBillDate(DbName, btypeid, billDate);
        }

        public DataTable IsSubmitBillZH(string DbName, string billnumberid)
        {
            return dal.IsSubmitBillZH(DbName, billnumberid);
        }

        #region 提交派单表单
        /// <summary>
        /// 提交派单表单
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObject SubmitDispatchBill(DispatchBill model)
        {
            try
            {
                // Seeded from packed data and passed by ref, together with BZ and BillImage, to
                // AutoToDraftAndAccount, which may overwrite all three; BZ and BillImage are
                // appended to the success texts afterwards.
                string vchcode = PackedStringReader.ReadString(28867);
                string BZ = "";
                string BillImage = "";
                // A fresh data-access object for the submit and auto-draft calls below, separate
                // from the `dal` field.
                DBUtility.PhoneInterface.SubmitBill bll = new DBUtility.PhoneInterface.SubmitBill();
                // The edition name selects which interface implementation handles login, bill
                // saving and image saving.
                BasePhoneInterface BasePhoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
                ReturnList ret = new ReturnList();
                DBUtility.ImageQueryService pub = new DBUtility.ImageQueryService();
                List<ImageLists> listImgs = new List<ImageLists>();

                ImageLists img = null;

                // When the login check fails, nothing is saved and the packed not-logged-in
                // message is returned with the failure code.
                if (BasePhoneInterface.IsUserLoging(model.loginid, model.SpaceName, model.EditionName))
                {

                    if (!string.IsNullOrEmpty(model.Billfile))
                    {
                        img = new ImageLists();
                        // The original base64 text is captured into listImgs before model.Billfile
                        // is replaced below; since strings are immutable, the list keeps the
                        // original content for SaveBillImages.
                        img.Base64Str = model.Billfile;
                        img.FileName = PackedStringReader.ReadString(3048);
                        listImgs.Add(img);
                        // GetBillFileStr returns an indexable result; the element at a packed
                        // index is converted to string and replaces the attachment field on the
                        // model that is saved next.
                        model.Billfile = pub.GetBillFileStr(model.Billfile, model.BillNumberID, model.loginid)[PackedDataReader.ReadInt32(6932)].ToString();
                    }

                    // A null BillArray throws here, and the exception lands in the catch block,
                    // which returns the failure code with the exception text.
                    if (model.BillArray.Count > 0)
                    {
                        for (int i = 0; i < model.BillArray.Count; i = i + 1)
                        {
                            img = new ImageLists();
                            img.Base64Str = model.BillArray[i].Base64Str;
                            img.FileName = model.BillArray[i].FileName;
                            listImgs.Add(img);
                            // Each array item gets a name from its position, a packed separator
                            // and the bill number. For example, index 2 with BillNumberID "B1"
                            // gives "2" + separator + "B1", so items of one bill never collide.
                            model.BillArray[i].Base64Str = pub.GetBillFileStr(model.BillArray[i].Base64Str, i.ToString() + PackedStringReader.ReadString(2955) + model.BillNumberID, model.loginid)[PackedDataReader.ReadInt32(6944)].ToString();
                        }
                    }
                    // Images are saved only after the bill itself is saved. If the save fails, the
                    // model's attachment fields have already been rewritten, but no images are
                    // stored.
                    if (BasePhoneInterface.SubmitDispatchBill(model))  //保存基服务
                    {
                        if (listImgs.Count > 0)
                        {
                            BasePhoneInterface.SaveBillImages(model, listImgs);
                        }
                        // Only this index type goes through the index-and-submit path; every other
                        // type skips straight to the automatic draft/account step in the else
                        // branch.
                        if (model.BillIndexType == PackedStringReader.ReadString(2608))
                        {
                            // Fills ret by ref with the index outcome. On failure, those texts are
                            // returned at once and the bill is not submitted.
                            bool result = SubmitDispatchBillIndex(model, ref ret);  //保存派工单索引
                            if (result)
                            {
                                #region 单据文件处理，提交审核
                                // Submits using the model's own vchcode and loginid, not the local
                                // vchcode variable, which is only filled later by
                                // AutoToDraftAndAccount.
                                result = bll.ExecSubmitDispatchBill(model.loginid, model.vchcode);
                                if (result)
                                {
                                    // Runs only after both the index insert and the submit
                                    // succeed, so a failed submit leaves the bill without the
                                    // automatic draft/account step.
                                    bll.AutoToDraftAndAccount(model, ref vchcode, ref BZ, ref BillImage);
                                    ret.List_Result = PackedStringReader.ReadString(2223);
                                    ret.List_Message = PackedStringReader.ReadString(28886) + BillImage;
                                    ret.List_Msg = PackedStringReader.ReadString(28886) + BZ;
                                }
                                else
                                {
                                    ret.List_Result = PackedStringReader.ReadString(2276);
                                    ret.List_Message = PackedStringReader.ReadString(28897);
                                    ret.List_Msg = PackedStringReader.ReadString(28897);
                                }

                                #endregion
                            }
                            else
                            {
                                // This early return carries List_Msg in the second slot, unlike
                                // the final return below, which leaves that slot empty.
                                return new HashObject(ret.List_Result, ret.List_Msg, ret.List_Message, "");
                            }
                        }
                        else
                        {
                            bll.AutoToDraftAndAccount(model, ref vchcode, ref BZ, ref BillImage);
                            ret.List_Result = PackedStringReader.ReadString(2223);
                            ret.List_Message = PackedStringReader.ReadString(28886) + BillImage;
                            ret.List_Msg = PackedStringReader.ReadString(28886) + BZ;
                        }
                    }
                    else
                    {
                        ret.List_Msg = "";
                        ret.List_Result = PackedStringReader.ReadString(2276);
                        ret.List_Message = "";
                    }
                }
                else
                {
                    ret.List_Msg = "";
                    ret.List_Result = PackedStringReader.ReadString(2276);
                    ret.List_Message = PackedStringReader.ReadString(28922);
                }

                // The result code and List_Message come from whichever branch ran above.
                return new HashObject(ret.List_Result, "", ret.List_Message, "");
               
            }
            catch (Exception ex)
            {
                // Any exception in the steps above, including a null BillArray, returns the
                // failure code with the full exception text in the second slot.
                return new HashObject(PackedStringReader.ReadString(2276), ex.ToString(), PackedStringReader.ReadString(3277), "");
            }
        }
        /// <summary>
        /// 保存派工单索引
        /// </summary>
        /// <param name="model"></param>
        /// <param name="ret"></param>
        /// <returns></returns>
        private bool SubmitDispatchBillIndex(DispatchBill model, ref ReturnList ret)
        {
            
            // A new index data object per call; nothing is shared between submissions.
            Belrator_BillIndex bll = new Belrator_BillIndex();
            int result = bll.Insert_DispatchBillIndex(model);

            // Insert_DispatchBillIndex returns an int, and any value above zero counts as success;
            // zero or a negative value takes the failure branch.
            if (result > 0)
            {
                // These texts reach the caller only if a later step does not overwrite them; on
                // the success path the submit result replaces all three fields.
                ret.List_Result = PackedStringReader.ReadString(2223);
                ret.List_Message = PackedStringReader.ReadString(28935);
                ret.List_Msg = PackedStringReader.ReadString(28935);
                return true;
            }
            else
            {
                ret.List_Result = PackedStringReader.ReadString(2276);
                ret.List_Message = PackedStringReader.ReadString(28952);
                ret.List_Msg = PackedStringReader.ReadString(28952);
                return false;
            }
        }
        #endregion

        #region 派工单发送
        /// <summary>
        /// 派工单发送
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObject DispatchUserGetBill(DispatchUserGetBillObject model)
        {
            ReturnList ret = new ReturnList();
            // Resolved outside the try block, so an exception while choosing the edition's
            // interface escapes to the caller instead of becoming a failure HashObject.
            BasePhoneInterface BasePhoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
            try
            {
                #region 
                // A null or empty condition string stops the send before any state changes or
                // pushes take place.
                string whereStr = BasePhoneInterface.GetBillWhereStr(model.loginid, model.DbName, model.EditionName);
               
                if (!string.IsNullOrEmpty(whereStr))
                {
                    // The send type must be set successfully before any notification is pushed; if
                    // it fails, no one is notified.
                    bool dspj = BasePhoneInterface.DispatchSetSendType(model);
                    if (dspj)
                    {
                        DBUtility.PhoneInterface.SendMessageXG xg = new DBUtility.PhoneInterface.SendMessageXG();

                        // Two separate recipient tables are fetched. Each is pushed in its own
                        // call with its own four numeric options from packed data, but with the
                        // same bill number, type data, login and edition.
                        DataTable dtUserE = BasePhoneInterface.GetDispatchSendMessageuser(model);
                        DataTable dtUserE3 = BasePhoneInterface.GetDispatchSendMessageuser3(model);

                        xg.PushAll(dtUserE, PackedDataReader.ReadInt32(6968), PackedDataReader.ReadInt32(6972), PackedDataReader.ReadInt32(6976), PackedDataReader.ReadInt32(6980), model.BillNumberID, model.typedata, model.loginid, model.EditionName, "");
                        xg.PushAll(dtUserE3, PackedDataReader.ReadInt32(6984), PackedDataReader.ReadInt32(6988), PackedDataReader.ReadInt32(6992), PackedDataReader.ReadInt32(6996), model.BillNumberID, model.typedata, model.loginid, model.EditionName, "");



                        ret.List_Result = PackedStringReader.ReadString(2223);
                        ret.List_Msg = PackedStringReader.ReadString(28969);
                        ret.List_Message = PackedStringReader.ReadString(28969);
                    }
                    else
                    {
                        ret.List_Result = PackedStringReader.ReadString(2276);
                        ret.List_Msg = PackedStringReader.ReadString(28978);
                        ret.List_Message = PackedStringReader.ReadString(28978);
                    }
                }
                else
                {

                    ret.List_Result = PackedStringReader.ReadString(2276);
                    // whereStr is null or empty on this branch, so the message is just the two
                    // packed pieces joined.
                    ret.List_Msg = PackedStringReader.ReadString(29003) + whereStr + PackedStringReader.ReadString(29032);
                    ret.List_Message = PackedStringReader.ReadString(29003) + whereStr + PackedStringReader.ReadString(29032);
                }

                return new HashObject(ret.List_Result, ret.List_Msg, ret.List_Message, "");
                #endregion
            }
            catch
            {

                // Every exception in the try block ends here with the same texts as the send-type
                // failure branch; the exception itself is not returned.
                return new HashObject(PackedStringReader.ReadString(2276), PackedStringReader.ReadString(28978), PackedStringReader.ReadString(28978), "");
            }
        }
        #endregion

        #region 【数据逻辑】校验是否是审核单据
        /// <summary>
        /// 审核判断
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="Vchtype"></param>
        /// <returns></returns>
        public bool IsAuditBill(string DbName, string Vchtype)
        {
            return dal.IsAuditBill(DbName, Vchtype);
        }

        public bool IsHHAuditBill(string DbName, string Vchtype,string vchcode,string BillDlyAccount)
        {
            return dal.IsHHAuditBill(DbName, Vchtype, vchcode, BillDlyAccount);
        }
        #endregion

        #region 【PDA】盘点校验
        /// <summary>
        /// 盘点校验
        /// </summary>
        public string CMPostingCheck(string DbName,string Cmode, string vchcode, string editionname)
        {
            return dal.CMPostingCheck(DbName, Cmode, vchcode,editionname);
        }
        /// <summary>
        /// 盘点过账
        /// </summary>
        public DataTable CMPosting(string DbName, string Cmode, string vchcode, string editionname)
        {
            return dal.CMPosting(DbName, Cmode, vchcode, editionname);
        }
        #endregion

        #region 【盘点、异动删除数据】
        public void CMPJDelData(Model.JsonClass.RootObject m)
        {
            // Deletion runs only for one packed edition name; for any other edition the call does
            // nothing and reports nothing back.
            if (m.EditionName == PackedStringReader.ReadString(29035))
            {
                dal.CMPJDelData(m);
            }
        }
        #endregion      

        #region  扫码成单【管易云】
       
        public bool SavePayTotalData(string DbName, string BillNumberID)
        {
            return dal.SavePayTotalData(DbName, BillNumberID);
        }

        #endregion



        #region  多品牌关系提交【管易云】

        public bool SaveBillMulBrand(string DbName, List<BillMulBrandList> billdata)
        {
            return dal.SaveBillMulBrand(DbName, billdata);
        }

        #endregion

        #region 上传单据附件
        public bool UplodeFile(string DbName, string BillNumberID, string EditionName, string BillImage, string billimage2, string billimage3, string BillSignature)
        {
            return dal.UplodeFile(DbName, BillNumberID, EditionName, BillImage, billimage2, billimage3, BillSignature);
        }
        #endregion

        #region 执行提交过账               
        public bool ExecSubmitBill(string DbName, string BillNumberID, string Billtype, string EditionName, string BillImage, string billimage2, string billimage3)
        {
            return dal.ExecSubmitBill(DbName, BillNumberID, Billtype, EditionName, BillImage, billimage2, billimage3);
        }

        #endregion

        #region 抓取模式打印成功【管易云】
        public HashObject SubmitGraspBillPrintSuccess(SubmitGraspBillPrintSuccess model)
        {
            BasePhoneInterface BasePhoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
            DataTable dt = new DataTable();
            // The interface's boolean is mapped to one of two packed result codes, with all
            // message slots left empty.
            if (BasePhoneInterface.SubmitGraspBillPrintSuccess(model))
            {
                return new HashObject(PackedStringReader.ReadString(2223), "", "", "");
            }
            else
            {
                return new HashObject(PackedStringReader.ReadString(2276), "", "", "");
            }
        }
        #endregion

        #region  添加位置信息
        public HashObject SubmitUserLocationData(SubmitUserLocationData model)
        {
            // A false result from the data layer puts the same packed failure text in both message
            // slots.
            if (dal.SubmitUserLocationData(model))
            {
                return new HashObject(PackedStringReader.ReadString(2223), "", "", "");
            }
            else
            {
                return new HashObject(PackedStringReader.ReadString(2276), PackedStringReader.ReadString(3259), PackedStringReader.ReadString(3259), "");
            }
        }
        #endregion
        #region  获取员工的位置地图
        public HashObject GetUserLocationMapArea(GetUserLocationMapArea model)
        {
            BasePhoneInterface BasePhoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
            // The interface's own HashObject is nested as the fourth argument, and the outer
            // result code is fixed whatever that inner object holds.
            HashObject hash = BasePhoneInterface.SubmitGetUserLocationMapArea(model);
            return new HashObject(PackedStringReader.ReadString(2223), "", "" ,hash);
        }
        #endregion

        #region  提交中间服务-数据处理
        public bool SaveBelrator_UserSignLinkEvent(string EditionName, string DbName, string WorkBenchID,string EventID,string EventDetailID)
        {
            BasePhoneInterface BasePhoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            string DispatchID;
            string EventContent;
            DateTime operationTime = DateTime.Now;
            // The dispatch id is not supplied by the caller; it is the current local time
            // formatted with a packed format string.
            DispatchID = operationTime.ToString(PackedStringReader.ReadString(29044));

            // The event-type name looked up by EventID is the default content. Each `if` below is
            // checked independently, and a matching id replaces that default with a fixed packed
            // text.
            EventContent = DAL.DalSpace.Belrator_UserSignLinkEventSer.GetEventTypeNameByType(DbName, EventID);
            
            if (EventID == PackedStringReader.ReadString(29083))
            {
                EventContent = PackedStringReader.ReadString(29106);
            }
            if (EventID == PackedStringReader.ReadString(29115))
            {
                EventContent = PackedStringReader.ReadString(29140);
            }
            if (EventID == PackedStringReader.ReadString(28401))
            {
                EventContent = PackedStringReader.ReadString(29149);
            }
            if (EventID == PackedStringReader.ReadString(29158))
            {
                EventContent = PackedStringReader.ReadString(29181);
            }
            if (EventID == PackedStringReader.ReadString(29190))
            {
                EventContent = PackedStringReader.ReadString(29219);
            }
            if (EventID == PackedStringReader.ReadString(29228))
            {
                EventContent = PackedStringReader.ReadString(29243);
            }
            if (EventID == PackedStringReader.ReadString(29252))
            {
                EventContent = PackedStringReader.ReadString(29273);
            }
            if (EventID == PackedStringReader.ReadString(29280))
            {
                EventContent = PackedStringReader.ReadString(29315);
            }
            // WorkBenchID and EventDetailID pass through unchanged, and the boolean from the
            // versioned interface is returned as-is.
            return BasePhoneInterface.SaveBelrator_UserSignLinkEvent(DbName, WorkBenchID, DispatchID, EventID,EventContent, EventDetailID);
        }
        #endregion

        /// <summary>
        /// The reminder of a customer note (备忘提醒): who, date, text, remind time, kind; where reminders are kept is
        /// not in the repository: empty answer.
        /// </summary>
        public bool Add(string OptrId, string RiQi, string Describe, string RemindDateTime, int Kind, string Reserved1)
        {
            return false;
        }

        /// <summary>
        /// The bill of an uploaded image; how it is built is not in the repository: empty answer.
        /// </summary>
        public bool submitUploadimgBill(string EditionName, string DbName, int State, string BillName, string ImageValue)
        {
            return false;
        }
    }
}
