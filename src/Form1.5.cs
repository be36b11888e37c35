/*
 * Fills the value column of the parameter table for function groups 2 to 10, one method per group.
 * Each method reads a parameter with TableFunction(group, index), or with one of the hex helpers,
 * passes the number to a TableFormat helper that sets the number of decimals, and appends a unit
 * such as s, Hz, %, KHz, ms or A as a plain string. Every write goes to a cell whose first index
 * is 5, and the second index steps through the rows. The group number is fixed inside each method
 * and passed to every read in it. Each method then calls Refresh and Update so the new text is
 * painted before it returns. The methods share only table and the helpers, so any one can be
 * called alone, but each one assumes table already has as many rows as it writes, for example 48
 * for group 9.
 */
using System.IO.Ports;
using System.Windows.Forms;

using System.Timers;

using System.Windows.Forms.DataVisualization.Charting;



namespace GarlaRex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Functions Lists for each function group.
        /// </summary>
        private void ListAllFunctions02()
        {

            // In this group the row index and the parameter index are equal for all 27 rows, 0 to
            // 26.
            ushort functionGroup = 2;

            // TableFunction gives the raw value and the TableFormat helper sets the decimals. Row
            // 0 gets no unit, so the cell shows only the formatted number.
            table[5, 0].Value = TableFormatDefault(TableFunction(functionGroup, 0));
            // The unit is joined as a literal, so changing a unit means editing only this string.
            // If a formatter returned null, C# concatenation would treat it as empty and the cell
            // would show only "s".
            table[5, 1].Value = TableFormatOneDecimal(TableFunction(functionGroup, 1)) + "s";
            // Hz rows in this group use two decimals while the s and % rows use one, and rows 8,
            // 13 and 15 show s with two decimals.
            table[5, 2].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 2)) + "Hz";
            table[5, 3].Value = TableFormatOneDecimal(TableFunction(functionGroup, 3)) + "s";
            table[5, 4].Value = TableFormatOneDecimal(TableFunction(functionGroup, 4)) + "%";
            table[5, 5].Value = TableFormatOneDecimal(TableFunction(functionGroup, 5)) + "s";
            table[5, 6].Value = TableFormatDefault(TableFunction(functionGroup, 6));
            table[5, 7].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 7)) + "Hz";
            table[5, 8].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 8)) + "s";
            table[5, 9].Value = TableFormatDefault(TableFunction(functionGroup, 9));
            // Row 10 has one decimal but no unit, unlike the other one-decimal rows here.
            table[5, 10].Value = TableFormatOneDecimal(TableFunction(functionGroup, 10));
            table[5, 11].Value = TableFormatDefault(TableFunction(functionGroup, 11));
            table[5, 12].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 12)) + "Hz";
            table[5, 13].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 13)) + "s";
            table[5, 14].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 14)) + "Hz";
            table[5, 15].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 15)) + "s";
            table[5, 16].Value = TableFormatOneDecimal(TableFunction(functionGroup, 16)) + "%";
            table[5, 17].Value = TableFormatOneDecimal(TableFunction(functionGroup, 17)) + "s";
            table[5, 18].Value = TableFormatOneDecimal(TableFunction(functionGroup, 18)) + "%";
            table[5, 19].Value = TableFormatOneDecimal(TableFunction(functionGroup, 19)) + "s";
            table[5, 20].Value = TableFormatOneDecimal(TableFunction(functionGroup, 20)) + "s";
            table[5, 21].Value = TableFormatDefault(TableFunction(functionGroup, 21));
            table[5, 22].Value = TableFormatDefault(TableFunction(functionGroup, 22));
            table[5, 23].Value = TableFormatOneDecimal(TableFunction(functionGroup, 23)) + "%";
            table[5, 24].Value = TableFormatOneDecimal(TableFunction(functionGroup, 24)) + "%";
            table[5, 25].Value = TableFormatDefault(TableFunction(functionGroup, 25));
            // Row 26 uses the default format and still appends %. Rows 0, 6, 9, 11, 21, 22 and 25
            // use the default format with no unit.
            table[5, 26].Value = TableFormatDefault(TableFunction(functionGroup, 26)) + "%";
            // Refresh invalidates the control and repaints it at once, so all 27 new values appear
            // together rather than waiting for the message loop. Update then redraws any region
            // that is still invalid.
            table.Refresh();
            table.Update();
        }
        /// <summary>
        /// Writes rows 0 to 12 for group 3, each reading the parameter with the same index. Rows 4
        /// to 11 alternate a two-decimal Hz value and a two-decimal % value: row 4 is Hz, row 5 is
        /// %, and so on up to row 11.
        /// </summary>
        private void ListAllFunctions03()
        {
            ushort functionGroup = 3;

            // Rows 0 and 1 use the default format with no unit. Rows 2 and 3 are one-decimal
            // percentages.
            table[5, 0].Value = TableFormatDefault(TableFunction(functionGroup, 0));
            table[5, 1].Value = TableFormatDefault(TableFunction(functionGroup, 1));
            table[5, 2].Value = TableFormatOneDecimal(TableFunction(functionGroup, 2)) + "%";
            table[5, 3].Value = TableFormatOneDecimal(TableFunction(functionGroup, 3)) + "%";
            table[5, 4].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 4)) + "Hz";

            // The blank lines split rows 4 to 11 into Hz-then-% pairs, and the % row of each pair
            // uses two decimals.
            table[5, 5].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 5)) + "%";
            table[5, 6].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 6)) + "Hz";

            table[5, 7].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 7)) + "%";
            table[5, 8].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 8)) + "Hz";

            table[5, 9].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 9)) + "%";
            table[5, 10].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 10)) + "Hz";

            table[5, 11].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 11)) + "%";

            // Row 12, the last in this group, goes back to the default format with no unit.
            table[5, 12].Value = TableFormatDefault(TableFunction(functionGroup, 12));

            // Repaint once all 13 rows hold their new text.
            table.Refresh();
            table.Update();
        }
        /// <summary>
        /// Writes rows 0 to 42 for group 4. Rows 0 to 11 read the parameter with the same index,
        /// but from row 12 on each row reads one index higher. As a result parameter 12 is never
        /// shown, and row 42 shows parameter 43.
        /// </summary>
        private void ListAllFunctions04()
        {
            ushort functionGroup = 4;

            // Rows 0 to 5 are six two-decimal Hz values read from parameters 0 to 5.
            table[5, 0].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 0)) + "Hz";
            table[5, 1].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 1)) + "Hz";
            table[5, 2].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 2)) + "Hz";
            table[5, 3].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 3)) + "Hz";
            table[5, 4].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 4)) + "Hz";
            table[5, 5].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 5)) + "Hz";
            table[5, 6].Value = TableFormatOneDecimal(TableFunction(functionGroup, 6)) + "%";
            table[5, 7].Value = TableFormatOneDecimal(TableFunction(functionGroup, 7)) + "%";
            table[5, 8].Value = TableFormatOneDecimal(TableFunction(functionGroup, 8)) + "s";
            // Row 9 uses one decimal with a KHz suffix, unlike the two-decimal Hz rows 0 to 5.
            table[5, 9].Value = TableFormatOneDecimal(TableFunction(functionGroup, 9)) + "KHz";
            // Row 10 is the only hex row in this group. The string is stored as it is returned,
            // with no member called on it, so a null result is stored as null without an
            // exception.
            table[5, 10].Value = HexaTableFunctionDouble(functionGroup, 10);
            table[5, 11].Value = TableFormatDefault(TableFunction(functionGroup, 11));
            // From here on the parameter index is the row index plus one: row 12 reads 13, row 13
            // reads 14. Inserting or removing a row in this range means shifting both numbers on
            // every line below.
            table[5, 12].Value = TableFormatDefault(TableFunction(functionGroup, 13));
            // Rows 13 and 14 read parameters 14 and 15 as two-decimal Hz values.
            table[5, 13].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 14)) + "Hz";
            table[5, 14].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 15)) + "Hz";
            // Rows 15 to 42 read parameters 16 to 43 in the default format with no unit.
            table[5, 15].Value = TableFormatDefault(TableFunction(functionGroup, 16));
            table[5, 16].Value = TableFormatDefault(TableFunction(functionGroup, 17));
            table[5, 17].Value = TableFormatDefault(TableFunction(functionGroup, 18));
            table[5, 18].Value = TableFormatDefault(TableFunction(functionGroup, 19));
            table[5, 19].Value = TableFormatDefault(TableFunction(functionGroup, 20));
            table[5, 20].Value = TableFormatDefault(TableFunction(functionGroup, 21));
            table[5, 21].Value = TableFormatDefault(TableFunction(functionGroup, 22));
            table[5, 22].Value = TableFormatDefault(TableFunction(functionGroup, 23));
            table[5, 23].Value = TableFormatDefault(TableFunction(functionGroup, 24));
            table[5, 24].Value = TableFormatDefault(TableFunction(functionGroup, 25));
            table[5, 25].Value = TableFormatDefault(TableFunction(functionGroup, 26));
            table[5, 26].Value = TableFormatDefault(TableFunction(functionGroup, 27));
            table[5, 27].Value = TableFormatDefault(TableFunction(functionGroup, 28));
            table[5, 28].Value = TableFormatDefault(TableFunction(functionGroup, 29));
            table[5, 29].Value = TableFormatDefault(TableFunction(functionGroup, 30));
            table[5, 30].Value = TableFormatDefault(TableFunction(functionGroup, 31));
            table[5, 31].Value = TableFormatDefault(TableFunction(functionGroup, 32));
            table[5, 32].Value = TableFormatDefault(TableFunction(functionGroup, 33));
            table[5, 33].Value = TableFormatDefault(TableFunction(functionGroup, 34));
            table[5, 34].Value = TableFormatDefault(TableFunction(functionGroup, 35));
            table[5, 35].Value = TableFormatDefault(TableFunction(functionGroup, 36));
            table[5, 36].Value = TableFormatDefault(TableFunction(functionGroup, 37));
            table[5, 37].Value = TableFormatDefault(TableFunction(functionGroup, 38));
            table[5, 38].Value = TableFormatDefault(TableFunction(functionGroup, 39));
            table[5, 39].Value = TableFormatDefault(TableFunction(functionGroup, 40));
            table[5, 40].Value = TableFormatDefault(TableFunction(functionGroup, 41));
            table[5, 41].Value = TableFormatDefault(TableFunction(functionGroup, 42));
            table[5, 42].Value = TableFormatDefault(TableFunction(functionGroup, 43));

            // Repaint after all 43 rows are set.
            table.Refresh();
            table.Update();
        }
        private void ListAllFunctions05()
        {
            // Group 5 mixes plain, hex and dotted hex rows, so the helper used for a row decides
            // its text shape.
            ushort functionGroup = 5;

            // Row 0 is a plain default-format value. The hex rows start at row 1.
            table[5, 0].Value = TableFormatDefault(TableFunction(functionGroup, 0));
            // Substring(1) drops the first character of the hex text, so a four-character result
            // is shown with three characters; a failed read stays null. A leading character
            // that is not zero is lost from view.
            table[5, 1].Value = HexaTableFunctionDouble(functionGroup, 1)?.Substring(1);
            // Row 2 stores the full hex text. It is neither trimmed like row 1 nor dotted like
            // rows 18 to 27.
            table[5, 2].Value = HexaTableFunctionDouble(functionGroup, 2);
            table[5, 3].Value = TableFormatDefault(TableFunction(functionGroup, 3));
            table[5, 4].Value = TableFormatOneDecimal(TableFunction(functionGroup, 4)) + "s";
            table[5, 5].Value = TableFormatOneDecimal(TableFunction(functionGroup, 5)) + "s";
            // Row 6 uses the default format with ms, and row 7 uses the default format with %.
            // Other groups show percentages with one decimal.
            table[5, 6].Value = TableFormatDefault(TableFunction(functionGroup, 6)) + "ms";
            table[5, 7].Value = TableFormatDefault(TableFunction(functionGroup, 7)) + "%";
            // The single hex helper is followed by an H suffix. If the helper returned null, the
            // concatenation would leave the cell reading just "H".
            table[5, 8].Value = HexaTableFunctionSingle(functionGroup, 8) + "H";
            // Rows 9 to 17 are default-format values with no unit, each reading the parameter with
            // its own index.
            table[5, 9].Value = TableFormatDefault(TableFunction(functionGroup, 9));
            table[5, 10].Value = TableFormatDefault(TableFunction(functionGroup, 10));
            table[5, 11].Value = TableFormatDefault(TableFunction(functionGroup, 11));
            table[5, 12].Value = TableFormatDefault(TableFunction(functionGroup, 12));
            table[5, 13].Value = TableFormatDefault(TableFunction(functionGroup, 13));
            table[5, 14].Value = TableFormatDefault(TableFunction(functionGroup, 14));
            table[5, 15].Value = TableFormatDefault(TableFunction(functionGroup, 15));
            table[5, 16].Value = TableFormatDefault(TableFunction(functionGroup, 16));
            table[5, 17].Value = TableFormatDefault(TableFunction(functionGroup, 17));
            // Insert(2, ".") puts a dot after the first two characters of the hex text, for
            // example a four-character "0102" becomes "01.02"; a failed read stays null.
            table[5, 18].Value = HexaTableFunctionDouble(functionGroup, 18)?.Insert(2, ".");
            // String.Insert needs the text to have at least two characters for index 2. A shorter
            // non-null result would make Insert throw ArgumentOutOfRangeException.
            table[5, 19].Value = HexaTableFunctionDouble(functionGroup, 19)?.Insert(2, ".");
            table[5, 20].Value = HexaTableFunctionDouble(functionGroup, 20)?.Insert(2, ".");
            table[5, 21].Value = HexaTableFunctionDouble(functionGroup, 21)?.Insert(2, ".");
            table[5, 22].Value = HexaTableFunctionDouble(functionGroup, 22)?.Insert(2, ".");
            table[5, 23].Value = HexaTableFunctionDouble(functionGroup, 23)?.Insert(2, ".");
            table[5, 24].Value = HexaTableFunctionDouble(functionGroup, 24)?.Insert(2, ".");
            table[5, 25].Value = HexaTableFunctionDouble(functionGroup, 25)?.Insert(2, ".");
            table[5, 26].Value = HexaTableFunctionDouble(functionGroup, 26)?.Insert(2, ".");
            table[5, 27].Value = HexaTableFunctionDouble(functionGroup, 27)?.Insert(2, ".");
            // After row 27 the indexes stop matching. Row 28 reads parameter 30, and rows 29 to 33
            // read 35 to 39, so parameters 28, 29 and 31 to 34 are not shown.
            table[5, 28].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 30)) + "Hz";
            table[5, 29].Value = TableFormatOneDecimal(TableFunction(functionGroup, 35)) + "%";
            table[5, 30].Value = TableFormatOneDecimal(TableFunction(functionGroup, 36)) + "%";
            // Row 31 is the only row in these groups with an A suffix. It shows parameter 37 with
            // one decimal.
            table[5, 31].Value = TableFormatOneDecimal(TableFunction(functionGroup, 37)) + "A";
            // Rows 32 and 33 show parameters 38 and 39 in the default format, followed by the
            // literal text hour with no space.
            table[5, 32].Value = TableFormatDefault(TableFunction(functionGroup, 38)) + "hour";
            table[5, 33].Value = TableFormatDefault(TableFunction(functionGroup, 39)) + "hour";

            // Repaint once all 34 rows are written.
            table.Refresh();
            table.Update();
        }
        /// <summary>
        /// Writes rows 0 to 21 for group 6, each reading the parameter with the same index. Row 0
        /// is whole hex text, rows 1 to 20 are one-decimal percentages, and row 21 uses the default
        /// format.
        /// </summary>
        private void ListAllFunctions06()
        {
            ushort functionGroup = 6;
            // The hex text is stored unchanged here. It is not trimmed as in group 10 or dotted as
            // in group 5.
            table[5, 0].Value = HexaTableFunctionDouble(functionGroup, 0);
            table[5, 1].Value = TableFormatOneDecimal(TableFunction(functionGroup, 1)) + "%";
            table[5, 2].Value = TableFormatOneDecimal(TableFunction(functionGroup, 2)) + "%";
            table[5, 3].Value = TableFormatOneDecimal(TableFunction(functionGroup, 3)) + "%";
            table[5, 4].Value = TableFormatOneDecimal(TableFunction(functionGroup, 4)) + "%";
            table[5, 5].Value = TableFormatOneDecimal(TableFunction(functionGroup, 5)) + "%";
            table[5, 6].Value = TableFormatOneDecimal(TableFunction(functionGroup, 6)) + "%";
            table[5, 7].Value = TableFormatOneDecimal(TableFunction(functionGroup, 7)) + "%";
            table[5, 8].Value = TableFormatOneDecimal(TableFunction(functionGroup, 8)) + "%";
            table[5, 9].Value = TableFormatOneDecimal(TableFunction(functionGroup, 9)) + "%";
            table[5, 10].Value = TableFormatOneDecimal(TableFunction(functionGroup, 10)) + "%";
            table[5, 11].Value = TableFormatOneDecimal(TableFunction(functionGroup, 11)) + "%";
            table[5, 12].Value = TableFormatOneDecimal(TableFunction(functionGroup, 12)) + "%";
            table[5, 13].Value = TableFormatOneDecimal(TableFunction(functionGroup, 13)) + "%";
            table[5, 14].Value = TableFormatOneDecimal(TableFunction(functionGroup, 14)) + "%";
            table[5, 15].Value = TableFormatOneDecimal(TableFunction(functionGroup, 15)) + "%";
            table[5, 16].Value = TableFormatOneDecimal(TableFunction(functionGroup, 16)) + "%";
            table[5, 17].Value = TableFormatOneDecimal(TableFunction(functionGroup, 17)) + "%";
            table[5, 18].Value = TableFormatOneDecimal(TableFunction(functionGroup, 18)) + "%";
            table[5, 19].Value = TableFormatOneDecimal(TableFunction(functionGroup, 19)) + "%";
            table[5, 20].Value = TableFormatOneDecimal(TableFunction(functionGroup, 20)) + "%";
            // Row 21 is the only row in this group without a % suffix.
            table[5, 21].Value = TableFormatDefault(TableFunction(functionGroup, 21));

            // Repaint after all 22 rows are set.
            table.Refresh();
            table.Update();

        }
        /// <summary>
        /// Writes rows 0 to 16 for group 7, each reading the parameter with the same index. The
        /// three-decimal rows come in pairs: an s row and then a row with no unit, as in rows 0 and
        /// 1, 3 and 4, 7 and 8, and 10 and 11.
        /// </summary>
        private void ListAllFunctions07()
        {
            ushort functionGroup = 7;
            table[5, 0].Value = TableFormatThreeDecimals(TableFunction(functionGroup, 0)) + "s";
            table[5, 1].Value = TableFormatThreeDecimals(TableFunction(functionGroup, 1));
            table[5, 2].Value = TableFormatOneDecimal(TableFunction(functionGroup, 2)) + "%";
            table[5, 3].Value = TableFormatThreeDecimals(TableFunction(functionGroup, 3)) + "s";
            table[5, 4].Value = TableFormatThreeDecimals(TableFunction(functionGroup, 4));
            table[5, 5].Value = TableFormatOneDecimal(TableFunction(functionGroup, 5)) + "%";
            // Rows 6 and 16 use the single hex helper with no suffix, unlike group 5 row 8, which
            // appends H.
            table[5, 6].Value = HexaTableFunctionSingle(functionGroup, 6);
            table[5, 7].Value = TableFormatThreeDecimals(TableFunction(functionGroup, 7)) + "s";
            table[5, 8].Value = TableFormatThreeDecimals(TableFunction(functionGroup, 8));
            // Row 9 has two decimals and KHz, while group 4 row 9 has one decimal and KHz.
            table[5, 9].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 9)) + "KHz";
            table[5, 10].Value = TableFormatThreeDecimals(TableFunction(functionGroup, 10)) + "s";
            table[5, 11].Value = TableFormatThreeDecimals(TableFunction(functionGroup, 11));
            table[5, 12].Value = TableFormatDefault(TableFunction(functionGroup, 12));
            // Row 13 is a one-decimal value in ms. Group 5 row 6 shows ms with the default format.
            table[5, 13].Value = TableFormatOneDecimal(TableFunction(functionGroup, 13)) + "ms";
            table[5, 14].Value = TableFormatOneDecimal(TableFunction(functionGroup, 14)) + "%";
            table[5, 15].Value = TableFormatOneDecimal(TableFunction(functionGroup, 15)) + "s";
            table[5, 16].Value = HexaTableFunctionSingle(functionGroup, 16);

            // Repaint once all 17 rows hold their values.
            table.Refresh();
            table.Update();
        }
        /// <summary>
        /// Writes rows 0 to 31 for group 8, each reading the parameter with the same index. The
        /// layout is hex in row 0, seconds in rows 1 to 17, the default format in rows 18 to 28,
        /// then one s row, one Hz row and a hex row.
        /// </summary>
        private void ListAllFunctions08()
        {
            ushort functionGroup = 8;
            table[5, 0].Value = HexaTableFunctionDouble(functionGroup, 0);
            // Row 1 has three decimals while rows 2 to 17 have two, although all of them end in s.
            table[5, 1].Value = TableFormatThreeDecimals(TableFunction(functionGroup, 1)) + "s";
            table[5, 2].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 2)) + "s";
            table[5, 3].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 3)) + "s";
            table[5, 4].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 4)) + "s";
            table[5, 5].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 5)) + "s";
            table[5, 6].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 6)) + "s";
            table[5, 7].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 7)) + "s";
            table[5, 8].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 8)) + "s";
            table[5, 9].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 9)) + "s";
            table[5, 10].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 10)) + "s";
            table[5, 11].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 11)) + "s";
            table[5, 12].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 12)) + "s";
            table[5, 13].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 13)) + "s";
            table[5, 14].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 14)) + "s";
            table[5, 15].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 15)) + "s";
            table[5, 16].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 16)) + "s";
            table[5, 17].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 17)) + "s";
            // Rows 18 to 28 are eleven default-format values with no unit.
            table[5, 18].Value = TableFormatDefault(TableFunction(functionGroup, 18));
            table[5, 19].Value = TableFormatDefault(TableFunction(functionGroup, 19));
            table[5, 20].Value = TableFormatDefault(TableFunction(functionGroup, 20));
            table[5, 21].Value = TableFormatDefault(TableFunction(functionGroup, 21));
            table[5, 22].Value = TableFormatDefault(TableFunction(functionGroup, 22));
            table[5, 23].Value = TableFormatDefault(TableFunction(functionGroup, 23));
            table[5, 24].Value = TableFormatDefault(TableFunction(functionGroup, 24));
            table[5, 25].Value = TableFormatDefault(TableFunction(functionGroup, 25));
            table[5, 26].Value = TableFormatDefault(TableFunction(functionGroup, 26));
            table[5, 27].Value = TableFormatDefault(TableFunction(functionGroup, 27));
            table[5, 28].Value = TableFormatDefault(TableFunction(functionGroup, 28));
            // Row 29 is one-decimal s and row 30 is two-decimal Hz.
            table[5, 29].Value = TableFormatOneDecimal(TableFunction(functionGroup, 29)) + "s";
            table[5, 30].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 30)) + "Hz";
            // Row 31 stores single hex text with no suffix, so a null result stays null.
            table[5, 31].Value = HexaTableFunctionSingle(functionGroup, 31);

            // Repaint after all 32 rows are set.
            table.Refresh();
            table.Update();
        }
        /// <summary>
        /// Writes rows 0 to 47 for group 9. Rows 0 to 37 read the parameter with the same index.
        /// From row 38 on each row reads one index higher, so parameter 38 is not shown and row 47
        /// shows parameter 48.
        /// </summary>
        private void ListAllFunctions09()
        {
            ushort functionGroup = 9;
            table[5, 0].Value = TableFormatDefault(TableFunction(functionGroup, 0));
            table[5, 1].Value = TableFormatDefault(TableFunction(functionGroup, 1));
            table[5, 2].Value = TableFormatDefault(TableFunction(functionGroup, 2));
            table[5, 3].Value = TableFormatDefault(TableFunction(functionGroup, 3));
            table[5, 4].Value = TableFormatDefault(TableFunction(functionGroup, 4));
            // Rows 5 to 11 are seven two-decimal Hz values.
            table[5, 5].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 5)) + "Hz";
            table[5, 6].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 6)) + "Hz";
            table[5, 7].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 7)) + "Hz";
            table[5, 8].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 8)) + "Hz";
            table[5, 9].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 9)) + "Hz";
            table[5, 10].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 10)) + "Hz";
            table[5, 11].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 11)) + "Hz";
            // Rows 12 to 15 alternate a one-decimal % value and a two-decimal s value, so row 12
            // is %, row 13 is s, row 14 is % and row 15 is s. Rows 16 to 19 are all %.
            table[5, 12].Value = TableFormatOneDecimal(TableFunction(functionGroup, 12)) + "%";
            table[5, 13].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 13)) + "s";
            table[5, 14].Value = TableFormatOneDecimal(TableFunction(functionGroup, 14)) + "%";
            table[5, 15].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 15)) + "s";
            table[5, 16].Value = TableFormatOneDecimal(TableFunction(functionGroup, 16)) + "%";
            table[5, 17].Value = TableFormatOneDecimal(TableFunction(functionGroup, 17)) + "%";
            table[5, 18].Value = TableFormatOneDecimal(TableFunction(functionGroup, 18)) + "%";
            table[5, 19].Value = TableFormatOneDecimal(TableFunction(functionGroup, 19)) + "%";
            // Rows 20 to 23 are two-decimal Hz values.
            table[5, 20].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 20)) + "Hz";
            table[5, 21].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 21)) + "Hz";
            table[5, 22].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 22)) + "Hz";
            table[5, 23].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 23)) + "Hz";
            // Row 24 stores its hex text whole. The blank line after it sets off the ten
            // three-decimal s rows, 25 to 34.
            table[5, 24].Value = HexaTableFunctionDouble(functionGroup, 24);

            table[5, 25].Value = TableFormatThreeDecimals(TableFunction(functionGroup, 25)) + "s";
            table[5, 26].Value = TableFormatThreeDecimals(TableFunction(functionGroup, 26)) + "s";
            table[5, 27].Value = TableFormatThreeDecimals(TableFunction(functionGroup, 27)) + "s";
            table[5, 28].Value = TableFormatThreeDecimals(TableFunction(functionGroup, 28)) + "s";
            table[5, 29].Value = TableFormatThreeDecimals(TableFunction(functionGroup, 29)) + "s";
            table[5, 30].Value = TableFormatThreeDecimals(TableFunction(functionGroup, 30)) + "s";
            table[5, 31].Value = TableFormatThreeDecimals(TableFunction(functionGroup, 31)) + "s";
            table[5, 32].Value = TableFormatThreeDecimals(TableFunction(functionGroup, 32)) + "s";
            table[5, 33].Value = TableFormatThreeDecimals(TableFunction(functionGroup, 33)) + "s";
            table[5, 34].Value = TableFormatThreeDecimals(TableFunction(functionGroup, 34)) + "s";
            // Rows 35 to 37 use the default format with no unit. They are the last rows whose
            // parameter index equals the row index.
            table[5, 35].Value = TableFormatDefault(TableFunction(functionGroup, 35));
            table[5, 36].Value = TableFormatDefault(TableFunction(functionGroup, 36));
            table[5, 37].Value = TableFormatDefault(TableFunction(functionGroup, 37));
            // The offset starts here: row 38 reads parameter 39. Rows 38 to 45 cycle through
            // one-decimal s, two decimals with no unit, and one-decimal %, so rows 38, 41 and 44
            // are s and rows 40 and 43 are %.
            table[5, 38].Value = TableFormatOneDecimal(TableFunction(functionGroup, 39)) + "s";
            table[5, 39].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 40));
            table[5, 40].Value = TableFormatOneDecimal(TableFunction(functionGroup, 41)) + "%";
            table[5, 41].Value = TableFormatOneDecimal(TableFunction(functionGroup, 42)) + "s";
            table[5, 42].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 43));
            table[5, 43].Value = TableFormatOneDecimal(TableFunction(functionGroup, 44)) + "%";
            table[5, 44].Value = TableFormatOneDecimal(TableFunction(functionGroup, 45)) + "s";
            table[5, 45].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 46));
            // Row 46 breaks the cycle with one decimal and KHz, reading parameter 47.
            table[5, 46].Value = TableFormatOneDecimal(TableFunction(functionGroup, 47)) + "KHz";
            // Row 47, the last row, reads parameter 48 with two decimals in s.
            table[5, 47].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 48)) + "s";

            // Repaint once all 48 rows are written.
            table.Refresh();
            table.Update();
        }
        /// <summary>
        /// Writes rows 0 to 45 for group 10, each reading the parameter with the same index. Rows 0
        /// to 15 are hex text, rows 16 to 30 are one-decimal values with no unit, and rows 31 to 45
        /// are two-decimal Hz values.
        /// </summary>
        private void ListAllFunctions10()
        {
            ushort functionGroup = 10;
            // Row 0 is the only hex row in this group that keeps its first character.
            table[5, 0].Value = HexaTableFunctionDouble(functionGroup, 0);
            // Parameters 1 to 15 are shown as hex with the first character dropped by
            // Substring(1), and parameter 0 is shown with its full hex text. A failed read stays
            // null.
            table[5, 1].Value = HexaTableFunctionDouble(functionGroup, 1)?.Substring(1);
            // Substring(1) returns an empty string for a one-character result and throws
            // ArgumentOutOfRangeException for an empty non-null one.
            table[5, 2].Value = HexaTableFunctionDouble(functionGroup, 2)?.Substring(1);
            table[5, 3].Value = HexaTableFunctionDouble(functionGroup, 3)?.Substring(1);
            table[5, 4].Value = HexaTableFunctionDouble(functionGroup, 4)?.Substring(1);
            table[5, 5].Value = HexaTableFunctionDouble(functionGroup, 5)?.Substring(1);
            table[5, 6].Value = HexaTableFunctionDouble(functionGroup, 6)?.Substring(1);
            table[5, 7].Value = HexaTableFunctionDouble(functionGroup, 7)?.Substring(1);
            table[5, 8].Value = HexaTableFunctionDouble(functionGroup, 8)?.Substring(1);
            table[5, 9].Value = HexaTableFunctionDouble(functionGroup, 9)?.Substring(1);
            table[5, 10].Value = HexaTableFunctionDouble(functionGroup, 10)?.Substring(1);
            table[5, 11].Value = HexaTableFunctionDouble(functionGroup, 11)?.Substring(1);
            table[5, 12].Value = HexaTableFunctionDouble(functionGroup, 12)?.Substring(1);
            table[5, 13].Value = HexaTableFunctionDouble(functionGroup, 13)?.Substring(1);
            table[5, 14].Value = HexaTableFunctionDouble(functionGroup, 14)?.Substring(1);
            table[5, 15].Value = HexaTableFunctionDouble(functionGroup, 15)?.Substring(1);
            // Rows 16 to 30 use one decimal and carry no suffix, so the cell shows only the
            // number.
            table[5, 16].Value = TableFormatOneDecimal(TableFunction(functionGroup, 16));
            table[5, 17].Value = TableFormatOneDecimal(TableFunction(functionGroup, 17));
            table[5, 18].Value = TableFormatOneDecimal(TableFunction(functionGroup, 18));
            table[5, 19].Value = TableFormatOneDecimal(TableFunction(functionGroup, 19));
            table[5, 20].Value = TableFormatOneDecimal(TableFunction(functionGroup, 20));
            table[5, 21].Value = TableFormatOneDecimal(TableFunction(functionGroup, 21));
            table[5, 22].Value = TableFormatOneDecimal(TableFunction(functionGroup, 22));
            table[5, 23].Value = TableFormatOneDecimal(TableFunction(functionGroup, 23));
            table[5, 24].Value = TableFormatOneDecimal(TableFunction(functionGroup, 24));
            table[5, 25].Value = TableFormatOneDecimal(TableFunction(functionGroup, 25));
            table[5, 26].Value = TableFormatOneDecimal(TableFunction(functionGroup, 26));
            table[5, 27].Value = TableFormatOneDecimal(TableFunction(functionGroup, 27));
            table[5, 28].Value = TableFormatOneDecimal(TableFunction(functionGroup, 28));
            table[5, 29].Value = TableFormatOneDecimal(TableFunction(functionGroup, 29));
            table[5, 30].Value = TableFormatOneDecimal(TableFunction(functionGroup, 30));
            // Rows 31 to 45 are fifteen two-decimal Hz values, the same count as the trimmed hex
            // rows 1 to 15.
            table[5, 31].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 31)) + "Hz";
            table[5, 32].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 32)) + "Hz";
            table[5, 33].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 33)) + "Hz";
            table[5, 34].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 34)) + "Hz";
            table[5, 35].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 35)) + "Hz";
            table[5, 36].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 36)) + "Hz";
            table[5, 37].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 37)) + "Hz";
            table[5, 38].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 38)) + "Hz";
            table[5, 39].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 39)) + "Hz";
            table[5, 40].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 40)) + "Hz";
            table[5, 41].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 41)) + "Hz";
            table[5, 42].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 42)) + "Hz";
            table[5, 43].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 43)) + "Hz";
            table[5, 44].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 44)) + "Hz";
            table[5, 45].Value = TableFormatTwoDecimals(TableFunction(functionGroup, 45)) + "Hz";


            // Repaint once all 46 rows hold their new text.
            table.Refresh();
            table.Update();
        }
    }
}
