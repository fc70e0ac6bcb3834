/*
 * Builds one SQL text for a bill type and voucher code, runs it on the database that DBName
 * selects, and returns one table from the result. GetDlySaleAndBakDlyOrder picks fragments by
 * billtype and dispatchBillType. It then adds fragments that depend on entries read for that
 * database, and joins everything in slot order. GetStockSelect and GetStockSelectN each run fixed
 * query text on the same kind of helper.
 */
using System.Data;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        public override DataTable GetDlySaleAndBakDlyOrder(string billtype, string vchcode, string DBName, string dispatchBillType)
        {
            string Str = string.Empty;

            string str = string.Empty;
            string str2 = string.Empty;
            string sOutStock = string.Empty;
            // BillTypeName keeps this default unless billtype and dispatchBillType both match the
            // first branch below.
            string BillTypeName = Lookups.LiteralStrings.Get(70850);
            // The str/str2 pair is used in several places below, so this choice affects the
            // formatted path fragments and two query slots.
            if (string.Equals(billtype, Lookups.LiteralStrings.Get(4010)))
            {
                str = Lookups.LiteralStrings.Get(83795);
                str2 = Lookups.LiteralStrings.Get(83812);
                // A dispatchBillType matching neither literal leaves sOutStock empty, so its slot
                // adds nothing to the query.
                if (string.Equals(dispatchBillType, Lookups.LiteralStrings.Get(83831)))
                {
                    sOutStock = Lookups.LiteralStrings.Get(83854);
                    BillTypeName = Lookups.LiteralStrings.Get(913);
                }
                else if (string.Equals(dispatchBillType, Lookups.LiteralStrings.Get(83887)))
                {
                    sOutStock = Lookups.LiteralStrings.Get(83906);
                }
            }
            else
            {
                str = Lookups.LiteralStrings.Get(83939);
                str2 = Lookups.LiteralStrings.Get(83958);
                // Every billtype other than the first literal takes this branch, with no
                // dispatch-based fragment.
                sOutStock = "";
            }
            string str4 = "";
            // strArray holds entries read for this instance and DBName. Both checks below index
            // into it.
            string[] strArray = Lookups.StoredProcedurePaths.Read(this, DBName);
            // An empty slot means the plain entry is appended as is. Otherwise a formatted
            // fragment wraps str between two other entries.
            if (string.IsNullOrEmpty(strArray[Lookups.IntLookup.Get(127540)]))
            {
                str4 = string.Concat(str4, strArray[Lookups.IntLookup.Get(127544)]);
            }
            else
            {
                str4 = string.Concat(str4, string.Format(Lookups.LiteralStrings.Get(83979), strArray[Lookups.IntLookup.Get(127548)], str, strArray[Lookups.IntLookup.Get(127552)]));
            }
            if (string.IsNullOrEmpty(strArray[Lookups.IntLookup.Get(127556)]))
            {
                str4 = string.Concat(str4, strArray[Lookups.IntLookup.Get(127560)]);
            }
            else
            {
                str4 = string.Concat(str4, string.Format(Lookups.LiteralStrings.Get(85095), strArray[Lookups.IntLookup.Get(127564)], str, strArray[Lookups.IntLookup.Get(127568)]));
            }
            // string.Concat joins cus in index order, so the slot indexes fix the order of the
            // query text.
            string[] cus = Lookups.StringArrayFactory.Create(Lookups.IntLookup.Get(127572));
            cus[Lookups.IntLookup.Get(127576)] = Lookups.LiteralStrings.Get(86211);
            cus[Lookups.IntLookup.Get(127580)] = BillTypeName;
            cus[Lookups.IntLookup.Get(127584)] = Lookups.LiteralStrings.Get(86228);
            // Escaping keeps billtype from breaking out of its SQL literal. The same is done for
            // vchcode below.
            cus[Lookups.IntLookup.Get(127588)] = EscapeSqlLiteral(billtype);
            cus[Lookups.IntLookup.Get(127592)] = Lookups.LiteralStrings.Get(86259);
            cus[Lookups.IntLookup.Get(127596)] = str4;
            cus[Lookups.IntLookup.Get(127600)] = Lookups.LiteralStrings.Get(86475);
            cus[Lookups.IntLookup.Get(127604)] = string.Equals(billtype, Lookups.LiteralStrings.Get(4078)) ? Lookups.LiteralStrings.Get(87177) : Lookups.LiteralStrings.Get(87177);
            cus[Lookups.IntLookup.Get(127608)] = Lookups.LiteralStrings.Get(87202);
            cus[Lookups.IntLookup.Get(127612)] = str;
            cus[Lookups.IntLookup.Get(127616)] = Lookups.LiteralStrings.Get(87283);
            cus[Lookups.IntLookup.Get(127620)] = string.Equals(billtype, Lookups.LiteralStrings.Get(4078)) ? Lookups.LiteralStrings.Get(87483) : Lookups.LiteralStrings.Get(9630);
            cus[Lookups.IntLookup.Get(127624)] = Lookups.LiteralStrings.Get(87508);
            cus[Lookups.IntLookup.Get(127628)] = str2;
            cus[Lookups.IntLookup.Get(127632)] = Lookups.LiteralStrings.Get(87650);
            cus[Lookups.IntLookup.Get(127636)] = EscapeSqlLiteral(vchcode);
            cus[Lookups.IntLookup.Get(127640)] = Lookups.LiteralStrings.Get(88472);
            // sOutStock may be empty here, which simply drops this part.
            cus[Lookups.IntLookup.Get(127644)] = sOutStock;
            cus[Lookups.IntLookup.Get(127648)] = Lookups.LiteralStrings.Get(88477);
            Str = string.Concat(cus);

            // Runs the text through the helper for DBName and returns a single table, chosen by
            // index, from the result set.
            return Lookups.DbCommandFactory.Create(Lookups.ConnectionFactory.GetDbHelper(DBName), Str).Tables[Lookups.IntLookup.Get(127652)];
        }

        public override DataTable GetStockSelect(string STypeID, string DBName)
        {
            // Runs fixed query text through the helper for DBName and returns one table by index.
            return Lookups.DbCommandFactory.Create(Lookups.ConnectionFactory.GetDbHelper(DBName), Lookups.LiteralStrings.Get(1300119)).Tables[Lookups.IntLookup.Get(127656)];
        }

        public override DataTable GetStockSelectN(string DBName, string stypeId)
        {
            // Like GetStockSelect, but with different fixed query text and a different table
            // index.
            return Lookups.DbCommandFactory.Create(Lookups.ConnectionFactory.GetDbHelper(DBName), Lookups.LiteralStrings.Get(1300244)).Tables[Lookups.IntLookup.Get(127660)];
        }

    }
}
