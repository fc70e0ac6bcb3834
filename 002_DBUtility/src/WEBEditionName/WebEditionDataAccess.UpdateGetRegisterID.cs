/*
 * Five overrides that build SQL text from string-table fragments and caller values, then run it
 * against the database helper that InstanceHolder1363.GetDbHelper returns for DbName. Each method
 * first turns the virtual name into a trailing clause: SelfHolder037.ToBoolean of the name, as 1
 * or 0, is compared with a stored constant to choose between a name-wrapping fragment and a fixed
 * fragment. The write methods join the pieces, call ExecuteNonQuery and map the affected count to
 * a bool through a threshold constant. The read methods call ExecuteDataSet, keep the first table
 * and pass it through Marker009.ToDataTable. UpdateRegisterData reads first and writes only when
 * the stored value allows it.
 */
using Support;
using System.Data;
using System.Text;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// The statement text is built by filling Audit in pairs, a fixed fragment followed by the
        /// matching argument. For example, with Cusercode "A" and Company "B", the text begins with
        /// fragment 646823, then "A", then fragment 646906, then "B". The order of these
        /// assignments therefore fixes the SQL. Adding a field means adding two slots and raising
        /// the array-size constant.
        /// </summary>
        public override bool UpdateGetRegisterID(string Cusercode, string Company, string Sheng, string Shi, string RegisterType, string Person, string Tel, string Usercount, string Payfor, string banben, string id, string virtualname, string DbName)
        {
            string IsStole = "";
            // When the test matches, BuildSelectSql places virtualname between two fragments.
            // Otherwise a fixed fragment without the name is used. Either result becomes the last
            // piece of the statement.
            if ((SelfHolder037.ToBoolean(virtualname) ? 1 : 0) == IntConstants.GetInt(102180))
            {
                IsStole = StringFormatter.BuildSelectSql(StringTable.GetString(28310), virtualname, StringTable.GetString(1928));
            }
            else
            {
                IsStole = StringTable.GetString(646752);
            }
            // The size constant must cover every index assigned below, because an index at or past
            // the length throws IndexOutOfRangeException.
            string[] Audit = StringArrayFactory.CreateArray(IntConstants.GetInt(102188));
            Audit[IntConstants.GetInt(102192)] = StringTable.GetString(646823);
            Audit[IntConstants.GetInt(102196)] = Cusercode;
            Audit[IntConstants.GetInt(102200)] = StringTable.GetString(646906);
            Audit[IntConstants.GetInt(102204)] = Company;
            Audit[IntConstants.GetInt(102208)] = StringTable.GetString(646929);
            Audit[IntConstants.GetInt(102212)] = Sheng;
            Audit[IntConstants.GetInt(102216)] = StringTable.GetString(646948);
            Audit[IntConstants.GetInt(102220)] = Shi;
            Audit[IntConstants.GetInt(102224)] = StringTable.GetString(646963);
            Audit[IntConstants.GetInt(102228)] = RegisterType;
            Audit[IntConstants.GetInt(102232)] = StringTable.GetString(646996);
            Audit[IntConstants.GetInt(102236)] = Person;
            Audit[IntConstants.GetInt(102240)] = StringTable.GetString(647017);
            Audit[IntConstants.GetInt(102244)] = Tel;
            Audit[IntConstants.GetInt(102248)] = StringTable.GetString(647034);
            Audit[IntConstants.GetInt(102252)] = Usercount;
            Audit[IntConstants.GetInt(102256)] = StringTable.GetString(647061);
            Audit[IntConstants.GetInt(102260)] = Payfor;
            Audit[IntConstants.GetInt(102264)] = StringTable.GetString(647082);
            Audit[IntConstants.GetInt(102268)] = banben;
            Audit[IntConstants.GetInt(102272)] = StringTable.GetString(647103);
            Audit[IntConstants.GetInt(102276)] = id;
            // The connector placed before IsStole differs from the one SaveRegSoftware uses.
            Audit[IntConstants.GetInt(102280)] = StringTable.GetString(7386);
            Audit[IntConstants.GetInt(102284)] = IsStole;
            // JoinStrings concatenates the slots in index order into one statement.
            string ss = InstanceHolder0523.JoinStrings(Audit);
            // The affected-row count is compared with a threshold constant, one of two constants
            // is selected, and the method returns true when that constant is nonzero.
            return (SingletonHolder482.ExecuteNonQuery(InstanceHolder1363.GetDbHelper(DbName), ss) >= IntConstants.GetInt(102288) ? IntConstants.GetInt(102296) : IntConstants.GetInt(102292)) != 0;
        }

        /// <summary>
        /// Takes the same arguments and uses the same field fragments as UpdateGetRegisterID. It
        /// differs in its virtual-name fragment, in the connector before IsStole, and in one extra
        /// closing fragment, so it fills 25 slots rather than 24.
        /// </summary>
        public override bool SaveRegSoftware(string Cusercode, string Company, string Sheng, string Shi, string RegisterType, string Person, string Tel, string Usercount, string Payfor, string banben, string id, string virtualname, string DbName)
        {
            string IsStole = "";
            // Uses the same virtual-name fragments as GetRegisterIDIstop and GetUserLife (646265
            // with 1928 or 647156), not the ones UpdateGetRegisterID uses.
            if ((SelfHolder037.ToBoolean(virtualname) ? 1 : 0) == IntConstants.GetInt(102300))
            {
                IsStole = StringFormatter.BuildSelectSql(StringTable.GetString(646265), virtualname, StringTable.GetString(1928));
            }
            else
            {
                IsStole = StringTable.GetString(647156);
            }
            string[] Audit = StringArrayFactory.CreateArray(IntConstants.GetInt(102304));
            Audit[IntConstants.GetInt(102308)] = StringTable.GetString(646823);
            Audit[IntConstants.GetInt(102312)] = Cusercode;
            Audit[IntConstants.GetInt(102316)] = StringTable.GetString(646906);
            Audit[IntConstants.GetInt(102320)] = Company;
            Audit[IntConstants.GetInt(102324)] = StringTable.GetString(646929);
            Audit[IntConstants.GetInt(102328)] = Sheng;
            Audit[IntConstants.GetInt(102332)] = StringTable.GetString(646948);
            Audit[IntConstants.GetInt(102336)] = Shi;
            Audit[IntConstants.GetInt(102340)] = StringTable.GetString(646963);
            Audit[IntConstants.GetInt(102344)] = RegisterType;
            Audit[IntConstants.GetInt(102348)] = StringTable.GetString(646996);
            Audit[IntConstants.GetInt(102352)] = Person;
            Audit[IntConstants.GetInt(102356)] = StringTable.GetString(647017);
            Audit[IntConstants.GetInt(102360)] = Tel;
            Audit[IntConstants.GetInt(102364)] = StringTable.GetString(647034);
            Audit[IntConstants.GetInt(102368)] = Usercount;
            Audit[IntConstants.GetInt(102372)] = StringTable.GetString(647061);
            Audit[IntConstants.GetInt(102376)] = Payfor;
            Audit[IntConstants.GetInt(102380)] = StringTable.GetString(647082);
            Audit[IntConstants.GetInt(102384)] = banben;
            Audit[IntConstants.GetInt(102388)] = StringTable.GetString(647103);
            Audit[IntConstants.GetInt(102392)] = id;
            Audit[IntConstants.GetInt(102396)] = StringTable.GetString(647217);
            Audit[IntConstants.GetInt(102400)] = IsStole;
            // This trailing fragment comes after the virtual-name clause and ends the statement.
            Audit[IntConstants.GetInt(102404)] = StringTable.GetString(88472);
            string ss = InstanceHolder0523.JoinStrings(Audit);
            return (SingletonHolder482.ExecuteNonQuery(InstanceHolder1363.GetDbHelper(DbName), ss) >= IntConstants.GetInt(102408) ? IntConstants.GetInt(102416) : IntConstants.GetInt(102412)) != 0;
        }

        /// <summary>
        /// Read-only query: the virtual-name clause is wrapped between two fixed fragments and no
        /// other caller value is used.
        /// </summary>
        public override DataTable GetRegisterIDIstop(string virtualname, string DbName)
        {
            string IsStole = "";
            if ((SelfHolder037.ToBoolean(virtualname) ? 1 : 0) == IntConstants.GetInt(102420))
            {
                IsStole = StringFormatter.BuildSelectSql(StringTable.GetString(646265), virtualname, StringTable.GetString(1928));
            }
            else
            {
                IsStole = StringTable.GetString(647156);
            }
            string se = StringFormatter.BuildSelectSql(StringTable.GetString(647232), IsStole, StringTable.GetString(647386));
            // The first table of the returned DataSet is passed to ToDataTable together with a
            // constant second argument.
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DbName), se)), IntConstants.GetInt(102424));
        }

        /// <summary>
        /// Looks up existing data by uniqueid and the virtual-name clause, and writes only when
        /// that lookup returns rows and the checked value does not exceed a threshold. The type and
        /// pcid arguments are used only in the write.
        /// </summary>
        public override bool UpdateRegisterData(string type, string uniqueid, string pcid, string Cusercode, string Company, string Sheng, string Shi, string Person, string Tel, string Usercount, string PayFor, string banben, string virualname, string DbName)
        {
            string IsStole = "";
            if ((SelfHolder037.ToBoolean(virualname) ? 1 : 0) == IntConstants.GetInt(102428))
            {
                IsStole = StringFormatter.BuildSelectSql(StringTable.GetString(647427), virualname, StringTable.GetString(1928));
            }
            else
            {
                IsStole = StringTable.GetString(647458);
            }
            StringBuilder Asb = new StringBuilder();
            // Is starts from a constant. It is returned unchanged when the lookup returns too few
            // rows, because neither branch below then runs.
            bool Is = IntConstants.GetInt(102432) != 0;
            // AppendCondition joins a fragment, uniqueid, a second fragment and the virtual-name
            // clause into the lookup query.
            string fi = SingletonHolder28.AppendCondition(StringTable.GetString(647535), uniqueid, StringTable.GetString(647677), IsStole);
            DataTable At = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DbName), fi)), IntConstants.GetInt(102436));
            // The row count of At goes through ToInt32 and is compared with a threshold constant.
            if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(At)) > IntConstants.GetInt(102440))
            {
                // A single item is read from one row of the lookup result, with the row and column
                // chosen by constants. It is converted with ToStringValue and ParseInt, then
                // compared with a threshold. Above the threshold, Is takes a constant value and
                // nothing is written.
                if (SingletonHolder1065.ParseInt(InstanceHolder0132.ToStringValue(SingletonHolder0414.GetItem(MapleForgeRows.GetRow(GraniteHaven.GetRows(At), IntConstants.GetInt(102444)), IntConstants.GetInt(102448)))) > IntConstants.GetInt(102452))
                {
                    Is = IntConstants.GetInt(102456) != 0;
                }
                else
                {
                    // The write statement lists type, uniqueid, pcid, Cusercode, Company, Sheng,
                    // Shi, Person, Tel, Usercount, PayFor and banben in that order, each preceded
                    // by fragment 190214 after the first. The virtual name follows a different
                    // fragment, and fragment 90400 closes the statement.
                    string[] jl = StringArrayFactory.CreateArray(IntConstants.GetInt(102460));
                    jl[IntConstants.GetInt(102464)] = StringTable.GetString(647712);
                    jl[IntConstants.GetInt(102468)] = type;
                    jl[IntConstants.GetInt(102472)] = StringTable.GetString(190214);
                    jl[IntConstants.GetInt(102476)] = uniqueid;
                    jl[IntConstants.GetInt(102480)] = StringTable.GetString(190214);
                    jl[IntConstants.GetInt(102484)] = pcid;
                    jl[IntConstants.GetInt(102488)] = StringTable.GetString(190214);
                    jl[IntConstants.GetInt(102492)] = Cusercode;
                    jl[IntConstants.GetInt(102496)] = StringTable.GetString(190214);
                    jl[IntConstants.GetInt(102500)] = Company;
                    jl[IntConstants.GetInt(102504)] = StringTable.GetString(190214);
                    jl[IntConstants.GetInt(102508)] = Sheng;
                    jl[IntConstants.GetInt(102512)] = StringTable.GetString(190214);
                    jl[IntConstants.GetInt(102516)] = Shi;
                    jl[IntConstants.GetInt(102520)] = StringTable.GetString(190214);
                    jl[IntConstants.GetInt(102524)] = Person;
                    jl[IntConstants.GetInt(102528)] = StringTable.GetString(190214);
                    jl[IntConstants.GetInt(102532)] = Tel;
                    jl[IntConstants.GetInt(102536)] = StringTable.GetString(190214);
                    jl[IntConstants.GetInt(102540)] = Usercount;
                    jl[IntConstants.GetInt(102544)] = StringTable.GetString(190214);
                    jl[IntConstants.GetInt(102548)] = PayFor;
                    jl[IntConstants.GetInt(102552)] = StringTable.GetString(190214);
                    jl[IntConstants.GetInt(102556)] = banben;
                    jl[IntConstants.GetInt(102560)] = StringTable.GetString(374490);
                    jl[IntConstants.GetInt(102564)] = virualname;
                    jl[IntConstants.GetInt(102568)] = StringTable.GetString(90400);
                    // Asb receives only this one joined string, which is then read back through
                    // ToStringValue for execution.
                    Marker068.Append(Asb, InstanceHolder0523.JoinStrings(jl));
                    // The same count-to-bool mapping as the other write methods, assigned to Is
                    // instead of returned directly.
                    Is = (SingletonHolder482.ExecuteNonQuery(InstanceHolder1363.GetDbHelper(DbName), InstanceHolder0132.ToStringValue(Asb)) >= IntConstants.GetInt(102572) ? IntConstants.GetInt(102580) : IntConstants.GetInt(102576)) != 0;
                }
            }
            return Is;
        }

        /// <summary>
        /// Read-only query keyed only by the virtual-name clause.
        /// </summary>
        public override DataTable GetUserLife(string VirualName, string DbName)
        {
            // The parameter is overwritten with the clause it produces. The closing fragment used
            // here is 7386, not the 1928 the other methods use.
            if ((SelfHolder037.ToBoolean(VirualName) ? 1 : 0) == IntConstants.GetInt(102584))
            {
                VirualName = StringFormatter.BuildSelectSql(StringTable.GetString(646265), VirualName, StringTable.GetString(7386));
            }
            else
            {
                VirualName = StringTable.GetString(648042);
            }
            // The clause is appended to a fixed query prefix, and the first result table is
            // returned through ToDataTable.
            string ss = SingletonHolder0104.Concat(StringTable.GetString(648109), VirualName);
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DbName), ss)), IntConstants.GetInt(102588));
        }
    }
}
