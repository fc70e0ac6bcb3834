/*
 * Builds and runs the queries behind the phone approval screens for one ERP database, chosen per
 * request by DataBaseName through GetDBHelper. Two methods assemble SQL text from string-table
 * fragments, appending one filter per non-empty request field, with each value passed through
 * SqlText. The other two call the same stored procedure, p_procedure, with a fixed set of twelve
 * named parameters, and differ only in which values they fill. Only IsNoApproved hands off to
 * BaseInterfaceOne, and only when TypeStatus is anything other than "Approved".
 */
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        public override DataTable GetBillDateorPerson(Model.JsonClass.GetBillDateorPersonRootObject UPback)
        {
            DataTable dtExport = new DataTable();
            // The base fragment is always present, and each later filter is only appended to it,
            // so the order of the if blocks sets the order of the filters in the text.
            string strReview = Support.StringTable.GetString(735638);
            if (!string.IsNullOrEmpty(UPback.DateStatus))
            {
                strReview = strReview + Support.StringTable.GetString(4121226) + SqlText(UPback.DateStatus) + Support.StringTable.GetString(7386);
            }
            string strSql;
            // UserID is not used as the value; it is first mapped to a person name in the same
            // database, and that name is what gets filtered on.
            if (!string.IsNullOrEmpty(UPback.UserID))
            {
                string strFBillTo = BaseInterfaceOne.GetPersonName(UPback.UserID, UPback.DataBaseName);
                strReview = strReview + Support.StringTable.GetString(4121281) + SqlText(strFBillTo) + Support.StringTable.GetString(7386);
            }
            if (!string.IsNullOrEmpty(UPback.Department))
            {
                strReview = strReview + Support.StringTable.GetString(4121336) + SqlText(UPback.Department) + Support.StringTable.GetString(7386);
            }
            // This is an exact, case-sensitive match, so null, "approved" or any other value takes
            // the else fragment; one of the two fragments is always appended.
            if (UPback.TypeStatus == "Approved")
            {
                strReview = strReview + Support.StringTable.GetString(4121371);
            }
            else
            {
                strReview = strReview + Support.StringTable.GetString(4121513);
            }
            // The assembled filter text fills the {0} slot of the outer query template, and the
            // rows are loaded into the empty dtExport table.
            strSql = string.Format(Support.StringTable.GetString(4121739), strReview);
            return GetDBHelper(UPback.DataBaseName).QueryTable(strSql.ToString(), dtExport);
        }
        public override DataTable IsNoApproved(Model.JsonClass.GetApprovedRootObject model)
        {
            DataTable dtExport = new DataTable();
            // For "Approved", the request goes to the stored procedure; for any other TypeStatus,
            // including null, the whole call is delegated with this instance passed along.
            if (model.TypeStatus == "Approved")
            {
                // BillType is bound to @SQLFlag and Department to @SMFlag, and the last parameter,
                // whose name comes from the string table, is sent empty; GetAuditBillQty sends
                // "Approved" there instead.
                IDataParameter[] pTime ={
                        DBHelperSQLP.MakeInParam("@CHercordid", model.CHercordid),
                        DBHelperSQLP.MakeInParam("@FbillSN", model.FbillSN),
                        DBHelperSQLP.MakeInParam("@FHRecordid", model.FHRecordid),
                        DBHelperSQLP.MakeInParam("@QxPerson", model.QxPerson),
                        DBHelperSQLP.MakeInParam("@QxDate", model.QxDate),
                        DBHelperSQLP.MakeInParam("@AuditResults", model.AuditResults),
                        DBHelperSQLP.MakeInParam("@AuditContent", model.AuditContent),
                        DBHelperSQLP.MakeInParam("@AuditPerson", model.AuditPerson),
                        DBHelperSQLP.MakeInParam("@AuditTime", model.AuditTime),
                        DBHelperSQLP.MakeInParam("@SQLFlag", model.BillType),
                        DBHelperSQLP.MakeInParam("@SMFlag", model.Department),
                        DBHelperSQLP.MakeInParam(Support.StringTable.GetString(4378359), "")
                   };

                return GetDBHelper(model.DataBaseName).GetYetProcedure(p_procedure, pTime, dtExport);
            }
            else
                return BaseInterfaceOne.InterfaceOneIsNoApproved(this, model);
        }

        public DataTable GetAuditProgress(Model.JsonClass.GetApprovedRootObject model)
        {
            // FbillSN and FHRecordid are always part of the filter, while the fields below add a
            // clause only when they are non-empty, each closed by the same fragment.
            string[] ray ={ Support.StringTable.GetString(4378445),
                                SqlText(model.FbillSN),
                                Support.StringTable.GetString(4378528),
                                SqlText(model.FHRecordid),
                                Support.StringTable.GetString(7386)
                            };
            string strProcedure = string.Concat(ray);
            string strUsed = "";
            if (!string.IsNullOrEmpty(model.QxPerson))
                strProcedure = strProcedure + Support.StringTable.GetString(4378621) + SqlText(model.QxPerson) + Support.StringTable.GetString(1928);
            if (!string.IsNullOrEmpty(model.QxDate))
                strProcedure = strProcedure + Support.StringTable.GetString(4378652) + SqlText(model.QxDate) + Support.StringTable.GetString(1928);
            if (!string.IsNullOrEmpty(model.AuditTime))
                strProcedure = strProcedure + Support.StringTable.GetString(4378691) + SqlText(model.AuditTime) + Support.StringTable.GetString(1928);
            if (!string.IsNullOrEmpty(model.BillType))
                strProcedure = strProcedure + Support.StringTable.GetString(4378728) + SqlText(model.BillType) + Support.StringTable.GetString(1928);
            if (!string.IsNullOrEmpty(model.Department))
                strProcedure = strProcedure + Support.StringTable.GetString(4378765) + SqlText(model.Department) + Support.StringTable.GetString(1928);
            if (!string.IsNullOrEmpty(model.AuditResults))
                strProcedure = strProcedure + Support.StringTable.GetString(6879641) + SqlText(model.AuditResults) + Support.StringTable.GetString(1928);
            // A null AuditContent equals neither "" nor "Approved", so it appends nothing, just as
            // any other value does.
            if (model.AuditContent == "")
                strUsed = Support.StringTable.GetString(4378851);
            else if (model.AuditContent == "Approved")
                strUsed = Support.StringTable.GetString(4378896);
            strProcedure = strProcedure + strUsed;
            string strProduct = "";
            // When ProductLine differs from the string-table value, the product line is loaded
            // before the where builders that take the same product line are called.
            if (model.ProductLine != Support.StringTable.GetString(139170))
            {
                BaseInterfaceOne.LoadProductLine(this, model.DataBaseName, model.ProductLine);
                strProduct = strProduct + BaseInterfaceOne.GetProductWhere(this, ENum, Support.StringTable.GetString(3813515), Support.StringTable.GetString(4378941), model.ProductLine);
                // The product-line clause joins strProcedure only when this database setting
                // matches; otherwise only strProduct carries the product filter.
                if (BaseInterfaceOne.GetSetting(model.DataBaseName, Support.StringTable.GetString(482342)) == Support.StringTable.GetString(487087))
                {
                    strProcedure = strProcedure + Support.StringTable.GetString(4378964) + BaseInterfaceOne.GetProductLineWhere(this, model.DataBaseName, model.ProductLine) + Support.StringTable.GetString(1928);
                }
            }
            // strProduct fills {0} and the accumulated filters fill {1}, so a request without a
            // product line leaves {0} empty.
            string strSql = string.Format(Support.StringTable.GetString(6879678), strProduct, strProcedure);
            // Only the first table of the returned set is used; any further result sets are
            // ignored.
            return GetDBHelper(model.DataBaseName).Query(strSql).Tables[0];
        }

        public override DataTable GetAuditBillQty(Model.JsonClass.GetAuditBillQty model)
        {
            DataTable dtExport = new DataTable();
            // This is the same procedure and parameter list as in IsNoApproved, but only the
            // record ids, AuditContent and AuditPerson carry request values, and the last
            // parameter is fixed to "Approved".
            IDataParameter[] pTime ={
                    DBHelperSQLP.MakeInParam("@CHercordid", model.CHercordid),
                    DBHelperSQLP.MakeInParam("@FbillSN", model.FbillSN),
                    DBHelperSQLP.MakeInParam("@FHRecordid", model.FHRecordid),
                    DBHelperSQLP.MakeInParam("@QxPerson", ""),
                    DBHelperSQLP.MakeInParam("@QxDate", ""),
                    DBHelperSQLP.MakeInParam("@AuditResults", ""),
                    DBHelperSQLP.MakeInParam("@AuditContent", model.AuditContent),
                    DBHelperSQLP.MakeInParam("@AuditPerson", model.AuditPerson),
                    DBHelperSQLP.MakeInParam("@AuditTime", ""),
                    DBHelperSQLP.MakeInParam("@SQLFlag", ""),
                    DBHelperSQLP.MakeInParam("@SMFlag", ""),
                    DBHelperSQLP.MakeInParam(Support.StringTable.GetString(4378359), "Approved")
           };
            return GetDBHelper(model.DataBaseName).GetYetProcedure(p_procedure, pTime, dtExport);
        }

    }
}
