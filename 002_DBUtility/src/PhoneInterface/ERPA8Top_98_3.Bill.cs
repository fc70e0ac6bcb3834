/*
 * Builds one long text by joining twelve templated segments, each made of string-table fragments
 * interleaved with the caller's usebtype and a DbName-dependent piece, then filled in by
 * string.Format. Bill first chooses that piece from the table suffix that StaticHolder014 reports
 * for DbName. For every segment it concatenates the fragments into a composite format template,
 * formats it with where and kwhere, plus one extra argument for three of the segments, and appends
 * the result through SingletonHolder0104.Concat. The order of the segments fixes the order of the
 * output.
 */
using System.Linq;
using System.Text;
using Support;

namespace DBUtility.PhoneInterface
{
	internal partial class ERPA8Top_98_3 : BasePhoneInterface
	{
		/// <summary>
		/// Only usebtype, DbName, where, kwhere, whereatype1, whereatype3 and whereatype7 are read.
		/// usebtype and the suffix-dependent piece are spliced into the template itself, before
		/// formatting, so any brace they contain is parsed by string.Format as template syntax. The
		/// other strings are only substituted as arguments.
		/// </summary>
		internal string Bill(string usebtype, string DbName, string @where, string kwhere, string whereatype1, string whereatype2, string whereatype3, string whereatype4, string whereatype5, string whereatype6, string whereatype7)
		{
			// Holds the piece that most segments splice in several times, between their fixed
			// fragments.
			string text = string.Empty;
			// The suffix is resolved once here and reused by all twelve segments, so every segment
			// is built for the same table variant.
			string source = StaticHolder014.GetTableSuffix(this, DbName);
			// This is an ordinal, case-sensitive comparison. A suffix that matches neither of the
			// two tested values, null included, falls through to the final else branch.
			if (string.Equals(source, StringTable.GetString(199587)))
			{
				text = StringTable.GetString(4807322);
			}
			else if (string.Equals(source, StringTable.GetString(4318733)))
			{
				// With an empty piece, every slot that receives text contributes nothing, and the
				// neighbouring fragments join directly.
				text = "";
			}
			else
			{
				// This is the default piece for any other suffix.
				text = StringTable.GetString(4807353);
			}

			// The array length and every slot index come from IntConstants. Each slot must be
			// filled before string.Concat joins them. A slot left null would simply add nothing,
			// because Concat treats null as empty.
			string[] totals = StringArrayFactory.CreateArray(IntConstants.GetInt(256912));
			totals[IntConstants.GetInt(256916)] = StringTable.GetString(4807384);
			totals[IntConstants.GetInt(256920)] = usebtype;
			totals[IntConstants.GetInt(256924)] = StringTable.GetString(4807584);
			totals[IntConstants.GetInt(256928)] = usebtype;
			totals[IntConstants.GetInt(256932)] = StringTable.GetString(14143);
			// After Concat the joined fragments form the format template. Format then puts where
			// into placeholder {0} and kwhere into {1}. This first segment seeds text2, and every
			// later segment is appended after it.
			string text2 = string.Format(string.Concat(totals), @where, kwhere);

			// This segment repeats the suffix piece four times between its fragments. If text is
			// empty, those four slots vanish, and the fragments around them join directly.
			string[] goods = StringArrayFactory.CreateArray(IntConstants.GetInt(256936));
			goods[IntConstants.GetInt(256940)] = StringTable.GetString(4809402);
			goods[IntConstants.GetInt(256944)] = usebtype;
			goods[IntConstants.GetInt(256948)] = StringTable.GetString(4809624);
			goods[IntConstants.GetInt(256952)] = text;
			goods[IntConstants.GetInt(256956)] = StringTable.GetString(4810438);
			goods[IntConstants.GetInt(256960)] = text;
			goods[IntConstants.GetInt(256964)] = StringTable.GetString(4811464);
			goods[IntConstants.GetInt(256968)] = text;
			goods[IntConstants.GetInt(256972)] = StringTable.GetString(4812830);
			goods[IntConstants.GetInt(256976)] = text;
			goods[IntConstants.GetInt(256980)] = StringTable.GetString(4813914);
			goods[IntConstants.GetInt(256984)] = usebtype;
			goods[IntConstants.GetInt(256988)] = StringTable.GetString(14143);
			// Each block from here on follows the same pattern: build the template, format it with
			// its own arguments, then append the result to the accumulated text2.
			text2 = SingletonHolder0104.Concat(text2, string.Format(string.Concat(goods), @where, kwhere));

			string[] quantities = StringArrayFactory.CreateArray(IntConstants.GetInt(256992));
			quantities[IntConstants.GetInt(256996)] = StringTable.GetString(4814342);
			quantities[IntConstants.GetInt(257000)] = usebtype;
			quantities[IntConstants.GetInt(257004)] = StringTable.GetString(4814542);
			quantities[IntConstants.GetInt(257008)] = text;
			quantities[IntConstants.GetInt(257012)] = StringTable.GetString(4815400);
			quantities[IntConstants.GetInt(257016)] = text;
			quantities[IntConstants.GetInt(257020)] = StringTable.GetString(4816768);
			quantities[IntConstants.GetInt(257024)] = usebtype;
			// This segment ends with usebtype and has no trailing fragment. Whatever separates it
			// from the next segment must come from the next segment's leading fragment.
			text2 = SingletonHolder0104.Concat(text2, string.Format(string.Concat(quantities), @where, kwhere));

			string[] specials = StringArrayFactory.CreateArray(IntConstants.GetInt(257028));
			specials[IntConstants.GetInt(257032)] = StringTable.GetString(4817234);
			specials[IntConstants.GetInt(257036)] = usebtype;
			specials[IntConstants.GetInt(257040)] = StringTable.GetString(4817498);
			specials[IntConstants.GetInt(257044)] = text;
			specials[IntConstants.GetInt(257048)] = StringTable.GetString(4818632);
			specials[IntConstants.GetInt(257052)] = text;
			specials[IntConstants.GetInt(257056)] = StringTable.GetString(4820010);
			specials[IntConstants.GetInt(257060)] = usebtype;
			// This segment is formatted with a third argument, so a {2} placeholder in its
			// template resolves to whereatype1. In a segment formatted with only where and kwhere,
			// a {2} would make string.Format throw FormatException.
			text2 = SingletonHolder0104.Concat(text2, string.Format(string.Concat(specials), @where, kwhere, whereatype1));

			string[] waiting = StringArrayFactory.CreateArray(IntConstants.GetInt(257064));
			waiting[IntConstants.GetInt(257068)] = StringTable.GetString(4820638);
			waiting[IntConstants.GetInt(257072)] = usebtype;
			waiting[IntConstants.GetInt(257076)] = StringTable.GetString(4820922);
			waiting[IntConstants.GetInt(257080)] = text;
			waiting[IntConstants.GetInt(257084)] = StringTable.GetString(4822604);
			waiting[IntConstants.GetInt(257088)] = text;
			waiting[IntConstants.GetInt(257092)] = StringTable.GetString(4824564);
			waiting[IntConstants.GetInt(257096)] = text;
			waiting[IntConstants.GetInt(257100)] = StringTable.GetString(4826522);
			waiting[IntConstants.GetInt(257104)] = text;
			waiting[IntConstants.GetInt(257108)] = StringTable.GetString(4828480);
			waiting[IntConstants.GetInt(257112)] = text;
			waiting[IntConstants.GetInt(257116)] = StringTable.GetString(4830438);
			waiting[IntConstants.GetInt(257120)] = text;
			waiting[IntConstants.GetInt(257124)] = StringTable.GetString(4832398);
			waiting[IntConstants.GetInt(257128)] = usebtype;
			// This segment splices the suffix piece six times and passes whereatype7 as argument
			// {2}.
			text2 = SingletonHolder0104.Concat(text2, string.Format(string.Concat(waiting), @where, kwhere, whereatype7));

			string[] payments = StringArrayFactory.CreateArray(IntConstants.GetInt(257132));
			payments[IntConstants.GetInt(257136)] = StringTable.GetString(4832856);
			payments[IntConstants.GetInt(257140)] = usebtype;
			payments[IntConstants.GetInt(257144)] = StringTable.GetString(4833034);
			payments[IntConstants.GetInt(257148)] = text;
			payments[IntConstants.GetInt(257152)] = StringTable.GetString(4833944);
			payments[IntConstants.GetInt(257156)] = usebtype;
			text2 = SingletonHolder0104.Concat(text2, string.Format(string.Concat(payments), @where, kwhere));

			string[] amounts = StringArrayFactory.CreateArray(IntConstants.GetInt(257160));
			amounts[IntConstants.GetInt(257164)] = StringTable.GetString(4834478);
			amounts[IntConstants.GetInt(257168)] = usebtype;
			amounts[IntConstants.GetInt(257172)] = StringTable.GetString(4834632);
			amounts[IntConstants.GetInt(257176)] = text;
			amounts[IntConstants.GetInt(257180)] = StringTable.GetString(4835524);
			amounts[IntConstants.GetInt(257184)] = usebtype;
			text2 = SingletonHolder0104.Concat(text2, string.Format(string.Concat(amounts), @where, kwhere));

			string[] specialBills = StringArrayFactory.CreateArray(IntConstants.GetInt(257188));
			specialBills[IntConstants.GetInt(257192)] = StringTable.GetString(4836008);
			specialBills[IntConstants.GetInt(257196)] = usebtype;
			specialBills[IntConstants.GetInt(257200)] = StringTable.GetString(4836162);
			specialBills[IntConstants.GetInt(257204)] = text;
			specialBills[IntConstants.GetInt(257208)] = StringTable.GetString(4839710);
			specialBills[IntConstants.GetInt(257212)] = text;
			specialBills[IntConstants.GetInt(257216)] = StringTable.GetString(4841614);
			specialBills[IntConstants.GetInt(257220)] = text;
			specialBills[IntConstants.GetInt(257224)] = StringTable.GetString(4843472);
			specialBills[IntConstants.GetInt(257228)] = usebtype;
			// This segment passes whereatype3 as argument {2}. It is the last of the three
			// segments that take a third argument.
			text2 = SingletonHolder0104.Concat(text2, string.Format(string.Concat(specialBills), @where, kwhere, whereatype3));

			string[] details = StringArrayFactory.CreateArray(IntConstants.GetInt(257232));
			details[IntConstants.GetInt(257236)] = StringTable.GetString(4843970);
			details[IntConstants.GetInt(257240)] = usebtype;
			details[IntConstants.GetInt(257244)] = StringTable.GetString(4844150);
			details[IntConstants.GetInt(257248)] = text;
			details[IntConstants.GetInt(257252)] = StringTable.GetString(4845096);
			details[IntConstants.GetInt(257256)] = text;
			details[IntConstants.GetInt(257260)] = StringTable.GetString(4846312);
			details[IntConstants.GetInt(257264)] = usebtype;
			details[IntConstants.GetInt(257268)] = StringTable.GetString(14143);
			// Like the first segment, this one ends with fragment 14143 after usebtype, so both
			// share the same closing fragment.
			text2 = SingletonHolder0104.Concat(text2, string.Format(string.Concat(details), @where, kwhere));

			string[] receipts = StringArrayFactory.CreateArray(IntConstants.GetInt(257272));
			receipts[IntConstants.GetInt(257276)] = StringTable.GetString(4846780);
			receipts[IntConstants.GetInt(257280)] = usebtype;
			receipts[IntConstants.GetInt(257284)] = StringTable.GetString(4847080);
			receipts[IntConstants.GetInt(257288)] = text;
			receipts[IntConstants.GetInt(257292)] = StringTable.GetString(4847956);
			receipts[IntConstants.GetInt(257296)] = text;
			receipts[IntConstants.GetInt(257300)] = StringTable.GetString(4849096);
			receipts[IntConstants.GetInt(257304)] = text;
			receipts[IntConstants.GetInt(257308)] = StringTable.GetString(4850238);
			receipts[IntConstants.GetInt(257312)] = text;
			receipts[IntConstants.GetInt(257316)] = StringTable.GetString(4851374);
			receipts[IntConstants.GetInt(257320)] = text;
			receipts[IntConstants.GetInt(257324)] = StringTable.GetString(4852516);
			receipts[IntConstants.GetInt(257328)] = text;
			receipts[IntConstants.GetInt(257332)] = StringTable.GetString(4853688);
			receipts[IntConstants.GetInt(257336)] = text;
			receipts[IntConstants.GetInt(257340)] = StringTable.GetString(4854832);
			receipts[IntConstants.GetInt(257344)] = text;
			receipts[IntConstants.GetInt(257348)] = StringTable.GetString(4856002);
			receipts[IntConstants.GetInt(257352)] = text;
			receipts[IntConstants.GetInt(257356)] = StringTable.GetString(4857178);
			receipts[IntConstants.GetInt(257360)] = usebtype;
			// This is the largest segment. It splices the suffix piece ten times before a final
			// usebtype, and it is formatted with only where and kwhere.
			text2 = SingletonHolder0104.Concat(text2, string.Format(string.Concat(receipts), @where, kwhere));

			string[] returns = StringArrayFactory.CreateArray(IntConstants.GetInt(257364));
			returns[IntConstants.GetInt(257368)] = StringTable.GetString(4857694);
			returns[IntConstants.GetInt(257372)] = usebtype;
			returns[IntConstants.GetInt(257376)] = StringTable.GetString(4857860);
			returns[IntConstants.GetInt(257380)] = text;
			returns[IntConstants.GetInt(257384)] = StringTable.GetString(4858800);
			returns[IntConstants.GetInt(257388)] = usebtype;
			text2 = SingletonHolder0104.Concat(text2, string.Format(string.Concat(returns), @where, kwhere));

			string[] closing = StringArrayFactory.CreateArray(IntConstants.GetInt(257392));
			closing[IntConstants.GetInt(257396)] = StringTable.GetString(4859286);
			closing[IntConstants.GetInt(257400)] = usebtype;
			closing[IntConstants.GetInt(257404)] = StringTable.GetString(4859446);
			closing[IntConstants.GetInt(257408)] = text;
			closing[IntConstants.GetInt(257412)] = StringTable.GetString(4860344);
			closing[IntConstants.GetInt(257416)] = usebtype;
			// The closing segment is appended last, so its text always ends the result.
			text2 = SingletonHolder0104.Concat(text2, string.Format(string.Concat(closing), @where, kwhere));
			// The result is the ordered join of all twelve formatted segments. Nothing is trimmed
			// or validated before it is returned.
			return text2;
		}
	}
}
