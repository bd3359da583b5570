/*
 * Checks that the main window's DataCheck counts the names in the data grid's first row and the
 * filled cells below them, starting from zero on a new window.
 */
using unvell.ReoGrid;
using Xunit;

namespace Tongrami.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void DataCheck_counts_named_columns_and_filled_data_cells()
        {
            using (var main = new frm_Main())
            {
                TestUtil.Call(main, "DataCheck");
                Assert.Equal(0, TestUtil.Get<int>(main, "NamedColumnCount"));
                Assert.Equal(0, TestUtil.Get<int>(main, "DataCellCount"));

                Worksheet ws = main.rgc_Data.CurrentWorksheet;
                ws[0, 0] = "키";
                ws[0, 2] = "몸무게";
                ws[1, 0] = "170";
                ws[2, 0] = "165";
                ws[1, 2] = "60";
                // Row 0 holds names, so two names and three values below them; the empty column 1
                // adds nothing.
                TestUtil.Call(main, "DataCheck");
                Assert.Equal(2, TestUtil.Get<int>(main, "NamedColumnCount"));
                Assert.Equal(3, TestUtil.Get<int>(main, "DataCellCount"));
            }
        }
    }
}
