/*
 * Builds the data for a user configuration page by loading a settings table and a list table,
 * reading chosen settings by key, rewriting some of them in place, and passing the results to the
 * view through ViewData. IsKey matches settings rows on a key column, and CellText reads them from
 * a value column. ReplaceCell and the toggle rules change cells in the same DataTable that is
 * later stored in ViewData, so the view sees the rewritten values. The list table is folded into
 * one string with opening and closing pieces. Two captured settings are split on one character
 * into separate entries, and PutWhen writes each remaining value depending on whether it is empty.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using BLL;
using Model;
using DBUtility;
using System.Data;
using System.Text;
using Singletons;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        /// <summary>
        /// Runs in a fixed order: load and possibly extend the settings, scan them, build the list
        /// string, then write ViewData, because each later step reads variables filled by the
        /// earlier ones.
        /// </summary>
        public ActionResult UserConfiguration()
        {
            DataTable settingTable = ConfigTableLoader.Load(SingletonHolder0503.Get(StaticHolder1042.Get(this)), this.DBName);
            string sign = this.SysType.ToString();
            int expected = IntConstants.GetInt(119416);
            // The extra row is appended only when the system type text equals the formatted
            // constant. Because it is added before the scan, the loop also visits it, and it is
            // stored with the table in ViewData; its value goes into the same column that
            // valueColumn later reads.
            if (SingletonHolder0868.AreEqual(sign, Holder0993.Format(ref expected)))
            {
                DataRow newRow = settingTable.NewRow();
                Sentinel120.SetValue(newRow, StringTable.GetString(77446), StringTable.GetString(323533));
                Sentinel120.SetValue(newRow, StringTable.GetString(77484), StringTable.GetString(347257));
                Sentinel120.SetValue(newRow, StringTable.GetString(69477), "");
                Sentinel120.SetValue(newRow, StringTable.GetString(66265), StringTable.GetString(347268));
                Sentinel120.SetValue(newRow, StringTable.GetString(68713), StringTable.GetString(347275));
                settingTable.Rows.Add(newRow);
            }

            DataTable listTable = StaticHolder0563.Load(SingletonHolder0503.Get(StaticHolder1042.Get(this)), this.DBName);
            BlankAnchor.Convert(DataToJson, listTable);

            // Every captured setting starts empty, so a key absent from the table leaves its
            // variable empty, and PutWhen's emptiness check then decides whether anything reaches
            // the view.
            string splitThree = "";
            string plainValue1 = "";
            string mappedValue1 = "";
            string mappedValue3 = "";
            string listText = StringTable.GetString(40408);
            string plainValue2 = "";
            string plainValue3 = "";
            string prefixedValue = "";
            string plainValue4 = "";
            string plainValue5 = "";
            string mappedValue2 = "";
            string splitTwo = "";
            string plainValue6 = "";
            string toggleValue2 = "";
            string toggleValue1 = "";
            string mappedValue4 = "";
            string mappedValue5 = "";
            string mappedValue6 = "";

            string valueColumn = StringTable.GetString(66265);
            // Each if is tested on its own for every row, not as an else chain. If the same key
            // appears in more than one row, the last row scanned overwrites the earlier captured
            // value.
            for (int index = IntConstants.GetInt(119420); index < settingTable.Rows.Count; index += IntConstants.GetInt(119424))
            {
                DataRow row = settingTable.Rows[index];
                if (IsKey(row, StringTable.GetString(347344)))
                {
                    splitThree = CellText(row, valueColumn);
                }
                if (IsKey(row, StringTable.GetString(347365)))
                {
                    splitTwo = CellText(row, valueColumn);
                }
                if (IsKey(row, StringTable.GetString(347398)))
                {
                    plainValue1 = CellText(row, valueColumn);
                }
                if (IsKey(row, StringTable.GetString(347427)))
                {
                    plainValue6 = CellText(row, valueColumn);
                }
                // The replacements run before the capture, so mappedValue1 holds the rewritten
                // text and the row itself is changed for the view. A value matching neither source
                // string is captured unchanged.
                if (IsKey(row, StringTable.GetString(347476)))
                {
                    ReplaceCell(row, valueColumn, StringTable.GetString(60554), StringTable.GetString(347507));
                    ReplaceCell(row, valueColumn, StringTable.GetString(58922), StringTable.GetString(347514));
                    mappedValue1 = CellText(row, valueColumn);
                }
                if (IsKey(row, StringTable.GetString(347523)))
                {
                    // The three replacements run in sequence on the same cell, so a value can be
                    // rewritten twice when one call's target equals a later call's source. For
                    // example, a cell A with rules A to B, then B to C, ends as C.
                    ReplaceCell(row, valueColumn, StringTable.GetString(285266), StringTable.GetString(347556));
                    ReplaceCell(row, valueColumn, StringTable.GetString(297850), StringTable.GetString(347561));
                    ReplaceCell(row, valueColumn, StringTable.GetString(297869), StringTable.GetString(347566));
                    mappedValue2 = CellText(row, valueColumn);
                }
                if (IsKey(row, StringTable.GetString(347575)))
                {
                    plainValue3 = CellText(row, valueColumn);
                }
                if (IsKey(row, StringTable.GetString(347596)))
                {
                    ReplaceCell(row, valueColumn, StringTable.GetString(347633), StringTable.GetString(347688));
                    ReplaceCell(row, valueColumn, StringTable.GetString(347707), StringTable.GetString(347758));
                    mappedValue3 = CellText(row, valueColumn);
                }
                if (IsKey(row, StringTable.GetString(347781)))
                {
                    // Normalises the cell to one of exactly two values: a match gives the first,
                    // and anything else, including an empty cell, gives the second, so the
                    // original text is not kept.
                    Sentinel120.SetValue(row, valueColumn, SingletonHolder0868.AreEqual(CellText(row, valueColumn), StringTable.GetString(347808)) ? StringTable.GetString(347848) : StringTable.GetString(347833));
                    toggleValue1 = CellText(row, valueColumn);
                }
                if (IsKey(row, StringTable.GetString(347865)))
                {
                    plainValue2 = CellText(row, valueColumn);
                }
                if (IsKey(row, StringTable.GetString(258352)))
                {
                    plainValue4 = CellText(row, valueColumn);
                }
                if (IsKey(row, StringTable.GetString(258420)))
                {
                    plainValue5 = CellText(row, valueColumn);
                }
                if (IsKey(row, StringTable.GetString(347904)))
                {
                    // prefixedValue is filled only when Holder1402.IsChanged reports the cell as
                    // changed against an empty string; otherwise it stays empty and is handled by
                    // PutWhen like the others.
                    if (Holder1402.IsChanged(CellText(row, valueColumn), ""))
                    {
                        prefixedValue = string.Concat(StringTable.GetString(347937), CellText(row, valueColumn));
                    }
                }
                if (IsKey(row, StringTable.GetString(347998)))
                {
                    // Same two-way normalisation as the earlier toggle, with its own match string
                    // and results; the row is overwritten before the value is captured.
                    Sentinel120.SetValue(row, valueColumn, SingletonHolder0868.AreEqual(CellText(row, valueColumn), StringTable.GetString(150409)) ? StringTable.GetString(348029) : StringTable.GetString(347566));
                    toggleValue2 = CellText(row, valueColumn);
                }
                if (IsKey(row, StringTable.GetString(348038)))
                {
                    ReplaceCell(row, valueColumn, StringTable.GetString(57646), StringTable.GetString(348097));
                    ReplaceCell(row, valueColumn, StringTable.GetString(57925), StringTable.GetString(348104));
                    ReplaceCell(row, valueColumn, StringTable.GetString(60215), StringTable.GetString(348111));
                    mappedValue4 = CellText(row, valueColumn);
                }
                if (IsKey(row, StringTable.GetString(348122)))
                {
                    // Applies the same three mappings as the previous key, but to a different
                    // setting and captured into its own variable.
                    ReplaceCell(row, valueColumn, StringTable.GetString(57646), StringTable.GetString(348097));
                    ReplaceCell(row, valueColumn, StringTable.GetString(57925), StringTable.GetString(348104));
                    ReplaceCell(row, valueColumn, StringTable.GetString(60215), StringTable.GetString(348111));
                    mappedValue5 = CellText(row, valueColumn);
                }
                if (IsKey(row, StringTable.GetString(348177)))
                {
                    ReplaceCell(row, valueColumn, StringTable.GetString(348234), StringTable.GetString(348253));
                    ReplaceCell(row, valueColumn, StringTable.GetString(348260), StringTable.GetString(348307));
                    ReplaceCell(row, valueColumn, StringTable.GetString(348326), StringTable.GetString(348365));
                    mappedValue6 = CellText(row, valueColumn);
                }
            }

            // Each list row appends the running text, a piece, its cell text, another piece, the
            // same cell text again and an ending piece. A row with text X therefore adds piece, X,
            // piece, X, end.
            for (int index = IntConstants.GetInt(119428); index < listTable.Rows.Count; index += IntConstants.GetInt(119492))
            {
                // A DBNull cell is not null here, and its ToString gives an empty string, so a
                // missing value shows up as empty text between the pieces.
                object cell = listTable.Rows[index][StringTable.GetString(138716)];
                string cellText = cell == null ? null : cell.ToString();
                // The row picked by this count-based comparison gets a different ending piece from
                // all other rows; the rest of the assembly is identical.
                if (index == listTable.Rows.Count - IntConstants.GetInt(119432))
                {
                    string[] parts = StringArrayFactory.Create(IntConstants.GetInt(119436));
                    parts[IntConstants.GetInt(119440)] = listText;
                    parts[IntConstants.GetInt(119444)] = StringTable.GetString(348384);
                    parts[IntConstants.GetInt(119448)] = cellText;
                    parts[IntConstants.GetInt(119452)] = StringTable.GetString(348405);
                    parts[IntConstants.GetInt(119456)] = cellText;
                    parts[IntConstants.GetInt(119460)] = StringTable.GetString(62592);
                    listText = string.Concat(parts);
                }
                else
                {
                    string[] parts = StringArrayFactory.Create(IntConstants.GetInt(119464));
                    parts[IntConstants.GetInt(119468)] = listText;
                    parts[IntConstants.GetInt(119472)] = StringTable.GetString(348384);
                    parts[IntConstants.GetInt(119476)] = cellText;
                    parts[IntConstants.GetInt(119480)] = StringTable.GetString(348405);
                    parts[IntConstants.GetInt(119484)] = cellText;
                    parts[IntConstants.GetInt(119488)] = StringTable.GetString(67200);
                    listText = string.Concat(parts);
                }
            }
            // The closing piece is added after the loop, so an empty list table still yields the
            // opening and closing pieces joined together.
            listText = string.Concat(listText, StringTable.GetString(40411));

            // Defaults for the three entries that the splitThree parsing may overwrite, so the
            // view finds them even when that setting is empty or splits into too few parts.
            ViewData[StringTable.GetString(348426)] = "";
            ViewData[StringTable.GetString(348437)] = "";
            ViewData[StringTable.GetString(348448)] = "";

            // The emptiness flag is compared with a constant instead of being tested directly; the
            // block runs only when splitTwo's flag equals it.
            if ((string.IsNullOrEmpty(splitTwo) ? 1 : 0) == IntConstants.GetInt(119568))
            {
                char[] separators = CharArrayFactory.Create(IntConstants.GetInt(119572));
                separators[IntConstants.GetInt(119576)] = (char)IntConstants.GetInt(119580);
                // Split keeps empty pieces, so two separators in a row still produce a part, and
                // the fixed positions read below stay aligned.
                string[] parts = splitTwo.Split(separators);
                for (int index = IntConstants.GetInt(119584); index < parts.Length; index += IntConstants.GetInt(119656))
                {
                    // The length check guards the fixed-position reads; a value with too few parts
                    // writes nothing, and unlike the splitThree entries, these two keys get no
                    // default.
                    if (parts.Length > IntConstants.GetInt(119588))
                    {
                        if (index == IntConstants.GetInt(119592))
                        {
                            ViewData[StringTable.GetString(108375)] = parts[IntConstants.GetInt(119620)];
                        }
                        if (index == IntConstants.GetInt(119624))
                        {
                            ViewData[StringTable.GetString(108394)] = parts[IntConstants.GetInt(119652)];
                        }
                    }
                }
            }

            if ((string.IsNullOrEmpty(splitThree) ? 1 : 0) == IntConstants.GetInt(119660))
            {
                char[] separators = CharArrayFactory.Create(IntConstants.GetInt(119664));
                separators[IntConstants.GetInt(119668)] = (char)IntConstants.GetInt(119672);
                string[] parts = splitThree.Split(separators);
                for (int index = IntConstants.GetInt(119676); index < parts.Length; index += IntConstants.GetInt(119780))
                {
                    if (parts.Length > IntConstants.GetInt(119680))
                    {
                        // Each position check fires at most once per loop, so each of the three
                        // defaulted entries is overwritten at most once.
                        if (index == IntConstants.GetInt(119684))
                        {
                            ViewData[StringTable.GetString(348426)] = parts[IntConstants.GetInt(119712)];
                        }
                        if (index == IntConstants.GetInt(119716))
                        {
                            ViewData[StringTable.GetString(348437)] = parts[IntConstants.GetInt(119744)];
                        }
                        if (index == IntConstants.GetInt(119748))
                        {
                            ViewData[StringTable.GetString(348448)] = parts[IntConstants.GetInt(119776)];
                        }
                    }
                }
            }

            // Each captured value goes into ViewData only when its emptiness matches the constant
            // passed with it; the last three reuse their lookup keys as ViewData names.
            PutWhen(listText, IntConstants.GetInt(119784), StringTable.GetString(40187));
            PutWhen(plainValue2, IntConstants.GetInt(119812), StringTable.GetString(348459));
            PutWhen(plainValue1, IntConstants.GetInt(119840), StringTable.GetString(348478));
            PutWhen(mappedValue2, IntConstants.GetInt(119868), StringTable.GetString(348491));
            PutWhen(mappedValue1, IntConstants.GetInt(119896), StringTable.GetString(152993));
            PutWhen(plainValue3, IntConstants.GetInt(119924), StringTable.GetString(348504));
            PutWhen(mappedValue3, IntConstants.GetInt(119952), StringTable.GetString(348519));
            PutWhen(prefixedValue, IntConstants.GetInt(119980), StringTable.GetString(348536));
            PutWhen(plainValue4, IntConstants.GetInt(120008), StringTable.GetString(348553));
            PutWhen(plainValue5, IntConstants.GetInt(120036), StringTable.GetString(348576));
            PutWhen(plainValue6, IntConstants.GetInt(120064), StringTable.GetString(348599));
            PutWhen(toggleValue2, IntConstants.GetInt(120092), StringTable.GetString(348620));
            PutWhen(toggleValue1, IntConstants.GetInt(120120), StringTable.GetString(348651));
            PutWhen(mappedValue4, IntConstants.GetInt(120148), StringTable.GetString(348038));
            PutWhen(mappedValue5, IntConstants.GetInt(120176), StringTable.GetString(348122));
            PutWhen(mappedValue6, IntConstants.GetInt(120204), StringTable.GetString(348177));

            // The table stored here is the one edited during the scan, so it includes any appended
            // row and every in-place replacement.
            ViewData[StringTable.GetString(138775)] = settingTable;
            ViewData[StringTable.GetString(162356)] = SingletonHolder0056.Get(this);
            ViewData[StringTable.GetString(68269)] = StaticHolder0887.Read(StaticHolder1042.Get(this));
            return SentinelHolder053.Get(this);
        }

        /// <summary>
        /// DataRow's indexer throws when the column does not exist, and a DBNull cell gives an
        /// empty string.
        /// </summary>
        private static string CellText(DataRow row, string column)
        {
            return row[column].ToString();
        }

        /// <summary>
        /// Every lookup reads the same key column, so all setting matches depend on that column
        /// being present in the loaded table.
        /// </summary>
        private static bool IsKey(DataRow row, string key)
        {
            return SingletonHolder0868.AreEqual(CellText(row, StringTable.GetString(76832)), key);
        }

        /// <summary>
        /// Writes only on a match and leaves any other value untouched; several calls on one cell
        /// apply their rules in call order.
        /// </summary>
        private static void ReplaceCell(DataRow row, string column, string from, string to)
        {
            if (SingletonHolder0868.AreEqual(CellText(row, column), from))
            {
                Sentinel120.SetValue(row, column, to);
            }
        }

        /// <summary>
        /// Turns emptiness into 1 or 0 and writes only when it equals expectedEmpty. With
        /// expectedEmpty 0, "abc" gives 0 and is stored, while "" or null gives 1 and leaves the
        /// ViewData entry as it was.
        /// </summary>
        private void PutWhen(string value, int expectedEmpty, string name)
        {
            if ((string.IsNullOrEmpty(value) ? 1 : 0) == expectedEmpty)
            {
                ViewData[name] = value;
            }
        }
    }
}
