/*
 * Checks that the main window, opened by a Drive and disposed at the end of each test, lists the
 * parameter groups and fills its grid with the rows of the chosen group. The second test changes
 * the stored language setting between two selections and reads the grid's DataTable after each
 * one.
 */
using System.Data;
using GarlaRex.Properties;
using Xunit;

namespace GarlaRex.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void Window_shows_group_F00_and_lists_the_22_groups()
        {
            using (var drive = new Drive())
            {
                Assert.Equal(22, drive.Form.listBoxGroups.Items.Count);
                Assert.Equal("F26 - Fault Record Functions", drive.Form.listBoxGroups.Items[21]);
                Assert.Equal(28, drive.Form.table.Rows.Count);
                Assert.Equal("F00.00", drive.Form.table[0, 0].Value);
                // The grid indexer takes the column first, so this reads the code column of row
                // 27, the last of the 28 rows.
                Assert.Equal("F00.27", drive.Form.table[0, 27].Value);
            }
        }

        [Fact]
        public void Chosen_group_loads_its_rows_from_sheet1_in_English_and_sheet2_in_Srpski()
        {
            using (var drive = new Drive())
            {
                drive.SelectGroup(15);
                DataTable english = (DataTable)drive.Form.table.DataSource;
                Assert.Equal(7, english.Columns.Count);
                Assert.Equal(12, english.Rows.Count);
                Assert.Equal("F15.01", english.Rows[0][0]);
                // Twelve rows span codes 01 to 19, so the codes in a group need not be contiguous.
                Assert.Equal("F15.19", english.Rows[11][0]);
                Assert.Equal("Motor rated current (0.1 A)", english.Rows[2][1]);

                Settings.Default.Language = "Srpski";
                // List index 17 holds group F18, while index 15 held F15, so list indices do not
                // map one to one onto group numbers.
                drive.SelectGroup(17);
                DataTable srpski = (DataTable)drive.Form.table.DataSource;
                Assert.Equal("Naziv", srpski.Columns[1].ColumnName);
                Assert.Equal("F18.00", srpski.Rows[0][0]);
                Assert.Equal("Parametar F18.00", srpski.Rows[0][1]);
            }
        }
    }
}
