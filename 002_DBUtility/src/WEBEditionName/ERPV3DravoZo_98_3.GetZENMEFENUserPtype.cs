/*
 * Looks up one page of user records in the named database. A first scalar query decides whether
 * the lookup runs at all. The filter is built from either the model's key or that first count, a
 * second scalar query sets Total to the filtered row count, and a formatted query returns the page
 * of rows. All SQL text and numeric constants come through Lookups and are joined by
 * string.Format, not bound parameters.
 */
using System.Text;
using System.Data;
using static Model.RalmevelZenmefenModel;
namespace DBUtility.WEBEditionName
{
    partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// Total is set on both branches. When the first count does not pass the threshold, an
        /// empty DataTable with no columns is returned.
        /// </summary>
        public override DataTable GetZENMEFENUserPtype(GetZENMEFENUserPtypeModel model, ref int Total, string DBName)
        {
            string sqlU8AccUser = string.Format(Lookups.LiteralStrings.GetString(1152744), Lookups.ObjectArrayFactory.CreateParameterArray(Lookups.IntLookup.GetInt(166220)));
            int count = (int)Lookups.ProcedureCaller.ExecuteScalar(Lookups.ConnectionFactory.GetDbHelper(DBName), sqlU8AccUser);
            DataTable dtZENMEFENUser = new DataTable();
            if (count > Lookups.IntLookup.GetInt(166224))
            {
                string strWhere = "";
                // Turns the key's emptiness into 1 or 0 and compares it with a looked-up flag to
                // choose which condition is appended.
                if ((string.IsNullOrEmpty(Support.BriskTether.GetKey(model)) ? 1 : 0) == Lookups.IntLookup.GetInt(166228))
                {
                    strWhere = Lookups.FilterAppender.AppendCondition(strWhere, Lookups.LiteralStrings.GetString(1152874), Support.BriskTether.GetKey(model), Lookups.LiteralStrings.GetString(7386));
                }
                else
                {
                    strWhere = Lookups.FilterAppender.AppendCondition(strWhere, Lookups.LiteralStrings.GetString(1152903), Support.SingletonHolder0116.ToStringFromRef(ref count), Lookups.LiteralStrings.GetString(7386));
                }
                string sqlFilterWhere = string.Format(Lookups.LiteralStrings.GetString(1152970), strWhere);
                Total = (int)Lookups.ProcedureCaller.ExecuteScalar(Lookups.ConnectionFactory.GetDbHelper(DBName), sqlFilterWhere);
                string strZENMEFENUser = Lookups.LiteralStrings.GetString(1153610);
                object[] objZENMEFENUser = Lookups.ObjectArrayFactory.CreateParameterArray(Lookups.IntLookup.GetInt(166232));
                objZENMEFENUser[Lookups.IntLookup.GetInt(166236)] = strWhere;
                objZENMEFENUser[Lookups.IntLookup.GetInt(166240)] = Support.CoralAnchor.GetSize(model);
                // The row offset is Page minus a looked-up base, multiplied by the same page size
                // stored in the previous slot.
                objZENMEFENUser[Lookups.IntLookup.GetInt(166244)] = (model.Page - Lookups.IntLookup.GetInt(166248)) * Support.CoralAnchor.GetSize(model);
                objZENMEFENUser[Lookups.IntLookup.GetInt(166252)] = model.ParID;
                string strSql = string.Format(strZENMEFENUser, objZENMEFENUser);
                // Takes the table at the looked-up index of the returned DataSet.
                dtZENMEFENUser = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), strSql).Tables[Lookups.IntLookup.GetInt(166256)];
            }
            else
            {
                Total = Lookups.IntLookup.GetInt(166260);
            }
            return dtZENMEFENUser;
        }
    }
}
