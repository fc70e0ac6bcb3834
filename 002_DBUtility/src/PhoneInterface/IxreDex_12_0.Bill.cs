/*
 * Assembles one SQL command string from many stored text fragments and the caller's filter
 * strings, and hands it back to the caller. StaticHolder014.GetServe reports what kind of server
 * the named database uses. That result picks the squb fragment and chooses between the main and
 * alternate version of six filters, and it decides which optional arguments are blanked. Twelve
 * segments are then built in a fixed order, starting with a head segment. Each is formatted on its
 * own with where and kwhere plus its own extra values, then joined to the running text through
 * SingletonHolder0104.AppendSql.
 */
using System.Text;
using System.Data.SqlClient;
using System.Data;
using Model;
using Support;


namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        /// <summary>
        /// usebtype and squb are spliced into the format templates themselves, so a brace in either
        /// would be read as a placeholder and string.Format would throw FormatException. where and
        /// kwhere go in as format arguments, so their text is inserted unchanged. The result
        /// depends on these arguments: whereatype1 and whereatype7 each feed one segment, and
        /// whereatype3, whereatype5 and whereatype6 feed filter4 and the sixth segment.
        /// </summary>
        private string Bill(string usebtype, string DbName, string where, string kwhere, string whereatype1, string whereatype2, string whereatype3, string whereatype4, string whereatype5, string whereatype6, string whereatype7)
        {
            string squb = string.Empty;
            string conn = string.Empty;
            // Three stored values are compared against conn below. The first and second kinds
            // steer squb and the six filters, and a third kind steers which optional arguments are
            // emptied.
            conn = StaticHolder014.GetServe(this, DbName);
            // This is a three-way choice on an exact, case-sensitive match. Any conn that matches
            // neither the first nor the second kind, including null, falls to the else branch and
            // gets the third fragment.
            if (string.Equals(conn, StringTable.GetString(199587)))
            {
                squb = StringTable.GetString(4807322);
            }
            else if (string.Equals(conn, StringTable.GetString(4318733)))
            {
                squb = StringTable.GetString(8508573);
            }
            else
            {
                squb = StringTable.GetString(6044806);
            }
            // All six extras are formatted up front, even when a later check replaces them with an
            // empty string. They land in the second to fourth segments: extra1, extra2 and extra4
            // in one, extra3 and extra5 in the next, and extra6 in the one after.
            string extra1 = string.Format(StringTable.GetString(8508638), ObjectArrayFactory.CreateArray(IntConstants.GetInt(325500)));
            string extra2 = string.Format(StringTable.GetString(8510158), ObjectArrayFactory.CreateArray(IntConstants.GetInt(325504)));
            string extra3 = string.Format(StringTable.GetString(8513224), ObjectArrayFactory.CreateArray(IntConstants.GetInt(325512)));
            string extra4 = string.Format(StringTable.GetString(8514742), ObjectArrayFactory.CreateArray(IntConstants.GetInt(325516)));
            string extra5 = string.Format(StringTable.GetString(8516302), ObjectArrayFactory.CreateArray(IntConstants.GetInt(325520)));
            string extra6 = string.Format(StringTable.GetString(8517862), ObjectArrayFactory.CreateArray(IntConstants.GetInt(325524)));

            // Each of the six filters follows one rule. The first kind gets only the main text,
            // the second kind gets main, then the stored separator, then alt, and every other
            // server gets only alt. Changing the rule for one filter means changing all six blocks
            // if they are to stay consistent.
            string filter1 = string.Empty;
            string filter1Main = string.Format(StringTable.GetString(8522152), ObjectArrayFactory.CreateArray(IntConstants.GetInt(325528)));
            string filter1Alt = string.Format(StringTable.GetString(8523772), ObjectArrayFactory.CreateArray(IntConstants.GetInt(325532)));
            if (string.Equals(conn, StringTable.GetString(199587)))
            {
                filter1 = filter1Main;
            }
            else if (string.Equals(conn, StringTable.GetString(4318733)))
            {
                filter1 = string.Concat(filter1Main, StringTable.GetString(3427841), filter1Alt);
            }
            else
            {
                filter1 = filter1Alt;
            }

            string filter2 = string.Empty;
            string filter2Main = string.Format(StringTable.GetString(8525460), ObjectArrayFactory.CreateArray(IntConstants.GetInt(325536)));
            string filter2Alt = string.Format(StringTable.GetString(8527152), ObjectArrayFactory.CreateArray(IntConstants.GetInt(325540)));
            if (string.Equals(conn, StringTable.GetString(199587)))
            {
                filter2 = filter2Main;
            }
            else if (string.Equals(conn, StringTable.GetString(4318733)))
            {
                filter2 = string.Concat(filter2Main, StringTable.GetString(3427841), filter2Alt);
            }
            else
            {
                filter2 = filter2Alt;
            }

            string filter3 = string.Empty;
            string filter3Main = string.Format(StringTable.GetString(8528832), ObjectArrayFactory.CreateArray(IntConstants.GetInt(325544)));
            string filter3Alt = string.Format(StringTable.GetString(8531208), ObjectArrayFactory.CreateArray(IntConstants.GetInt(325548)));
            if (string.Equals(conn, StringTable.GetString(199587)))
            {
                filter3 = filter3Main;
            }
            else if (string.Equals(conn, StringTable.GetString(4318733)))
            {
                filter3 = string.Concat(filter3Main, StringTable.GetString(3427841), filter3Alt);
            }
            else
            {
                filter3 = filter3Alt;
            }

            string filter4 = string.Empty;
            // This is the only filter built from caller input. whereatype5, whereatype6 and
            // whereatype3 fill format arguments 0, 1 and 2 of both the main and alt templates, so
            // the caller's text ends up inside filter4 before filter4 is itself formatted into a
            // segment.
            string filter4Main = string.Format(StringTable.GetString(8533576), whereatype5, whereatype6, whereatype3);
            string filter4Alt = string.Format(StringTable.GetString(8542306), whereatype5, whereatype6, whereatype3);
            if (string.Equals(conn, StringTable.GetString(199587)))
            {
                filter4 = filter4Main;
            }
            else if (string.Equals(conn, StringTable.GetString(4318733)))
            {
                filter4 = string.Concat(filter4Main, StringTable.GetString(3427841), filter4Alt);
            }
            else
            {
                filter4 = filter4Alt;
            }

            string filter5 = string.Empty;
            string filter5Main = string.Format(StringTable.GetString(8548486), ObjectArrayFactory.CreateArray(IntConstants.GetInt(325552)));
            string filter5Alt = string.Format(StringTable.GetString(8550280), ObjectArrayFactory.CreateArray(IntConstants.GetInt(325556)));
            if (string.Equals(conn, StringTable.GetString(199587)))
            {
                filter5 = filter5Main;
            }
            else if (string.Equals(conn, StringTable.GetString(4318733)))
            {
                filter5 = string.Concat(filter5Main, StringTable.GetString(3427841), filter5Alt);
            }
            else
            {
                filter5 = filter5Alt;
            }

            string filter6 = string.Empty;
            string filter6Main = string.Format(StringTable.GetString(8552068), ObjectArrayFactory.CreateArray(IntConstants.GetInt(325560)));
            string filter6Alt = string.Format(StringTable.GetString(8553790), ObjectArrayFactory.CreateArray(IntConstants.GetInt(325564)));
            if (string.Equals(conn, StringTable.GetString(199587)))
            {
                filter6 = filter6Main;
            }
            else if (string.Equals(conn, StringTable.GetString(4318733)))
            {
                filter6 = string.Concat(filter6Main, StringTable.GetString(3427841), filter6Alt);
            }
            else
            {
                filter6 = filter6Alt;
            }

            // This is the head segment: fixed text and usebtype alternate across five slots. sql
            // starts from this segment, and every later segment is appended after it, so the order
            // of the statements below is the order of the final text.
            string[] headParts = StringArrayFactory.CreateArray(IntConstants.GetInt(325568));
            headParts[IntConstants.GetInt(325572)] = StringTable.GetString(4807384);
            headParts[IntConstants.GetInt(325576)] = usebtype;
            headParts[IntConstants.GetInt(325580)] = StringTable.GetString(8555510);
            headParts[IntConstants.GetInt(325584)] = usebtype;
            headParts[IntConstants.GetInt(325588)] = StringTable.GetString(14143);
            // where becomes format argument 0 and kwhere argument 1 of the joined head template.
            string sql = string.Format(string.Concat(headParts), where, kwhere);

            // This second segment repeats squb three times between fixed pieces and uses usebtype
            // at both ends. Its arguments are placed by index into args2, so each value must sit
            // in the slot whose number matches its placeholder in the joined template.
            string[] parts2 = StringArrayFactory.CreateArray(IntConstants.GetInt(325592));
            parts2[IntConstants.GetInt(325596)] = StringTable.GetString(8558644);
            parts2[IntConstants.GetInt(325600)] = usebtype;
            parts2[IntConstants.GetInt(325604)] = StringTable.GetString(8558868);
            parts2[IntConstants.GetInt(325608)] = squb;
            parts2[IntConstants.GetInt(325612)] = StringTable.GetString(8559950);
            parts2[IntConstants.GetInt(325616)] = squb;
            parts2[IntConstants.GetInt(325620)] = StringTable.GetString(8561376);
            parts2[IntConstants.GetInt(325624)] = squb;
            parts2[IntConstants.GetInt(325628)] = StringTable.GetString(8562812);
            parts2[IntConstants.GetInt(325632)] = usebtype;
            string template2 = string.Concat(parts2);
            object[] args2 = ObjectArrayFactory.CreateArray(IntConstants.GetInt(325636));
            args2[IntConstants.GetInt(325640)] = where;
            args2[IntConstants.GetInt(325644)] = kwhere;
            // The blanking check uses the third kind, not the two kinds that chose squb. Example:
            // conn matches none of the three kinds, so squb and the filters take their else values
            // and extra1, extra2 and extra4 are kept. If conn matches the third kind, all three
            // slots receive an empty string.
            args2[IntConstants.GetInt(325648)] = string.Equals(conn, StringTable.GetString(293046)) ? "" : extra1;
            args2[IntConstants.GetInt(325652)] = string.Equals(conn, StringTable.GetString(293046)) ? "" : extra2;
            args2[IntConstants.GetInt(325656)] = string.Equals(conn, StringTable.GetString(293046)) ? "" : extra4;
            // Each segment is fully formatted before it is appended. Placeholders in one segment
            // therefore never see another segment's arguments, and braces left in earlier text are
            // not formatted again.
            sql = SingletonHolder0104.AppendSql(sql, string.Format(template2, args2));

            // Built like the second segment, but squb appears twice. The optional values here are
            // extra3 and extra5, under the same third-kind blanking rule.
            string[] parts3 = StringArrayFactory.CreateArray(IntConstants.GetInt(325660));
            parts3[IntConstants.GetInt(325664)] = StringTable.GetString(8563432);
            parts3[IntConstants.GetInt(325668)] = usebtype;
            parts3[IntConstants.GetInt(325672)] = StringTable.GetString(8563630);
            parts3[IntConstants.GetInt(325676)] = squb;
            parts3[IntConstants.GetInt(325680)] = StringTable.GetString(8564638);
            parts3[IntConstants.GetInt(325684)] = squb;
            parts3[IntConstants.GetInt(325688)] = StringTable.GetString(8565962);
            parts3[IntConstants.GetInt(325692)] = usebtype;
            string template3 = string.Concat(parts3);
            object[] args3 = ObjectArrayFactory.CreateArray(IntConstants.GetInt(325696));
            args3[IntConstants.GetInt(325700)] = where;
            args3[IntConstants.GetInt(325704)] = kwhere;
            args3[IntConstants.GetInt(325708)] = string.Equals(conn, StringTable.GetString(293046)) ? "" : extra3;
            args3[IntConstants.GetInt(325712)] = string.Equals(conn, StringTable.GetString(293046)) ? "" : extra5;
            sql = SingletonHolder0104.AppendSql(sql, string.Format(template3, args3));

            string[] parts4 = StringArrayFactory.CreateArray(IntConstants.GetInt(325716));
            parts4[IntConstants.GetInt(325720)] = StringTable.GetString(8566534);
            parts4[IntConstants.GetInt(325724)] = usebtype;
            parts4[IntConstants.GetInt(325728)] = StringTable.GetString(8566796);
            parts4[IntConstants.GetInt(325732)] = squb;
            parts4[IntConstants.GetInt(325736)] = StringTable.GetString(8567826);
            parts4[IntConstants.GetInt(325740)] = squb;
            parts4[IntConstants.GetInt(325744)] = StringTable.GetString(8569262);
            parts4[IntConstants.GetInt(325748)] = usebtype;
            string template4 = string.Concat(parts4);
            object[] args4 = ObjectArrayFactory.CreateArray(IntConstants.GetInt(325752));
            args4[IntConstants.GetInt(325756)] = where;
            args4[IntConstants.GetInt(325760)] = kwhere;
            // whereatype1 is inserted unconditionally here, alongside extra6, which is blanked for
            // the third kind.
            args4[IntConstants.GetInt(325764)] = whereatype1;
            args4[IntConstants.GetInt(325768)] = string.Equals(conn, StringTable.GetString(293046)) ? "" : extra6;
            // The sense is inverted from the squb choice. When conn is the second kind, this slot
            // gets an empty string even though squb was set to the second kind's fragment. Every
            // other kind gets squb itself.
            args4[IntConstants.GetInt(325772)] = string.Equals(conn, StringTable.GetString(4318733)) ? "" : squb;
            sql = SingletonHolder0104.AppendSql(sql, string.Format(template4, args4));

            // This segment repeats squb four times in its template, in addition to the squb value
            // passed as an argument below.
            string[] parts5 = StringArrayFactory.CreateArray(IntConstants.GetInt(325776));
            parts5[IntConstants.GetInt(325780)] = StringTable.GetString(4820638);
            parts5[IntConstants.GetInt(325784)] = usebtype;
            parts5[IntConstants.GetInt(325788)] = StringTable.GetString(8570032);
            parts5[IntConstants.GetInt(325792)] = squb;
            parts5[IntConstants.GetInt(325796)] = StringTable.GetString(8572436);
            parts5[IntConstants.GetInt(325800)] = squb;
            parts5[IntConstants.GetInt(325804)] = StringTable.GetString(8575090);
            parts5[IntConstants.GetInt(325808)] = squb;
            parts5[IntConstants.GetInt(325812)] = StringTable.GetString(8577722);
            parts5[IntConstants.GetInt(325816)] = squb;
            parts5[IntConstants.GetInt(325820)] = StringTable.GetString(8580356);
            parts5[IntConstants.GetInt(325824)] = usebtype;
            string template5 = string.Concat(parts5);
            object[] args5 = ObjectArrayFactory.CreateArray(IntConstants.GetInt(325828));
            args5[IntConstants.GetInt(325832)] = where;
            args5[IntConstants.GetInt(325836)] = kwhere;
            args5[IntConstants.GetInt(325840)] = whereatype7;
            // Only the third kind passes squb into this slot. Every other kind, including the
            // first and second, gets a fixed stored fragment instead.
            args5[IntConstants.GetInt(325844)] = string.Equals(conn, StringTable.GetString(293046)) ? squb : StringTable.GetString(8580780);
            sql = SingletonHolder0104.AppendSql(sql, string.Format(template5, args5));

            // AppendCondition joins two fixed pieces with usebtype into a template. The filter is
            // format argument 2, after where (0) and kwhere (1). The next line builds the segment
            // for filter2 the same way.
            sql = SingletonHolder0104.AppendSql(sql, string.Format(SingletonHolder28.AppendCondition(StringTable.GetString(8580811), usebtype, StringTable.GetString(8580987), usebtype), where, kwhere, filter1));
            sql = SingletonHolder0104.AppendSql(sql, string.Format(SingletonHolder28.AppendCondition(StringTable.GetString(4834478), usebtype, StringTable.GetString(8581431), usebtype), where, kwhere, filter2));

            // This is the one AppendCondition segment whose arguments go through an array.
            // whereatype3 and squb take the slots after where and kwhere.
            string template6 = SingletonHolder28.AppendCondition(StringTable.GetString(4836008), usebtype, StringTable.GetString(8581809), usebtype);
            object[] args6 = ObjectArrayFactory.CreateArray(IntConstants.GetInt(325848));
            args6[IntConstants.GetInt(325852)] = where;
            args6[IntConstants.GetInt(325856)] = kwhere;
            args6[IntConstants.GetInt(325860)] = whereatype3;
            args6[IntConstants.GetInt(325864)] = squb;
            sql = SingletonHolder0104.AppendSql(sql, string.Format(template6, args6));

            // These two segments carry filter3 and filter4. Because filter4 already contains the
            // caller's whereatype values, a brace in those values has been consumed by the earlier
            // Format and is not reinterpreted here.
            sql = SingletonHolder0104.AppendSql(sql, string.Format(SingletonHolder28.AppendCondition(StringTable.GetString(4843970), usebtype, StringTable.GetString(8590633), usebtype), where, kwhere, filter3));
            sql = SingletonHolder0104.AppendSql(sql, string.Format(SingletonHolder28.AppendCondition(StringTable.GetString(8591019), usebtype, StringTable.GetString(8591253), usebtype), where, kwhere, filter4));

            // The last two segments are built like the head, with usebtype twice and a shared
            // closing fragment. Unlike the head, they are formatted with a third argument, filter5
            // here and filter6 below.
            string[] parts7 = StringArrayFactory.CreateArray(IntConstants.GetInt(325868));
            parts7[IntConstants.GetInt(325872)] = StringTable.GetString(8591673);
            parts7[IntConstants.GetInt(325876)] = usebtype;
            parts7[IntConstants.GetInt(325880)] = StringTable.GetString(8591841);
            parts7[IntConstants.GetInt(325884)] = usebtype;
            parts7[IntConstants.GetInt(325888)] = StringTable.GetString(3845219);
            sql = SingletonHolder0104.AppendSql(sql, string.Format(string.Concat(parts7), where, kwhere, filter5));

            string[] parts8 = StringArrayFactory.CreateArray(IntConstants.GetInt(325892));
            parts8[IntConstants.GetInt(325896)] = StringTable.GetString(4859286);
            parts8[IntConstants.GetInt(325900)] = usebtype;
            parts8[IntConstants.GetInt(325904)] = StringTable.GetString(8592219);
            parts8[IntConstants.GetInt(325908)] = usebtype;
            parts8[IntConstants.GetInt(325912)] = StringTable.GetString(3845219);
            sql = SingletonHolder0104.AppendSql(sql, string.Format(string.Concat(parts8), where, kwhere, filter6));
            // The returned text is the twelve segments in order: head, four array-built segments,
            // the filter1 and filter2 segments, the whereatype3 segment, the filter3 and filter4
            // segments, then the filter5 and filter6 segments.
            return sql;
        }
    }
}
