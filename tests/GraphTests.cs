/*
 * Opens each graph type through frm_Main's toolbar handlers on one table of eight students, then
 * checks the curves, texts and records that come back. WithMain fills the data sheet and closes
 * every graph window afterwards. Draw runs a handler and lets a callback fill the GraphDialog and
 * press OK; it returns the one window that was not open before. Put, Pane and Pts are shorthands
 * for filling list boxes and for reading ZedGraph panes and points. main.listGraphs is read as the
 * record of open graphs: one entry per window, removed when that window closes, written by
 * SaveFile and restored by LoadFile.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Tongrami.Graph;
using unvell.ReoGrid;
using Xunit;
using ZedGraph;

namespace Tongrami.Tests
{
    /// <summary>
    /// Each graph is opened the way a user opens it: frm_Main's toolbar handler creates the dialog,
    /// the variables are put into its boxes and OK is pressed; the window that opens is read back.
    /// </summary>
    public class GraphTests
    {
        // V1 성별 (1:남자/2:여자), V2 키, V3 반 (text), V4 몸무게
        static readonly string[,] Rows =
        {
            { "1", "152", "가", "45" }, { "2", "158", "나", "50" }, { "1", "152", "가", "48" }, { "2", "161", "가", "52" },
            { "1", "165", "나", "55" }, { "1", "170", "나", "60" }, { "2", "158", "가", "47" }, { "1", "173", "나", "63" },
        };

        /// <summary>
        /// Row 0 of the data sheet takes the variable names and rows 1 to 8 take the cases, so V1
        /// to V4 are the four columns in order. The finally block also runs when an assertion
        /// fails, so no graph window or main form outlives its test.
        /// </summary>
        static void WithMain(Action<frm_Main> body)
        {
            var main = new frm_Main();
            try
            {
                Worksheet ws = main.rgc_Data.CurrentWorksheet;
                string[] names = { "성별", "키", "반", "몸무게" };
                for (int c = 0; c < 4; c++)
                {
                    ws[0, c] = names[c];
                    for (int r = 0; r < Rows.GetLength(0); r++) ws[r + 1, c] = Rows[r, c];
                }
                // Cell (0, 1) of the variable sheet gives V1 its value labels; the labels 남자 and
                // 여자 expected in the bar, pie, stem-and-leaf and box graphs come from this string.
                main.rgc_Variable.CurrentWorksheet[0, 1] = "1:남자/2:여자";
                body(main);
            }
            finally
            {
                // The windows are copied with ToList first because closing a form removes it from
                // Application.OpenForms while the loop runs; closing a window also drops its entry
                // from main.listGraphs, as the bar graph test shows.
                foreach (var w in Application.OpenForms.OfType<GraphWindow>().ToList()) w.Close();
                main.Dispose();
            }
        }

        /// <summary>Clicks the toolbar handler, lets choose fill the dialog, presses OK. Returns the new window or null.</summary>
        static GraphWindow Draw(frm_Main main, string handler, Action<Form> choose, List<string> messages = null)
        {
            // The windows already open are remembered so that the Except below finds only the one
            // this click opened; the circle, bubble and saved-project tests keep several windows
            // open between calls.
            var before = Application.OpenForms.OfType<GraphWindow>().ToList();
            // Answering runs the handler and hands each form it meets to the callback; only a
            // GraphDialog is filled and confirmed. The strings it returns are the messages shown,
            // which the validation test collects.
            var shown = TestUtil.Answering(() => TestUtil.Call(main, handler, null, EventArgs.Empty), f =>
            {
                if (!(f is GraphDialog)) return;
                choose(f);
                TestUtil.Get<Button>(f, "btnOK").PerformClick();
            });
            if (messages != null) messages.AddRange(shown);
            // SingleOrDefault gives null when the dialog refused its input and opened nothing,
            // which the validation test asserts; two new windows would make it throw.
            return Application.OpenForms.OfType<GraphWindow>().Except(before).SingleOrDefault();
        }

        /// <summary>
        /// Arguments come in pairs: a list box name, then an item text such as "V1:성별". An odd
        /// count reads past the end of the array. Items go straight into the boxes.
        /// </summary>
        static Action<Form> Put(params string[] boxAndItems)
        {
            return f =>
            {
                for (int i = 0; i < boxAndItems.Length; i += 2)
                    TestUtil.Get<ListBox>(f, boxAndItems[i]).Items.Add(boxAndItems[i + 1]);
            };
        }

        /// <summary>
        /// A grouped histogram gets one pane per group, which the saved-project test reads with i =
        /// 0 and i = 1.
        /// </summary>
        static GraphPane Pane(GraphWindow w, int i = 0) { return w.zgc.MasterPane.PaneList[i]; }

        /// <summary>
        /// Copies the points into a list so that Select, FindIndex and indexing can work on them.
        /// </summary>
        static List<PointPair> Pts(CurveItem c) { return Enumerable.Range(0, c.Points.Count).Select(i => c.Points[i]).ToList(); }

        [Fact]
        public void Bar_graph_counts_each_value_per_group_with_value_labels_and_palette()
        {
            WithMain(main =>
            {
                // 가 holds rows 1, 3, 4 and 7 (성별 1, 1, 2, 2) and 나 holds rows 2, 5, 6 and 8 (2, 1,
                // 1, 1). That gives one curve per group with one count per value.
                var w = Draw(main, "tsbBarGraph_Click", Put("lstAnaVal", "V1:성별", "lstGroupVal", "V3:반"));
                var curves = Pane(w).CurveList;
                Assert.Equal(new[] { "가", "나" }, curves.Select(c => c.Label.Text));
                Assert.Equal(new double[] { 2, 2 }, Pts(curves[0]).Select(p => p.Y)); // 가: 남자 2, 여자 2
                Assert.Equal(new double[] { 3, 1 }, Pts(curves[1]).Select(p => p.Y));
                Assert.Equal(System.Drawing.Color.FromArgb(0x9B, 0xBB, 0x59).ToArgb(), curves[1].Color.ToArgb()); // #9BBB59, the 3rd colour
                // The record starts with the graph's code, 01 for bars, then "1", then the
                // analysis and group variables.
                Assert.Equal(new[] { "01", "1", "V1", "V3" }, main.listGraphs.Single().Take(4));
                w.Close();
                Assert.Empty(main.listGraphs);
            });
        }

        [Fact]
        public void Bar_graph_without_a_group_stands_each_value_count_at_its_own_place()
        {
            WithMain(main =>
            {
                // With no group each value gets its own curve: 남자 with 5 cases and 여자 with 3.
                GraphPane p = Pane(Draw(main, "tsbBarGraph_Click", Put("lstAnaVal", "V1:성별")));
                var bars = new List<string>();
                for (int k = 0; k < p.CurveList.Count; k++)
                {
                    double b, lo, hi; // the bar as ZedGraph stacks it
                    // GetValues reads the base, low and high of the bar at the point whose X is k
                    // + 1. Both bars standing from 0 shows that each count sits at its own place
                    // and is not stacked on the other.
                    new ValueHandler(p, false).GetValues(p.CurveList[k], Pts(p.CurveList[k]).FindIndex(q => q.X == k + 1), out b, out lo, out hi);
                    bars.Add(p.CurveList[k].Label.Text + " " + (k + 1) + ": " + lo + "-" + hi);
                }
                Assert.Equal(new[] { "남자 1: 0-5", "여자 2: 0-3" }, bars);
            });
        }

        [Fact]
        public void Circle_graph_draws_the_shares_as_pie_band_and_radar()
        {
            WithMain(main =>
            {
                var pie = Draw(main, "tsbCircleGraph_Click", Put("lstAnaVal", "V1:성별"));
                Assert.Equal(new[] { "남자", "여자" }, Pane(pie).CurveList.Select(c => c.Label.Text));
                // Five men and three women give pie slices of 5 and 3.
                Assert.Equal(new double[] { 5, 3 }, Pane(pie).CurveList.Cast<PieItem>().Select(c => c.Value));

                // Band and radar are chosen by radio buttons in the same dialog after Put has
                // filled the boxes.
                var band = Draw(main, "tsbCircleGraph_Click", f => { Put("lstAnaVal", "V1:성별", "lstGroupVal", "V3:반")(f); TestUtil.Get<RadioButton>(f, "rdoBand").Checked = true; });
                // The first band curve is 남자: X is its percent within the group and Y is the
                // group's place, 가 at 1 and 나 at 2.
                var male = Pts(Pane(band).CurveList[0]).ToList();
                Assert.Equal(new[] { 50.0, 75.0 }, male.Select(p => p.X)); // 가 2/4, 나 3/4
                Assert.Equal(new[] { 1.0, 2.0 }, male.Select(p => p.Y));

                var radar = Draw(main, "tsbCircleGraph_Click", f => { Put("lstAnaVal", "V1:성별")(f); TestUtil.Get<RadioButton>(f, "rdoRadar").Checked = true; });
                var poly = Pts(Pane(radar).CurveList.Single(c => c.Label.Text == "전체"));
                // The 전체 polygon puts each value at a distance equal to its percent: 5 of 8 is
                // 62.5 and 3 of 8 is 37.5.
                Assert.Equal(62.5, Math.Sqrt(poly[0].X * poly[0].X + poly[0].Y * poly[0].Y), 6);
                Assert.Equal(37.5, Math.Sqrt(poly[1].X * poly[1].X + poly[1].Y * poly[1].Y), 6);
                // The three windows opened in turn carry the codes 02 (pie), 03 (band) and 04
                // (radar).
                Assert.Equal(new[] { "02", "03", "04" }, main.listGraphs.Select(e => e[0]));
            });
        }

        [Fact]
        public void Point_graph_stacks_one_dot_per_case_over_its_value()
        {
            WithMain(main =>
            {
                var w = Draw(main, "tsbPointGraph_Click", Put("lstAnaVal", "V2:키"));
                var dots = Pts(Pane(w).CurveList.Single()).Select(p => p.X + "/" + p.Y);
                // Y counts how often the value has appeared so far in case order, so the second
                // 152 (row 3) and the second 158 (row 7) stand at 2.
                Assert.Equal(new[] { "152/1", "158/1", "152/2", "161/1", "165/1", "170/1", "158/2", "173/1" }, dots);
            });
        }

        [Fact]
        public void Histogram_counts_the_cases_in_the_classes_set_in_the_dialog()
        {
            WithMain(main =>
            {
                var w = Draw(main, "tsbHistogramGraph_Click", f =>
                {
                    Put("lstAnaVal", "V2:키")(f);
                    // Five classes of width 5 starting at 150 span 150 to 175, but only cases from
                    // 150 to 171 are counted.
                    string[] fields = { "txtMin", "150", "txtMax", "171", "txtStart", "150", "txtWidth", "5", "txtNum", "5" };
                    for (int i = 0; i < fields.Length; i += 2) TestUtil.Get<TextBox>(f, fields[i]).Text = fields[i + 1];
                });
                var bars = Pts(Pane(w).CurveList.Single()).ToList();
                // Each X is a class midpoint: 150 + 5/2 + 5k.
                Assert.Equal(new[] { 152.5, 157.5, 162.5, 167.5, 172.5 }, bars.Select(p => p.X));
                // The counts 2, 2, 1, 1, 1 take 152 and 152, then 158 and 158, then 161, 165 and
                // 170 one each. So in this setting a value on a class boundary such as 165 or 170
                // falls into the class it starts.
                Assert.Equal(new double[] { 2, 2, 1, 1, 1 }, bars.Select(p => p.Y)); // 173 is above the maximum 171
                // Entries 9 to 13 of the record keep the five class settings typed in the dialog.
                Assert.Equal(new[] { "150", "5", "5", "150", "171" }, main.listGraphs.Single().Skip(9).Take(5));
            });
        }

        [Fact]
        public void Stem_and_leaf_lists_the_leaves_of_each_stem_per_group()
        {
            WithMain(main =>
            {
                // 남자 weights are 45, 48, 55, 60 and 63; 여자 weights are 50, 52 and 47. Tens are
                // stems and units are leaves, listed in ascending order, so 47 leads for 여자 even
                // though it is her last case.
                var w = Draw(main, "tsbStrmAndLeafGraph_Click", Put("lstAnaVal", "V4:몸무게", "lstGroupVal", "V1:성별"));
                // The text is split on both line endings and trimmed, so the check does not depend
                // on the padding or newline style of the text box.
                var lines = w.txtText.Text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None).Select(l => l.Trim()).ToList();
                // Each group opens with a heading line and its stems follow directly beneath it.
                int male = lines.IndexOf("[성별: 남자]"), female = lines.IndexOf("[성별: 여자]");
                Assert.Equal(new[] { "4 | 5 8", "5 | 5", "6 | 0 3" }, lines.Skip(male + 1).Take(3));
                Assert.Equal(new[] { "4 | 7", "5 | 0 2" }, lines.Skip(female + 1).Take(2));
                Assert.Equal(new[] { "06", "1", "V4", "V1" }, main.listGraphs.Single().Take(4));
            });
        }

        [Fact]
        public void Box_graph_draws_minimum_quartiles_median_and_maximum_per_group()
        {
            WithMain(main =>
            {
                // Sorted heights are 152, 152, 165, 170, 173 for 남자 and 158, 158, 161 for 여자. The
                // 여자 Q3 of 159.5 lies midway between 158 and 161.
                var w = Draw(main, "tsbBoxGraph_Click", Put("lstAnaVal", "V2:키", "lstGroupVal", "V1:성별"));
                var boxes = Pane(w).CurveList;
                Assert.Equal(new[] { "남자", "여자" }, boxes.Select(c => c.Label.Text));
                // minimum, Q1 (box bottom), median line, Q3 (box top), maximum
                Func<CurveItem, double[]> five = c => new[] { 16, 0, 6, 2, 10 }.Select(i => c.Points[i].Y).ToArray();
                Assert.Equal(new double[] { 152, 152, 165, 170, 173 }, five(boxes[0]));
                Assert.Equal(new double[] { 158, 158, 158, 159.5, 161 }, five(boxes[1]));
            });
        }

        [Fact]
        public void Line_graph_draws_the_analysis_and_line_variables_as_lines_and_the_stick_variables_as_bars()
        {
            WithMain(main =>
            {
                var w = Draw(main, "tsbLineGraph_Click", f =>
                {
                    // Analysis 키, stick 몸무게, line 성별 and row 반 are filled, and cboCol is set to
                    // its second item.
                    Put("lstAnaVal", "V2:키", "lstStickVal", "V4:몸무게", "lstLineVal", "V1:성별", "lstRowVal", "V3:반")(f);
                    TestUtil.Get<ComboBox>(f, "cboCol").SelectedIndex = 1;
                });
                GraphPane p = Pane(w);
                // Curves come in the order analysis, line, stick: both line variables as LineItem
                // and the stick variable as BarItem.
                Assert.Equal(new[] { "키", "성별", "몸무게" }, p.CurveList.Select(c => c.Label.Text));
                Assert.True(p.CurveList[0] is LineItem && p.CurveList[1] is LineItem && p.CurveList[2] is BarItem);
                // 키 is drawn case by case in row order.
                Assert.Equal(new double[] { 152, 158, 152, 161, 165, 170, 158, 173 }, Pts(p.CurveList[0]).Select(q => q.Y));
                Assert.Equal(45, p.CurveList[2].Points[0].Y);
                Assert.Equal(0, p.YAxis.Scale.Min); // 자료에 맞춤 stops at 0 for data from 1 (성별) up
                // Entries 4 to 7 keep the stick, line and row variables and the cboCol index 1.
                Assert.Equal(new[] { "V4", "V1", "V3", "1" }, main.listGraphs.Single().Skip(4).Take(4));
            });
        }

        [Fact]
        public void Scatter_plot_puts_one_point_per_case_from_the_x_and_y_variables()
        {
            WithMain(main =>
            {
                // lstRowVal supplies X (키) and lstColVal supplies Y (몸무게).
                var w = Draw(main, "tsbScatterGraph_Click", Put("lstRowVal", "V2:키", "lstColVal", "V4:몸무게"));
                var pts = Pts(Pane(w).CurveList.Single()).Select(p => p.X + "," + p.Y).ToList();
                Assert.Equal(8, pts.Count);
                // The eighth case, 173 and 63, comes last, so points follow row order.
                Assert.Equal("173,63", pts[7]);
                Assert.Equal(new[] { "V2", "V4" }, main.listGraphs.Single().Skip(6).Take(2));
            });
        }

        [Fact]
        public void Bubble_graph_sizes_each_bubble_by_the_cases_of_its_pair()
        {
            WithMain(main =>
            {
                // Counting pairs of 성별 and 반 gives (1, 가) 2, (1, 나) 3, (2, 가) 2 and (2, 나) 1. X is
                // the 성별 code, Y is the group's place (가 1, 나 2) and Z is the count.
                var w = Draw(main, "tsbBubbleGraph_Click", Put("lstAnaVal", "V1:성별", "lstGroupVal", "V3:반"));
                var bubbles = Pane(w).CurveList.Select(c => c.Points[0]).Select(p => p.X + "," + p.Y + ":" + p.Z);
                Assert.Equal(new[] { "1,1:2", "1,2:3", "2,1:2", "2,2:1" }, bubbles);
                var sizes = Pane(w).CurveList.Cast<LineItem>().Select(c => c.Symbol.Size).ToList();
                // Symbol size follows Z: 3 cases draw larger than 2, and 2 larger than 1.
                Assert.True(sizes[1] > sizes[0] && sizes[0] > sizes[3]);
                // A second handler, tsbBubble_Click, also opens a bubble window from the same
                // input.
                Assert.NotNull(Draw(main, "tsbBubble_Click", Put("lstAnaVal", "V1:성별", "lstGroupVal", "V3:반")));
            });
        }

        [Fact]
        public void A_saved_project_brings_its_open_graphs_back()
        {
            WithMain(main =>
            {
                Draw(main, "tsbHistogramGraph_Click", f =>
                {
                    Put("lstAnaVal", "V2:키", "lstGroupVal", "V1:성별")(f);
                    string[] fields = { "txtMin", "150", "txtMax", "180", "txtStart", "150", "txtWidth", "10", "txtNum", "3" };
                    for (int i = 0; i < fields.Length; i += 2) TestUtil.Get<TextBox>(f, fields[i]).Text = fields[i + 1];
                    // A grouped histogram with its type changed and a caption containing <, > and
                    // & checks that these settings survive the file.
                    TestUtil.Get<ComboBox>(f, "cboType").SelectedIndex = 1;
                    TestUtil.Get<TextBox>(f, "txtCaption").Text = "키 <반별> & 성별";
                });
                Draw(main, "tsbLineGraph_Click", Put("lstAnaVal", "V2:키", "lstStickVal", "V4:몸무게"));
                // Each record is flattened to one string so the records after loading can be
                // compared whole.
                var saved = main.listGraphs.Select(e => string.Join("|", e)).ToList();
                // The caption is stored at entry 16 with <, > and & taken out, leaving two spaces
                // where " & " stood.
                Assert.Equal("키 반별  성별", main.listGraphs[0][16]);
                string path = Path.Combine(TestUtil.NewFolder(), "graph.xml");
                TestUtil.Call(main, "SaveFile", path, 5);
                // Closing every window empties listGraphs, so whatever is found after LoadFile
                // comes from the file.
                foreach (var w in Application.OpenForms.OfType<GraphWindow>().ToList()) w.Close();
                Assert.Empty(main.listGraphs);

                TestUtil.Call(main, "LoadFile", path, 4);
                Assert.Equal(saved, main.listGraphs.Select(e => string.Join("|", e)));
                // The histogram is found by its code 07, and its title is the stored caption, not
                // the typed one.
                var hist = Application.OpenForms.OfType<GraphWindow>().Single(w => w.entry[0] == "07");
                Assert.Equal("키 반별  성별", hist.Text);
                // Grouping by 성별 gives one pane per group. Unlike the histogram test above, 170
                // falls into the second class here, not the third.
                Assert.Equal(new double[] { 2, 2, 1 }, Pts(Pane(hist, 0).CurveList[0]).Select(p => p.Y)); // 남자: (150,160], (160,170], (170,180]
                // 여자 heights 158, 158 and 161 give 2, 1 and 0.
                Assert.Equal(new double[] { 2, 1, 0 }, Pts(Pane(hist, 1).CurveList[0]).Select(p => p.Y));
            });
        }

        [Fact]
        public void The_dialogs_tell_what_is_missing_or_not_a_number()
        {
            WithMain(main =>
            {
                var messages = new List<string>();
                // Four inputs are each refused with a message and no window: an empty dialog, a
                // text variable for a box graph, a scatter plot with only X, and a class width of
                // 0.
                Assert.Null(Draw(main, "tsbBarGraph_Click", f => { }, messages));
                Assert.Null(Draw(main, "tsbBoxGraph_Click", Put("lstAnaVal", "V3:반"), messages));
                Assert.Null(Draw(main, "tsbScatterGraph_Click", Put("lstRowVal", "V2:키"), messages));
                Assert.Null(Draw(main, "tsbHistogramGraph_Click", f =>
                {
                    Put("lstAnaVal", "V2:키")(f);
                    string[] fields = { "txtMin", "150", "txtMax", "180", "txtStart", "150", "txtWidth", "0", "txtNum", "3" };
                    for (int i = 0; i < fields.Length; i += 2) TestUtil.Get<TextBox>(f, fields[i]).Text = fields[i + 1];
                }, messages));
                Assert.Equal(new[]
                {
                    "분석변수를 선택하세요.",
                    "'반' 변수에 문자 자료가 있습니다.\r\n숫자 자료인 변수를 선택하세요.",
                    "Y축 변수를 선택하세요.",
                    "계급 크기는 0보다 크고, 계급 수는 1에서 100 사이의 정수,\r\n최솟값은 최댓값보다 크지 않아야 합니다.",
                }, messages);
                // No refused dialog leaves a record behind.
                Assert.Empty(main.listGraphs);
            });
        }
    }
}
