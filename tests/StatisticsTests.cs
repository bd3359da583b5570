/*
 * Fills the data and variable grids of a new main window, runs each statistics job through the
 * main window's private handler, makes the choices in the selection dialog that handler opens, and
 * reads the counts, means and tables off the result window left open. The helpers carry that path:
 * Main builds the window, Pick and Ok drive a dialog, Toolbar collects the messages, Opened finds
 * the result window, and Text, Table and GridOf read it. Tests that open a result window close it
 * before the main window is disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Tongrami.HighSchoolStatistics;
using Tongrami.Statistics;
using unvell.ReoGrid;
using Xunit;

namespace Tongrami.Tests
{
    /// <summary>
    /// 기초통계량, 도수분포표, 교차표 and 조건부확률: data typed into the data grid, variables
    /// chosen in each selection dialog, OK pressed, numbers read from the window that opens.
    /// </summary>
    public class StatisticsTests
    {
        /// <summary>
        /// A main window whose data columns are given as {name, value of row 1, row 2, ...} ("" =
        /// blank cell); each variable row gets its name and the type "연속형".
        /// </summary>
        static frm_Main Main(params string[][] columns)
        {
            var main = new frm_Main();
            Worksheet data = main.rgc_Data.CurrentWorksheet, vars = main.rgc_Variable.CurrentWorksheet;
            for (int c = 0; c < columns.Length; c++)
            {
                // Variable sheet row c describes data column c: column 0 holds its name, column 4
                // its type; tests that need value labels set column 1 in the form 1:하/2:중.
                vars[c, 0] = columns[c][0];
                vars[c, 4] = "연속형";
                // Data row 0 repeats the name as the column header; blank entries are skipped so
                // the cell stays empty instead of holding an empty string.
                for (int r = 0; r < columns[c].Length; r++)
                    if (columns[c][r] != "") data[r, c] = columns[c][r];
            }
            return main;
        }

        static void Pick(Form dialog, string item, string button)
        {
            // Items read V plus the 1-based column number, a colon and the name, as in V1:점수.
            TestUtil.Get<ListBox>(dialog, "lstVal").SelectedItem = item;
            // The move handler is shared; the button passed as sender picks the target list:
            // analysis, group, row or column.
            TestUtil.Call(dialog, "btnMove_Click", TestUtil.Get<Button>(dialog, button), EventArgs.Empty);
        }

        static void Ok(Form dialog)
        {
            TestUtil.Call(dialog, "btnOK_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// Runs a job through frm_Main's handler; choose fills in its selection dialog. Returns
        /// the messages shown.
        /// </summary>
        static List<string> Toolbar(frm_Main main, string handler, Action<Form> choose)
        {
            return TestUtil.Answering(() => TestUtil.Call(main, handler, null, EventArgs.Empty), f =>
            {
                // Message windows are passed over so choose only sees the selection dialog.
                if (!(f is frm_ComMessage)) choose(f);
            });
        }

        static T Opened<T>() where T : Form
        {
            // Last takes the most recently opened window of that type; it must still be open to be
            // listed.
            return Application.OpenForms.OfType<T>().Last();
        }

        static string Text(Control parent, string name)
        {
            // Searches the whole subtree and takes the first match, so callers narrow to one tab
            // or group panel, where the same names repeat.
            return parent.Controls.Find(name, true)[0].Text;
        }

        [Fact]
        public void Basic_statistics_show_mean_deviation_and_quartiles_over_the_numbers()
        {
            using (var main = Main(new[] { "점수", "3", "10", "", "1", "8", "3", "5" }))
            {
                Toolbar(main, "tsbBasic_Statistics_Click", d => { Pick(d, "V1:점수", "btnAnaAdd"); Ok(d); });

                var result = Opened<Basic_Statistics>();
                var quartile = TestUtil.Get<CheckBox>(result, "chkQuartile");
                // Setting Checked does not raise Click, so the handler is called by hand to draw
                // the quartiles.
                quartile.Checked = true;
                TestUtil.Call(result, "chkQuartile_Click", quartile, EventArgs.Empty);
                TabPage page = TestUtil.Get<TabControl>(result, "tab_Grid").TabPages[0];

                // Numbers 1, 3, 3, 5, 8, 10 and one blank: mean 30/6, squared deviations 58, so
                // sqrt(58/6); Q1 at position 1.25 = 3, Q3 at 3.75 = 5 + 0.75 * 3.
                Assert.Equal("점수", page.Text);
                // The count takes in all seven rows, the blank one also listed as missing; the
                // median of the six numbers is (3 + 5) / 2 and the most frequent is 3.
                Assert.Equal("7", Text(page, "lbDataCount"));
                Assert.Equal("1", Text(page, "lbMissingCount"));
                Assert.Equal("5.00", Text(page, "lbAverage"));
                Assert.Equal("4.00", Text(page, "lbCenterData"));
                Assert.Equal("3", Text(page, "lbMostData"));
                Assert.Equal("3.11", Text(page, "Deviation"));
                Assert.Equal("3.00", Text(page, "Quartile_First"));
                Assert.Equal("7.25", Text(page, "Quartile_third"));
                result.Close();
            }
        }

        [Fact]
        public void Basic_statistics_by_group_keep_each_analysis_variable_to_its_own_tab()
        {
            using (var main = Main(new[] { "점수", "2", "4", "6", "8" }, new[] { "키", "10", "20", "30", "50" }, new[] { "반", "1", "1", "2", "2" }))
            {
                // Variable row 2 is 반; its labels put 2반 into the group caption.
                main.rgc_Variable.CurrentWorksheet[2, 1] = "1:1반/2:2반";
                Toolbar(main, "tsbBasic_Statistics_Click", d =>
                {
                    Pick(d, "V1:점수", "btnAnaAdd");
                    Pick(d, "V2:키", "btnAnaAdd");
                    Pick(d, "V3:반", "btnGroupAdd");
                    Ok(d);
                });

                var result = Opened<Basic_Statistics>();
                TabControl tabs = TestUtil.Get<TabControl>(result, "tab_Grid");
                // Tab 1 is the second analysis variable; tlpMain1 is its second group, 반 2, whose
                // 키 values 30 and 50 average 40.
                Control keyClass2 = tabs.TabPages[1].Controls.Find("tlpMain1", false)[0];
                Assert.Equal("키", tabs.TabPages[1].Text);
                Assert.Equal("반(2반)", Text(keyClass2, "lbGroup"));
                Assert.Equal("40.00", Text(keyClass2, "lbAverage"));
                // Tab 0, group 1 takes 점수 2 and 4 only.
                Assert.Equal("3.00", Text(tabs.TabPages[0].Controls.Find("tlpMain0", false)[0], "lbAverage"));
                result.Close();
            }
        }

        [Fact]
        public void Basic_statistics_can_group_by_a_text_variable()
        {
            using (var main = Main(new[] { "점수", "2", "4", "6", "8" }, new[] { "성별", "남", "여", "남", "여" }))
            {
                // With type 문자형, 성별 groups by its text, in the order 남, 여; 여 holds 4 and 8, mean
                // 6.
                main.rgc_Variable.CurrentWorksheet[1, 4] = "문자형";
                Toolbar(main, "tsbBasic_Statistics_Click", d =>
                {
                    Pick(d, "V1:점수", "btnAnaAdd");
                    Pick(d, "V2:성별", "btnGroupAdd");
                    Ok(d);
                });

                TabPage page = TestUtil.Get<TabControl>(Opened<Basic_Statistics>(), "tab_Grid").TabPages[0];
                Assert.Equal(new[] { "성별(남)", "성별(여)" }, new[] { 0, 1 }.Select(k => Text(page.Controls.Find("tlpMain" + k, false)[0], "lbGroup")));
                Assert.Equal("6.00", Text(page.Controls.Find("tlpMain1", false)[0], "lbAverage"));
                Opened<Basic_Statistics>().Close();
            }
        }

        [Fact]
        public void Frequency_table_counts_each_value_in_numeric_order_with_its_label()
        {
            using (var main = Main(new[] { "등급", "2", "10", "2", "", "1", "10", "2" }))
            {
                // Labels for values 1, 2 and 10.
                main.rgc_Variable.CurrentWorksheet[0, 1] = "1:하/2:중/10:상";
                Toolbar(main, "tsbFrequency_Distribution_Click", d =>
                {
                    // This dialog takes the variable straight from the list's selection, with no
                    // move button.
                    TestUtil.Get<ListBox>(d, "lstVal").SelectedItem = "V1:등급";
                    Ok(d);
                });

                var result = Opened<Frequency_Distribution>();
                Worksheet sheet = result.rgc_Freq.CurrentWorksheet;
                // Reads the first four rows, five cells each, joined by spaces: label, count,
                // share, cumulative count, cumulative share.
                var rows = Enumerable.Range(0, 4).Select(r => string.Join(" ", Enumerable.Range(0, 5).Select(c => sheet.GetCellText(r, c)))).ToArray();
                // Six filled values: 1 once, 2 three times, 10 twice; by number 10 comes after 2,
                // where text would place it first. Shares 1/6, 3/6, 2/6 and cumulative 1, 4, 6;
                // the total row leaves both cumulative cells empty.
                Assert.Equal(new[] { "하 1 0.167 1 0.167", "중 3 0.500 4 0.667", "상 2 0.333 6 1.000", "합계 6 1.000  " }, rows);
                result.Close();
            }
        }

        /// <summary>
        /// Six rows shared by the cross-table tests: 성별 1 in rows 1, 2 and 6, liking A, B, A; 성별 2
        /// in rows 3 to 5, liking A, A, B; 학년 1 for rows 1 to 3, 2 for the rest.
        /// </summary>
        static readonly string[] Sex = { "성별", "1", "1", "2", "2", "2", "1" };
        static readonly string[] Likes = { "선호", "A", "B", "A", "A", "B", "A" };
        static readonly string[] Grade = { "학년", "1", "1", "1", "2", "2", "2" };

        /// <summary>Counts, row total of each row value's block (every fourth row), then the column totals.</summary>
        static string Table(ReoGridControl grid)
        {
            Worksheet s = grid.CurrentWorksheet;
            // Column 0 holds the row label and column 1 stays empty on these rows, which leaves
            // two spaces; zero counts are empty cells too.
            return string.Join("|", Enumerable.Range(0, 3).Select(b => string.Join(" ", Enumerable.Range(0, 5).Select(c => s.GetCellText(b * 4, c)))));
        }

        static ReoGridControl GridOf(Control c)
        {
            // Depth-first: the control itself if it is a grid, else the first grid found among its
            // children, or null.
            return c as ReoGridControl ?? c.Controls.Cast<Control>().Select(GridOf).FirstOrDefault(g => g != null);
        }

        [Fact]
        public void Cross_table_counts_each_row_variable_against_each_column_variable()
        {
            using (var main = Main(Sex, Likes, Grade, new[] { "반", "1", "2", "1", "2", "1", "2" }))
            {
                main.rgc_Variable.CurrentWorksheet[0, 1] = "1:남/2:여";
                Toolbar(main, "tsbCross_Table_Click", d =>
                {
                    Pick(d, "V1:성별", "btnLineAdd");
                    Pick(d, "V3:학년", "btnLineAdd");
                    Pick(d, "V2:선호", "btnColumnAdd");
                    Pick(d, "V4:반", "btnColumnAdd");
                    Ok(d);
                });

                var result = Opened<Cross_Table>();
                // Grids run with the column variable outermost: 성별×선호, 학년×선호, then 성별×반.
                var grids = TestUtil.Get<ReoGridControl[]>(result, "rgc_data");
                Assert.Equal("남  2 1 3|여  2 1 3|열합계  4 2 6", Table(grids[0]));
                // 학년 1 and 학년 2 both like A, B, A, so their counts match those of 성별.
                Assert.Equal("1  2 1 3|2  2 1 3|열합계  4 2 6", Table(grids[1]));
                // Against 반, 남 falls in 반 1, 2, 2 and 여 in 1, 2, 1.
                Assert.Equal("남  1 2 3|여  2 1 3|열합계  3 3 6", Table(grids[2]));

                // 행% reaches the tables of the first column variable too.
                var line = TestUtil.Get<CheckBox>(result, "chkLine");
                line.Checked = true;
                TestUtil.Call(result, "chkLine_Click", line, EventArgs.Empty);
                // Column 1 widens to 80 on every tab's grid once 행% is on.
                Assert.All(TestUtil.Get<TabControl>(result, "tab_Grid").TabPages.Cast<TabPage>(), p => Assert.Equal(80, GridOf(p).CurrentWorksheet.ColumnHeaders[1].Width));
                result.Close();
            }
        }

        [Fact]
        public void Cross_table_with_a_group_has_one_table_per_group_value()
        {
            using (var main = Main(Sex, Likes, Grade))
            {
                Toolbar(main, "tsbCross_Table_Click", d =>
                {
                    Pick(d, "V1:성별", "btnLineAdd");
                    Pick(d, "V2:선호", "btnColumnAdd");
                    Pick(d, "V3:학년", "btnGroupAdd");
                    Ok(d);
                });

                var result = Opened<Cross_Table>();
                var grids = TestUtil.Get<ReoGridControl[]>(result, "rgc_data");
                TabControl tabs = TestUtil.Get<TabControl>(result, "tab_Grid");
                // Tab titles carry the group value; 학년 has no labels, so the raw 1 and 2.
                Assert.Equal(new[] { "성별-선호(1)", "성별-선호(2)" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                // 학년 1 (rows 1 to 3): 성별 1 likes A and B, 성별 2 likes A; 학년 2: 성별 1 likes A, 성별 2
                // likes A and B. Zero cells show empty.
                Assert.Equal("1  1 1 2|2  1  1|열합계  2 1 3", Table(grids[0]));
                Assert.Equal("1  1  1|2  1 1 2|열합계  2 1 3", Table(grids[1]));
                result.Close();
            }
        }

        [Fact]
        public void Conditional_probability_divides_by_the_given_row_or_column_total()
        {
            using (var main = Main(new[] { "성별", "1", "1", "2", "2", "2", "1", "1" }, new[] { "선호", "A", "B", "A", "B", "A", "A", "" }))
            {
                main.rgc_Variable.CurrentWorksheet[0, 1] = "1:남/2:여";
                Toolbar(main, "lbConditionalProbability_Click", d =>
                {
                    Pick(d, "V1:성별", "btnLineAdd");
                    Pick(d, "V2:선호", "btnColumnAdd");
                    Ok(d);
                });

                var result = Opened<frm_CondProbCrossTable>();
                // Combo items name a row or column value, prefixed 행: or 열:.
                var given = TestUtil.Get<ComboBox>(result, "cboDenominator");
                var wanted = TestUtil.Get<ComboBox>(result, "cboNumerator");
                Func<string> fraction = () => TestUtil.Get<Label>(result, "lbProbLeftExp").Text + " " +
                    TestUtil.Get<Label>(result, "lbProbRightUpExp").Text + "/" + TestUtil.Get<Label>(result, "lbProbRightDownExp").Text;

                // 남: A 2, B 1; 여: A 2, B 1; the row with a blank 선호 is left out.
                Assert.Equal("1", Text(result, "lbResultVal"));
                given.SelectedItem = "행:남";
                wanted.SelectedItem = "열:A";
                // The wanted value stands left of the bar, the given one right; 남 with A is 2 over
                // 남's row total 3.
                TestUtil.Call(result, "btnProbCalc_Click", null, EventArgs.Empty);
                Assert.Equal("P ( A | 남 ) = 2/3", fraction());
                given.SelectedItem = "열:A";
                wanted.SelectedItem = "행:남";
                // Given A, the denominator is A's column total, 2 + 2 = 4.
                TestUtil.Call(result, "btnProbCalc_Click", null, EventArgs.Empty);
                Assert.Equal("P ( 남 | A ) = 2/4", fraction());
                result.Close();
            }
        }

        [Fact]
        public void Basic_statistics_dialog_checks_its_selection()
        {
            using (var main = Main(new[] { "키", "170", "165" }, new[] { "이름", "가", "나" }, new[] { "반", "1", "2" }))
            {
                // The messages come back in the order the checks fire: an empty OK, a text column
                // as analysis variable, then a second group variable.
                var messages = Toolbar(main, "tsbBasic_Statistics_Click", d =>
                {
                    Ok(d);
                    Pick(d, "V2:이름", "btnAnaAdd");
                    Ok(d);
                    Pick(d, "V1:키", "btnGroupAdd");
                    Pick(d, "V3:반", "btnGroupAdd");
                });
                Assert.Equal(new[] { "분석변수를 선택해야 합니다.", "V2:이름 변수에 숫자가 아닌 값이 있습니다.", "그룹변수는 하나만 선택할 수 있습니다." }, messages);
            }
        }

        [Fact]
        public void Frequency_and_cross_table_dialogs_check_their_selection()
        {
            using (var main = Main(Sex, Likes, Grade, new[] { "반", "1", "2" }))
            {
                // Passing Ok alone presses OK with nothing chosen.
                var messages = Toolbar(main, "tsbFrequency_Distribution_Click", Ok);
                // Cross-table messages: no row variable, then no column variable, then two row
                // variables beside a group.
                messages.AddRange(Toolbar(main, "tsbCross_Table_Click", cross =>
                {
                    Ok(cross);
                    Pick(cross, "V1:성별", "btnLineAdd");
                    Ok(cross);
                    Pick(cross, "V2:선호", "btnLineAdd");
                    Pick(cross, "V3:학년", "btnColumnAdd");
                    Pick(cross, "V4:반", "btnGroupAdd");
                    Ok(cross);
                }));
                Assert.Equal(new[] { "변수를 선택해야 합니다.", "행변수를 선택해야 합니다.", "열변수를 선택해야 합니다.", "그룹변수를 선택하면 행변수와 열변수는 하나씩만 선택할 수 있습니다." }, messages);
            }
        }

        [Fact]
        public void Conditional_probability_dialog_checks_its_selection()
        {
            using (var main = Main(Sex, Likes, Grade))
            {
                // An empty OK, two row variables, then no column variable, in that order.
                var messages = Toolbar(main, "lbConditionalProbability_Click", d =>
                {
                    Ok(d);
                    Pick(d, "V1:성별", "btnLineAdd");
                    Pick(d, "V3:학년", "btnLineAdd");
                    Ok(d);
                });
                Assert.Equal(new[] { "행변수를 선택해야 합니다.", "행변수는 하나만 선택할 수 있습니다.", "열변수를 선택해야 합니다." }, messages);
            }
        }

        [Fact]
        public void Basic_statistics_variance_uses_the_exact_mean_at_whole_numbers()
        {
            using (var main = Main(new[] { "x", "1", "2", "3", "4" }))
            {
                Toolbar(main, "tsbBasic_Statistics_Click", d => { Pick(d, "V1:x", "btnAnaAdd"); Ok(d); });
                var result = Opened<Basic_Statistics>();
                // Index 0 sets the whole-number display; a mean first rounded to 2 or 3 would give
                // squared deviations summing 6, variance 1.5, shown as 2.
                TestUtil.Get<ComboBox>(result, "cbDecimal").SelectedIndex = 0;

                // Mean 2.5, squared deviations 2.25 + 0.25 + 0.25 + 2.25 = 5, variance 5/4 = 1.25.
                Assert.Equal("1", Text(TestUtil.Get<TabControl>(result, "tab_Grid").TabPages[0], "Dispersion"));
                result.Close();
            }
        }

        [Fact]
        public void Cross_table_with_a_group_shows_labels_only_where_each_value_has_one()
        {
            using (var main = Main(new[] { "성별", "1", "2", "1", "2", "1", "2" }, new[] { "선호", "1", "2", "3", "1", "2", "3" }, new[] { "학년", "1", "1", "2", "2", "3", "3" }))
            {
                // Every 선호 value has a label; 학년 3 has none.
                main.rgc_Variable.CurrentWorksheet[1, 1] = "1:가/2:나/3:다";
                main.rgc_Variable.CurrentWorksheet[2, 1] = "1:1학년/2:2학년";
                Toolbar(main, "tsbCross_Table_Click", d =>
                {
                    Pick(d, "V1:성별", "btnLineAdd");
                    Pick(d, "V2:선호", "btnColumnAdd");
                    Pick(d, "V3:학년", "btnGroupAdd");
                    Ok(d);
                });

                var result = Opened<Cross_Table>();
                Worksheet sheet = TestUtil.Get<ReoGridControl[]>(result, "rgc_data")[0].CurrentWorksheet;
                // The group tab titles fall back to raw values, as one 학년 value lacks a label.
                Assert.Equal(new[] { "성별-선호(1)", "성별-선호(2)", "성별-선호(3)" }, TestUtil.Get<TabControl>(result, "tab_Grid").TabPages.Cast<TabPage>().Select(p => p.Text));
                // The 학년 1 table, holding only 선호 1 and 2, still heads columns for all three
                // values, each by its label.
                Assert.Equal(new[] { "가", "나", "다" }, Enumerable.Range(2, 3).Select(c => sheet.ColumnHeaders[c].Text));
                result.Close();
            }
        }

        [Fact]
        public void Cross_table_heads_each_column_with_its_own_values_label()
        {
            // Twelve rows: x is always 1, n runs 1 to 12, each labelled L plus its number.
            var n = new[] { "n" }.Concat(Enumerable.Range(1, 12).Select(v => v.ToString())).ToArray();
            using (var main = Main(new[] { "x" }.Concat(Enumerable.Repeat("1", 12)).ToArray(), n))
            {
                main.rgc_Variable.CurrentWorksheet[1, 1] = string.Join("/", Enumerable.Range(1, 12).Select(v => v + ":L" + v));
                Toolbar(main, "tsbCross_Table_Click", d =>
                {
                    Pick(d, "V1:x", "btnLineAdd");
                    Pick(d, "V2:n", "btnColumnAdd");
                    Ok(d);
                });

                var result = Opened<Cross_Table>();
                Worksheet sheet = TestUtil.Get<ReoGridControl[]>(result, "rgc_data")[0].CurrentWorksheet;
                // Columns stand in text order 1, 10, 11, 12, 2, ...
                Assert.Equal(new[] { "L1", "L10", "L11", "L12", "L2" }, Enumerable.Range(2, 5).Select(c => sheet.ColumnHeaders[c].Text));
                result.Close();
            }
        }

        [Fact]
        public void Cross_table_counts_a_row_with_a_blank_as_missing()
        {
            using (var main = Main(Sex, new[] { "선호", "A", "B", "A", "", "B", "A" }))
            {
                Toolbar(main, "tsbCross_Table_Click", d =>
                {
                    Pick(d, "V1:성별", "btnLineAdd");
                    Pick(d, "V2:선호", "btnColumnAdd");
                    Ok(d);
                });

                var result = Opened<Cross_Table>();
                // 선호 is blank in row 4, so one of six rows is counted missing.
                Assert.Equal("1", Text(TestUtil.Get<TabControl>(result, "tab_Grid").TabPages[0], "lbResultVal"));
                result.Close();
            }
        }
    }
}
