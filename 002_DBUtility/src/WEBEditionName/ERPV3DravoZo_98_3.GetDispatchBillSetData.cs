/*
 * Builds and runs a paged query for dispatch bill data. Fields of the request model choose a
 * column name, feed two separately accumulated fragment strings (scope and DeductionRate), and
 * supply seven named SqlParameter values. All of these, plus the page size and a page offset, are
 * formatted into one command text. That text runs once against the helper picked by DBName. One
 * table of the result fills the ref Total and another is returned as the rows, while the second
 * override in the file throws instead of querying.
 */
using System.Data;
using System.Data.SqlClient;
using Support;
namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// Fragments are appended in a fixed order, so their order in the final text follows the
        /// order of the steps below. The method reads the model and Total is its only write-back
        /// besides the returned table.
        /// </summary>
        public override DataTable GetDispatchBillSetData(
            Model.Web_Query.GetDispatchBillSetDataModel data, ref int Total, string DBName
        )
        {
            string cloumname = "";
            string scope = "";
            string DeductionRate = "";
            // The same value is later bound as the first SqlParameter. Here it picks one of three
            // branches, each setting cloumname and seeding scope with different fragments. Any
            // value matching neither string falls to the else branch.
            string selectStrNoPaging = SingletonHolder1254.Get(data);
            if (
                string.Equals(
                    selectStrNoPaging,
                    StringTable.GetString(83887)
                )
            )
            {
                cloumname = StringTable.GetString(83812);
                scope = SingletonHolder0104.Concat(
                    scope,
                    StringTable.GetString(1174452)
                );
                scope = SingletonHolder0104.Concat(
                    scope,
                    StringTable.GetString(1174489)
                );
                scope = SingletonHolder0104.Concat(
                    scope,
                    StringTable.GetString(1174534)
                );
            }
            else if (
                string.Equals(
                    selectStrNoPaging,
                    StringTable.GetString(83831)
                )
            )
            {
                cloumname = StringTable.GetString(83812);
                scope = SingletonHolder0104.Concat(
                    scope,
                    StringTable.GetString(341815)
                );
                scope = SingletonHolder0104.Concat(
                    scope,
                    StringTable.GetString(1174489)
                );
            }
            else
            {
                cloumname = StringTable.GetString(83958);
                scope = SingletonHolder0104.Concat(
                    scope,
                    StringTable.GetString(1175442)
                );
            }
            // These two fragments are appended whichever branch ran above, after the
            // branch-specific ones.
            scope = SingletonHolder0104.Concat(
                scope,
                StringTable.GetString(1175489)
            );
            scope = SingletonHolder0104.Concat(
                scope,
                StringTable.GetString(155353)
            );
            // When the first value is empty, the result rests only on whether the constant is
            // nonzero. Otherwise the emptiness of the second value, as 1 or 0, is compared with a
            // constant. Both values are also bound as parameters further down, whether or not this
            // fragment is added.
            if (
                string.IsNullOrEmpty(SingletonHolder1295.Get(data))
                    ? IntConstants.GetInt(166852) != 0
                    : (string.IsNullOrEmpty(SentinelPrimary048.Get(data)) ? 1 : 0)
                        == IntConstants.GetInt(166848)
            )
            {
                scope = SingletonHolder0104.Concat(
                    scope,
                    StringTable.GetString(1175532)
                );
            }
            // Same two-level test as the one above, here on SingletonHolder57 and
            // DispatchBillType. A match adds to DeductionRate rather than scope.
            if (
                string.IsNullOrEmpty(SingletonHolder57.Get(data))
                    ? IntConstants.GetInt(166860) != 0
                    : (string.IsNullOrEmpty(data.DispatchBillType) ? 1 : 0)
                        == IntConstants.GetInt(166856)
            )
            {
                DeductionRate = SingletonHolder0104.Concat(
                    DeductionRate,
                    StringTable.GetString(1175706)
                );
            }
            // At most one of the two OverdueState fragments is added; a state matching neither
            // constant adds nothing.
            if (
                data.OverdueState
                == IntConstants.GetInt(166864)
            )
            {
                DeductionRate = SingletonHolder0104.Concat(
                    DeductionRate,
                    StringTable.GetString(1175852)
                );
            }
            else if (
                data.OverdueState
                == IntConstants.GetInt(166868)
            )
            {
                DeductionRate = SingletonHolder0104.Concat(
                    DeductionRate,
                    StringTable.GetString(1175917)
                );
            }
            // DispathState is tested by two independent chains, this one and the next. Each chain
            // adds at most one fragment, so one from each can land in DeductionRate when the state
            // matches a constant in both.
            if (
                data.DispathState
                == IntConstants.GetInt(166872)
            )
            {
                DeductionRate = SingletonHolder0104.Concat(
                    DeductionRate,
                    StringTable.GetString(1175984)
                );
            }
            else if (
                data.DispathState
                == IntConstants.GetInt(166876)
            )
            {
                DeductionRate = SingletonHolder0104.Concat(
                    DeductionRate,
                    StringTable.GetString(1176047)
                );
            }
            if (
                data.DispathState
                == IntConstants.GetInt(166880)
            )
            {
                // The fragment comes from string.Format over an array sized by a constant, so its
                // placeholders must fit that array length or Format throws.
                DeductionRate = SingletonHolder0104.Concat(
                    DeductionRate,
                    string.Format(
                        StringTable.GetString(1176110),
                        ObjectArrayFactory.CreateArray(IntConstants.GetInt(166884))
                    )
                );
            }
            else if (
                data.DispathState
                == IntConstants.GetInt(166888)
            )
            {
                // Within this DispathState case, the emptiness of the InstanceHolder75 value picks
                // between two formatted fragments. The value itself is bound as a parameter later.
                if (
                    (string.IsNullOrEmpty(InstanceHolder75.Get(data)) ? 1 : 0)
                    == IntConstants.GetInt(166892)
                )
                {
                    DeductionRate = SingletonHolder0104.Concat(
                        DeductionRate,
                        string.Format(
                            StringTable.GetString(1178082),
                            ObjectArrayFactory.CreateArray(IntConstants.GetInt(166896))
                        )
                    );
                }
                else
                {
                    DeductionRate = SingletonHolder0104.Concat(
                        DeductionRate,
                        string.Format(
                            StringTable.GetString(1180074),
                            ObjectArrayFactory.CreateArray(IntConstants.GetInt(166900))
                        )
                    );
                }
            }
            // The three BuildCondition results go into scope, but the StrConverToWhereLikes result
            // at the next step goes into DeductionRate. The two strings fill separate slots of the
            // template.
            scope = SingletonHolder0104.Concat(
                scope,
                SingletonHolder1352.BuildCondition(
                    this,
                    IntConstants.GetInt(166904) != 0,
                    StringTable.GetString(1182044),
                    StringTable.GetString(1182047),
                    SelfHolder1202.Get(data)
                )
            );
            scope = SingletonHolder0104.Concat(
                scope,
                SingletonHolder1352.BuildCondition(
                    this,
                    IntConstants.GetInt(166908) != 0,
                    StringTable.GetString(14169),
                    StringTable.GetString(1182076),
                    data.DispatchUserID
                )
            );
            scope = SingletonHolder0104.Concat(
                scope,
                SingletonHolder1352.BuildCondition(
                    this,
                    IntConstants.GetInt(166912) != 0,
                    StringTable.GetString(14169),
                    StringTable.GetString(1182097),
                    SingletonHolder0023.Get(data)
                )
            );
            DeductionRate = SingletonHolder0104.Concat(
                DeductionRate,
                this.StrConverToWhereLikes(
                    IntConstants.GetInt(166916) != 0,
                    StringTable.GetString(14169),
                    StringTable.GetString(1182118),
                    StaticHolder075.Get(data)
                )
            );
            // The fragment is added only on the emptiness test. The value itself is bound later
            // with the same string on both sides.
            if (
                (string.IsNullOrEmpty(StaticHolder084.Get(data)) ? 1 : 0)
                == IntConstants.GetInt(166920)
            )
            {
                scope = SingletonHolder0104.Concat(
                    scope,
                    StringTable.GetString(1182137)
                );
            }
            // Seven slots are filled below, each at an index taken from a constant. All seven are
            // set even when the matching fragment was not appended.
            SqlParameter[] cmdParms = SqlParameterArrayFactory.CreateArray(IntConstants.GetInt(166924));
            cmdParms[IntConstants.GetInt(166928)] = new SqlParameter(
                StringTable.GetString(1182202),
                SingletonHolder1254.Get(data)
            );
            cmdParms[IntConstants.GetInt(166932)] = new SqlParameter(
                StringTable.GetString(1182237),
                SingletonHolder1295.Get(data)
            );
            cmdParms[IntConstants.GetInt(166936)] = new SqlParameter(
                StringTable.GetString(1182268),
                SentinelPrimary048.Get(data)
            );
            // The bound value is the model value with a fixed string appended. A null model value
            // concatenates as empty, so the suffix alone is bound.
            cmdParms[IntConstants.GetInt(166940)] = new SqlParameter(
                StringTable.GetString(1182295),
                SingletonHolder0104.Concat(
                    SingletonHolder57.Get(data),
                    StringTable.GetString(1182334)
                )
            );
            cmdParms[IntConstants.GetInt(166944)] = new SqlParameter(
                StringTable.GetString(1182347),
                SingletonHolder0104.Concat(
                    data.DispatchBillType,
                    StringTable.GetString(1182382)
                )
            );
            cmdParms[IntConstants.GetInt(166948)] = new SqlParameter(
                StringTable.GetString(1182395),
                InstanceHolder75.Get(data)
            );
            // string.Concat wraps the value with the same string on both sides. A null value
            // yields just the two wrappers.
            cmdParms[IntConstants.GetInt(166952)] = new SqlParameter(
                StringTable.GetString(1182418),
                string.Concat(
                    StringTable.GetString(27686),
                    StaticHolder084.Get(data),
                    StringTable.GetString(27686)
                )
            );
            // Five values fill the template: scope, DeductionRate, PageSize, the derived offset
            // and cloumname. Their indices come from constants, and the template's numbered
            // placeholders decide where each lands.
            string sqlTemplate = StringTable.GetString(1182437);
            object[] formatArgs = ObjectArrayFactory.CreateArray(IntConstants.GetInt(166956));
            formatArgs[IntConstants.GetInt(166960)] = scope;
            formatArgs[IntConstants.GetInt(166964)] = DeductionRate;
            formatArgs[IntConstants.GetInt(166968)] = data.PageSize;
            // The offset is (DistributionState minus a constant) times PageSize, so each step of
            // DistributionState moves it by one page. For example, with PageSize 20, consecutive
            // DistributionState values give offsets 20 apart.
            formatArgs[IntConstants.GetInt(166972)] =
                (data.DistributionState - IntConstants.GetInt(166976)) * data.PageSize;
            formatArgs[IntConstants.GetInt(166980)] = cloumname;
            string txtSql = string.Format(sqlTemplate, formatArgs);

            // A single round trip returns both result sets, so the count and the rows come from
            // the same command text and parameters.
            DataSet ds = QueryExecutor.GetDataSet(
                DBUtility.DBManager.SQLDBManger.getDbHelper(DBName),
                txtSql,
                cmdParms
            );
            DataTable countTable = ds.Tables[
                IntConstants.GetInt(166984)
            ];
            // The chosen cell must hold a boxed int for the cast to succeed. The row and column
            // indices both come from constants.
            Total = (int)countTable.Rows[
                    IntConstants.GetInt(166988)
                ][
                IntConstants.GetInt(166992)
            ];
            return ds.Tables[
                IntConstants.GetInt(166996)
            ];
        }

        /// <summary>
        /// No query is built here. Every call throws the object made by NotSupportedFactory.Create,
        /// leaving Total and dtSum as the caller passed them.
        /// </summary>
        public override DataTable GetPtypeSaleData(
            Model.Web_Query.GetPtypeSaleDataModel data,
            ref int Total,
            ref DataTable dtSum,
            string DBName
        )
        {
            throw NotSupportedFactory.Create();
        }
    }
}
