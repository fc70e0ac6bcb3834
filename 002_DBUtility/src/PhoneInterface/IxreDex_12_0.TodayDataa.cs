/*
 * Builds one long SQL text, runs it, and returns one table of the result as a DataTable. Every
 * literal piece comes from StringTable by number. The variable pieces are the two keys read from
 * UPback through Marker083.GetFirstKey and SingletonHolder0533.GetSecondKey, a value pglx looked
 * up once through SingletonHolder0865.SelectValue, and three head fragments. The text is assembled
 * strictly in order in one StringBuilder: first segments that each embed a head fragment and the
 * shared key clause khw, then six fragment arrays interleaved with pglx and the keys, then three
 * closing segments. The finished text runs on a connection chosen from UPback.
 */
using System.Linq;
using System.Text;
using Model;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        /// <summary>
        /// UPback is only read here, through the key, lookup and connection-name accessors, and
        /// nothing is written back to it. No exception is caught, so a failing lookup, connection
        /// or query reaches the caller unchanged.
        /// </summary>
        public override System.Data.DataTable TodayDataa(TodayDataaRootObject UPback)
        {

            // The order of appends is the order of the SQL text, so moving or dropping any append
            // changes the statement that runs.
            StringBuilder SQL = new StringBuilder();
            string pglx = string.Empty;
            // This is fetched once, before any fragment is built, because pglx is spliced into all
            // six value arrays below, and twice into hlsq. It passes this and a lookup key taken
            // from UPback.
            pglx = SingletonHolder0865.SelectValue(this, StringTable.GetString(7917993), InstanceHolder0572.GetLookupKey(UPback));


            // Each head fragment is reused across segments: Head_Unbreakable three times,
            // Head_Bell four times and Head_Mouth once.
            string Head_Unbreakable = StringTable.GetString(7918014);
            string Head_Bell = StringTable.GetString(7918202);
            string Head_Mouth = StringTable.GetString(7918388);
            // khw is the slots joined in index order. With fragments A, B, C and keys k1, k2 set
            // as below, it reads A k1 B k2 C. string.Concat adds nothing for a null slot, so any
            // slot the array has but the code leaves unset contributes no text.
            string[] SqlHead = StringArrayFactory.CreateStringArray(IntConstants.GetInt(315316));
            SqlHead[IntConstants.GetInt(315320)] = StringTable.GetString(5530847);
            SqlHead[IntConstants.GetInt(315324)] = Marker083.GetFirstKey(UPback);
            SqlHead[IntConstants.GetInt(315328)] = StringTable.GetString(5530880);
            SqlHead[IntConstants.GetInt(315332)] = SingletonHolder0533.GetSecondKey(UPback);
            SqlHead[IntConstants.GetInt(315336)] = StringTable.GetString(7386);
            // khw is built once and closes all eight segments through ConcatPair, so every one of
            // those segments carries the same first-key and second-key pair.
            string khw = string.Concat(SqlHead);
            // These are the opening fragments of the statement. Each following run of appends ends
            // with a ConcatPair of a fragment and khw, which finishes that segment with the key
            // clause.
            SQL.Append(StringTable.GetString(7918509));
            SQL.Append(StringTable.GetString(7919301));
            SQL.Append(StringTable.GetString(7919312));
            SQL.Append(StringTable.GetString(7919433));
            SQL.Append(StringTable.GetString(7919442));
            SQL.Append(StringTable.GetString(7919463));
            SQL.Append(StringTable.GetString(7919560));
            // Head_Unbreakable is wrapped by the same fragment pair here and in the third such
            // segment. The last Head_Unbreakable segment swaps in a different closing fragment.
            SQL.Append(string.Concat(StringTable.GetString(7919577), Head_Unbreakable, StringTable.GetString(7919715)));
            SQL.Append(StringTable.GetString(7919770));
            SQL.Append(SingletonHolder0104.ConcatPair(StringTable.GetString(7919845), khw));
            SQL.Append(StringTable.GetString(7919934));
            SQL.Append(StringTable.GetString(7919959));
            SQL.Append(StringTable.GetString(7919978));
            SQL.Append(StringTable.GetString(7919560));
            // This is the only segment built on Head_Mouth. Its surrounding fragments differ from
            // the Head_Unbreakable segments, but it still ends with the shared khw clause.
            SQL.Append(string.Concat(StringTable.GetString(7920085), Head_Mouth, StringTable.GetString(7920225)));
            SQL.Append(StringTable.GetString(7919770));
            SQL.Append(SingletonHolder0104.ConcatPair(StringTable.GetString(7920282), khw));
            SQL.Append(StringTable.GetString(7919934));
            SQL.Append(StringTable.GetString(7920335));
            SQL.Append(StringTable.GetString(7919463));
            SQL.Append(StringTable.GetString(7919560));
            SQL.Append(string.Concat(StringTable.GetString(7919577), Head_Unbreakable, StringTable.GetString(7919715)));
            SQL.Append(StringTable.GetString(7919770));
            SQL.Append(SingletonHolder0104.ConcatPair(StringTable.GetString(7920354), khw));
            SQL.Append(StringTable.GetString(7919934));
            SQL.Append(StringTable.GetString(7920447));
            SQL.Append(StringTable.GetString(7919463));
            SQL.Append(StringTable.GetString(7919560));
            SQL.Append(string.Concat(StringTable.GetString(7919577), Head_Unbreakable, StringTable.GetString(7920468)));
            SQL.Append(StringTable.GetString(7919770));
            SQL.Append(SingletonHolder0104.ConcatPair(StringTable.GetString(7920559), khw));
            SQL.Append(StringTable.GetString(7920648));
            // This is a run of plain fragments between the Head_Unbreakable segments and the
            // Head_Bell segments. It holds no keys and no pglx.
            SQL.Append(StringTable.GetString(4110636));
            SQL.Append(StringTable.GetString(7920675));
            SQL.Append(StringTable.GetString(7920688));
            SQL.Append(StringTable.GetString(1196765));
            SQL.Append(StringTable.GetString(5533118));
            SQL.Append(StringTable.GetString(5533135));
            SQL.Append(StringTable.GetString(4759543));
            // Four Head_Bell segments follow one pattern: lead fragments, then Head_Bell wrapped
            // by two fragments, then a connecting fragment, then ConcatPair with khw. The first
            // one uses its own lead fragment, and the last three share one but differ in the
            // fragment after Head_Bell.
            SQL.Append(string.Concat(StringTable.GetString(7920793), Head_Bell, StringTable.GetString(5533364)));
            SQL.Append(StringTable.GetString(5533419));
            SQL.Append(SingletonHolder0104.ConcatPair(StringTable.GetString(7920931), khw));
            SQL.Append(StringTable.GetString(3427841));
            SQL.Append(StringTable.GetString(5533772));
            SQL.Append(StringTable.GetString(5533594));
            SQL.Append(StringTable.GetString(4759543));
            SQL.Append(string.Concat(StringTable.GetString(7921018), Head_Bell, StringTable.GetString(7921154)));
            SQL.Append(StringTable.GetString(5533419));
            SQL.Append(SingletonHolder0104.ConcatPair(StringTable.GetString(7921247), khw));
            SQL.Append(StringTable.GetString(3427841));
            SQL.Append(StringTable.GetString(5533577));
            SQL.Append(StringTable.GetString(5533594));
            SQL.Append(StringTable.GetString(4759543));
            SQL.Append(string.Concat(StringTable.GetString(7921018), Head_Bell, StringTable.GetString(7921334)));
            SQL.Append(StringTable.GetString(5533419));
            SQL.Append(SingletonHolder0104.ConcatPair(StringTable.GetString(7921393), khw));
            SQL.Append(StringTable.GetString(3427841));
            SQL.Append(StringTable.GetString(7921480));
            SQL.Append(StringTable.GetString(5533594));
            SQL.Append(StringTable.GetString(4759543));
            SQL.Append(string.Concat(StringTable.GetString(7921018), Head_Bell, StringTable.GetString(5532080)));
            SQL.Append(StringTable.GetString(5532137));
            SQL.Append(SingletonHolder0104.ConcatPair(StringTable.GetString(7921497), khw));
            SQL.Append(StringTable.GetString(7921584));

            // Each value array follows one layout: a fragment, pglx, a fragment, the first key, a
            // fragment, the second key and a closing fragment. The array is then joined and
            // appended whole.
            string[] Sqlval = StringArrayFactory.CreateStringArray(IntConstants.GetInt(315340));
            Sqlval[IntConstants.GetInt(315344)] = StringTable.GetString(7921621);
            Sqlval[IntConstants.GetInt(315348)] = pglx;
            Sqlval[IntConstants.GetInt(315352)] = StringTable.GetString(7922009);
            // The keys are fetched again at every use rather than held in locals, so every place
            // in the text gets whatever GetFirstKey and GetSecondKey return on that call.
            Sqlval[IntConstants.GetInt(315356)] = Marker083.GetFirstKey(UPback);
            Sqlval[IntConstants.GetInt(315360)] = StringTable.GetString(7922044);
            Sqlval[IntConstants.GetInt(315364)] = SingletonHolder0533.GetSecondKey(UPback);
            Sqlval[IntConstants.GetInt(315368)] = StringTable.GetString(7922077);
            SQL.Append(string.Concat(Sqlval));

            // hlsq repeats the pglx, first-key, second-key run twice in one array, reusing the
            // same middle fragments both times. This part of the text therefore carries each value
            // two times.
            string[] hlsq = StringArrayFactory.CreateStringArray(IntConstants.GetInt(315372));
            hlsq[IntConstants.GetInt(315376)] = StringTable.GetString(7922110);
            hlsq[IntConstants.GetInt(315380)] = pglx;
            hlsq[IntConstants.GetInt(315384)] = StringTable.GetString(7922680);
            hlsq[IntConstants.GetInt(315388)] = Marker083.GetFirstKey(UPback);
            hlsq[IntConstants.GetInt(315392)] = StringTable.GetString(7922719);
            hlsq[IntConstants.GetInt(315396)] = SingletonHolder0533.GetSecondKey(UPback);
            hlsq[IntConstants.GetInt(315400)] = StringTable.GetString(7922756);
            hlsq[IntConstants.GetInt(315404)] = pglx;
            hlsq[IntConstants.GetInt(315408)] = StringTable.GetString(7922680);
            hlsq[IntConstants.GetInt(315412)] = Marker083.GetFirstKey(UPback);
            hlsq[IntConstants.GetInt(315416)] = StringTable.GetString(7922719);
            hlsq[IntConstants.GetInt(315420)] = SingletonHolder0533.GetSecondKey(UPback);
            hlsq[IntConstants.GetInt(315424)] = StringTable.GetString(7923120);
            SQL.Append(string.Concat(hlsq));

            // Mouthval uses the same connecting fragment before the second key as Sqlval. It
            // differs from Sqlval in its lead, middle and closing fragments.
            string[] Mouthval = StringArrayFactory.CreateStringArray(IntConstants.GetInt(315428));
            Mouthval[IntConstants.GetInt(315432)] = StringTable.GetString(7923153);
            Mouthval[IntConstants.GetInt(315436)] = pglx;
            Mouthval[IntConstants.GetInt(315440)] = StringTable.GetString(7923597);
            Mouthval[IntConstants.GetInt(315444)] = Marker083.GetFirstKey(UPback);
            Mouthval[IntConstants.GetInt(315448)] = StringTable.GetString(7922044);
            Mouthval[IntConstants.GetInt(315452)] = SingletonHolder0533.GetSecondKey(UPback);
            Mouthval[IntConstants.GetInt(315456)] = StringTable.GetString(7923630);
            SQL.Append(string.Concat(Mouthval));

            // DC2val and DC3val share every fragment except their lead and closing ones, so the
            // two parts differ only at their ends.
            string[] DC2val = StringArrayFactory.CreateStringArray(IntConstants.GetInt(315460));
            DC2val[IntConstants.GetInt(315464)] = StringTable.GetString(7923653);
            DC2val[IntConstants.GetInt(315468)] = pglx;
            DC2val[IntConstants.GetInt(315472)] = StringTable.GetString(7923597);
            DC2val[IntConstants.GetInt(315476)] = Marker083.GetFirstKey(UPback);
            DC2val[IntConstants.GetInt(315480)] = StringTable.GetString(7924013);
            DC2val[IntConstants.GetInt(315484)] = SingletonHolder0533.GetSecondKey(UPback);
            DC2val[IntConstants.GetInt(315488)] = StringTable.GetString(7924048);
            SQL.Append(string.Concat(DC2val));

            string[] DC3val = StringArrayFactory.CreateStringArray(IntConstants.GetInt(315492));
            DC3val[IntConstants.GetInt(315496)] = StringTable.GetString(7924071);
            DC3val[IntConstants.GetInt(315500)] = pglx;
            DC3val[IntConstants.GetInt(315504)] = StringTable.GetString(7923597);
            DC3val[IntConstants.GetInt(315508)] = Marker083.GetFirstKey(UPback);
            DC3val[IntConstants.GetInt(315512)] = StringTable.GetString(7924013);
            DC3val[IntConstants.GetInt(315516)] = SingletonHolder0533.GetSecondKey(UPback);
            DC3val[IntConstants.GetInt(315520)] = StringTable.GetString(7924449);
            SQL.Append(string.Concat(DC3val));

            // DC4val holds only pglx and the first key and closes with the same fragment khw ends
            // with. The three appends after it bring in the second key twice and the first key
            // once more.
            string[] DC4val = StringArrayFactory.CreateStringArray(IntConstants.GetInt(315524));
            DC4val[IntConstants.GetInt(315528)] = StringTable.GetString(7924482);
            DC4val[IntConstants.GetInt(315532)] = pglx;
            DC4val[IntConstants.GetInt(315536)] = StringTable.GetString(7924858);
            DC4val[IntConstants.GetInt(315540)] = Marker083.GetFirstKey(UPback);
            DC4val[IntConstants.GetInt(315544)] = StringTable.GetString(7386);
            SQL.Append(string.Concat(DC4val));

            // These are the closing segments: second key, first key, then second key again, each
            // wrapped in its own fragments. The last fragment ends the whole text.
            SQL.Append(string.Concat(StringTable.GetString(7924889), SingletonHolder0533.GetSecondKey(UPback), StringTable.GetString(7924922)));
            SQL.Append(string.Concat(StringTable.GetString(7924945), Marker083.GetFirstKey(UPback), StringTable.GetString(7386)));
            SQL.Append(string.Concat(StringTable.GetString(7924889), SingletonHolder0533.GetSecondKey(UPback), StringTable.GetString(7925367)));

            // Reading the chain from the inside out: the connection name from UPback selects a
            // DbHelper, and the whole text runs in a single ExecuteDataSet call. SelectFirstTable
            // then takes the table at the constant index, and Marker009.ToDataTable's result is
            // returned.
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetConnectionName(UPback)), SQL.ToString()), IntConstants.GetInt(315548)));
        }
    }
}
