/*
 * Builds and runs one price-history query against the database named by DbName and returns the
 * resulting table. The method escapes the two ID arguments and, when PTypeID is blank, derives two
 * text fragments from it. When BTypeID is blank, it runs a preliminary lookup that can replace two
 * substitute IDs and the fromType code. It then splices these values and three condition strings
 * into one SQL text in a fixed order and executes it.
 */
namespace DBUtility.PhoneInterface
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Text;
    using Support;

    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        public override DataTable GetPriceTrackOnLine(string DbName, string PTypeID, string BTypeID, string STYPEID)
        {
            // Doubling single quotes lets the IDs sit inside quoted SQL literals. The null check
            // only guards Replace; Trim is called on both values later, so callers must pass
            // non-null strings.
            PTypeID = PTypeID == null ? null : PTypeID.Replace("'", "''");
            BTypeID = BTypeID == null ? null : BTypeID.Replace("'", "''");
            StringBuilder strZZSql = new StringBuilder();
            DataTable _TypeNoPriceExNoRate = new DataTable();
            DataSet _PriceROut = new DataSet();
            string _ZZType = "";
            string _BTypeName = "";
            // All three IDs start as the escaped BTypeID. _FPTypeID and _OutPTypeID may be
            // replaced by lookup results, but _RetPTypeID is never reassigned and always keeps
            // BTypeID.
            string _FPTypeID = BTypeID;
            string _OutPTypeID = BTypeID;
            string _RetPTypeID = BTypeID;
            // These conditions stay empty unless the BTypeID branch below runs, in which case the
            // later Concat calls receive empty strings.
            string _secpr_OutPTypeID = string.Empty;
            string _secpr_RetPTypeID = string.Empty;
            string _secpr_last_OutPTypeID = string.Empty;

            // This default is overwritten only when the lookup's row-count check passes; either
            // way the value is written into the query text.
            int fromType = IntConstants.GetInt(295184);
            // This branch runs only when PTypeID is blank after trimming; otherwise _ZZType and
            // _BTypeName stay empty strings.
            if (string.Equals(PTypeID.Trim().ToString(), ""))
            {
                try
                {
                    string _VType = PTypeID;
                    // A delimiter array is built and one slot filled with a character code. The
                    // number of parts from splitting PTypeID then chooses which prefix/suffix
                    // template pair wraps it.
                    char[] delimiter = CharArrayFactory.CreateCharArray(IntConstants.GetInt(295188));
                    delimiter[IntConstants.GetInt(295192)] = (char)IntConstants.GetInt(295196);
                    string[] split = _VType.Split(delimiter);
                    if (split.Length == IntConstants.GetInt(295200))
                    {
                        _ZZType = string.Concat(StringTable.GetString(4359016), PTypeID, StringTable.GetString(7386));
                        _BTypeName = string.Concat(StringTable.GetString(4359051), PTypeID, StringTable.GetString(7386));
                    }
                    else
                    {
                        _ZZType = string.Concat(StringTable.GetString(4359092), PTypeID, StringTable.GetString(88472));
                        _BTypeName = string.Concat(StringTable.GetString(4359129), PTypeID, StringTable.GetString(88472));
                    }
                    // When _ZZType contains the given character, the same three replacements are
                    // applied to both fragments so they stay consistent with each other.
                    if (_ZZType.Contains((char)IntConstants.GetInt(295204)))
                    {
                        _ZZType = _ZZType.Replace(StringTable.GetString(27697), StringTable.GetString(403877)).Replace(StringTable.GetString(248), StringTable.GetString(190214)).Replace(StringTable.GetString(27700), StringTable.GetString(90400));
                        _BTypeName = _BTypeName.Replace(StringTable.GetString(27697), StringTable.GetString(403877)).Replace(StringTable.GetString(248), StringTable.GetString(190214)).Replace(StringTable.GetString(27700), StringTable.GetString(90400));
                    }
                }
                catch (Exception)
                {
                    // Any exception in the split or replace steps falls back to the first template
                    // pair.
                    _ZZType = string.Concat(StringTable.GetString(4359016), PTypeID, StringTable.GetString(7386));
                    _BTypeName = string.Concat(StringTable.GetString(4359051), PTypeID, StringTable.GetString(7386));
                }
            }
            if (string.Equals(BTypeID.Trim().ToString(), ""))
            {
                // A preliminary query built around BTypeID runs through a helper for the same
                // DbName. Its tables decide whether the substitute IDs and fromType change.
                _PriceROut = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), string.Concat(StringTable.GetString(4359174), BTypeID, StringTable.GetString(4359275)));
                if (_PriceROut.Tables[IntConstants.GetInt(295208)].Rows.Count > IntConstants.GetInt(295212))
                {
                    if (_PriceROut.Tables[IntConstants.GetInt(295216)].Rows.Count > IntConstants.GetInt(295220))
                    {
                        _FPTypeID = _PriceROut.Tables[IntConstants.GetInt(295224)].Rows[IntConstants.GetInt(295228)][IntConstants.GetInt(295232)].ToString();
                        // The looked-up value is escaped like the inputs because it is also
                        // spliced into SQL text.
                        _FPTypeID = _FPTypeID == null ? null : _FPTypeID.Replace("'", "''");
                    }
                    if (_PriceROut.Tables[IntConstants.GetInt(295236)].Rows.Count > IntConstants.GetInt(295240))
                    {
                        // fromType changes only here, so the query reflects whether this lookup
                        // table returned rows.
                        fromType = IntConstants.GetInt(295244);
                        _OutPTypeID = _PriceROut.Tables[IntConstants.GetInt(295248)].Rows[IntConstants.GetInt(295252)][IntConstants.GetInt(295256)].ToString();
                        _OutPTypeID = _OutPTypeID == null ? null : _OutPTypeID.Replace("'", "''");
                    }
                }
                // Each condition joins _ZZType with one ID, in this order: _FPTypeID, _OutPTypeID
                // and _RetPTypeID. They are inserted at three separate points of the query below.
                _secpr_OutPTypeID = SingletonHolder28.AppendCondition(_ZZType, StringTable.GetString(4359907), _FPTypeID, StringTable.GetString(7386));
                _secpr_RetPTypeID = SingletonHolder28.AppendCondition(_ZZType, StringTable.GetString(4359907), _OutPTypeID, StringTable.GetString(7386));
                _secpr_last_OutPTypeID = SingletonHolder28.AppendCondition(_ZZType, StringTable.GetString(4359907), _RetPTypeID, StringTable.GetString(7386));
            }
            // BTypeID and _BTypeName are spliced directly into the text. Moving an append would
            // shift where each condition lands.
            strZZSql.Append(string.Concat(StringTable.GetString(4359940), BTypeID, StringTable.GetString(4360045)));
            strZZSql.Append(StringTable.GetString(4360193));
            strZZSql.Append(string.Concat(StringTable.GetString(4360593), _BTypeName, StringTable.GetString(4360704)));
            strZZSql.Append(StringTable.GetString(4360723));
            strZZSql.Append(StringTable.GetString(4360901));
            strZZSql.Append(StringTable.GetString(4361031));
            strZZSql.Append(StringTable.GetString(4361243));
            strZZSql.Append(SingletonHolder0104.Concat(StringTable.GetString(6864996), _secpr_OutPTypeID));
            strZZSql.Append(StringTable.GetString(4361534));
            strZZSql.Append(StringTable.GetString(4361696));
            strZZSql.Append(StringTable.GetString(4361864));
            strZZSql.Append(StringTable.GetString(4362052));
            strZZSql.Append(StringTable.GetString(4362332));
            strZZSql.Append(SingletonHolder0104.Concat(StringTable.GetString(6865176), _secpr_RetPTypeID));
            // fromType is converted to text and embedded between two fixed fragments.
            strZZSql.Append(string.Concat(StringTable.GetString(4362842), SingletonHolder0116.ToStringFromRef(ref fromType), StringTable.GetString(4363038)));
            strZZSql.Append(StringTable.GetString(4363099));
            strZZSql.Append(StringTable.GetString(4363397));
            strZZSql.Append(StringTable.GetString(4363424));
            strZZSql.Append(StringTable.GetString(4363558));
            strZZSql.Append(StringTable.GetString(4363688));
            strZZSql.Append(StringTable.GetString(4363834));
            strZZSql.Append(StringTable.GetString(4363905));
            strZZSql.Append(StringTable.GetString(4363996));
            strZZSql.Append(StringTable.GetString(4364051));
            strZZSql.Append(StringTable.GetString(4364092));
            strZZSql.Append(StringTable.GetString(4364125));
            strZZSql.Append(SingletonHolder0104.Concat(StringTable.GetString(6865438), _secpr_last_OutPTypeID));
            strZZSql.Append(StringTable.GetString(4364213));
            strZZSql.Append(StringTable.GetString(4364423));
            strZZSql.Append(StringTable.GetString(4364526));
            strZZSql.Append(StringTable.GetString(4364563));
            strZZSql.Append(StringTable.GetString(4364652));
            strZZSql.Append(StringTable.GetString(4364737));
            strZZSql.Append(StringTable.GetString(4365121));
            // A new helper is obtained for DbName, and the assembled SQL is executed with the
            // empty _TypeNoPriceExNoRate table passed in. The method returns whatever
            // ExecuteDataTable returns.
            return SingletonHolder0995.ExecuteDataTable(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strZZSql.ToString(), _TypeNoPriceExNoRate);
        }
    }
}
