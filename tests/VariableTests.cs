/*
 * These xUnit tests drive the main form's variable tools the way its own click handlers do. Each
 * test builds a frm_Main, writes variable names and values into its data and variable grids, and
 * starts a handler through TestUtil.Call. TestUtil.Answering fills in and presses the modal dialog
 * that opens, and it collects the texts of any message boxes that a press raises. The assertions
 * then read the grids back, and some tests also check that value labels survive a SaveFile then
 * LoadFile round trip.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Tongrami.Conversion;
using unvell.ReoGrid;
using Xunit;

namespace Tongrami.Tests
{
    public class VariableTests
    {
        /// <summary>
        /// Puts the name in data row 0 and in variable-grid row col, column 0. It marks column 4
        /// with the type text the tools expect, and writes values to data rows 1 onward, so
        /// values[0] lands in row 1.
        /// </summary>
        static void Name(frm_Main main, int col, string name, params string[] values)
        {
            main.rgc_Data.CurrentWorksheet[0, col] = name;
            main.rgc_Variable.CurrentWorksheet[col, 0] = name;
            main.rgc_Variable.CurrentWorksheet[col, 4] = "연속형";
            for (int i = 0; i < values.Length; i++)
                main.rgc_Data.CurrentWorksheet[i + 1, col] = values[i];
        }

        /// <summary>
        /// Buttons are fetched by field name and clicked, so a dialog's click handler and its
        /// validation run as they would for a user.
        /// </summary>
        static void Press(Form f, string button)
        {
            TestUtil.Get<Button>(f, button).PerformClick();
        }

        [Fact]
        public void Value_labels_set_in_variable_setting_reach_the_variable_grid_and_survive_save_and_open()
        {
            using (var main = new frm_Main())
            {
                Worksheet data = main.rgc_Data.CurrentWorksheet;
                Worksheet vars = main.rgc_Variable.CurrentWorksheet;
                Name(main, 0, "성별", "1", "2", "1");

                // This handler is called with no focus set, and the dialog still opens on the
                // first variable, showing V1. The two value rows come from the distinct values 1
                // and 2 among 1, 2, 1. Choosing index 1 in comboBox1 changes the type text in
                // column 4. That is why the later assertion expects 문자형 there and not the 연속형
                // written by Name.
                List<string> messages = TestUtil.Answering(() => TestUtil.Call(main, "lbEditSet_Click", null, EventArgs.Empty), f =>
                {
                    var frm = (Valiable_Setting)f;
                    Worksheet values = frm.ReoValueName.CurrentWorksheet;
                    Assert.Equal("V1", frm.textBox2.Text);
                    Assert.Equal("연속형", frm.comboBox1.Text);
                    Assert.Equal(2, values.RowCount);
                    values[0, 2] = "남자";
                    values[1, 2] = "여자";
                    frm.textBox1.Text = "gender";
                    frm.textBox3.Text = "학생의 성별";
                    frm.textBox4.Text = "명목";
                    frm.comboBox1.SelectedIndex = 1;
                    Press(frm, "btnOk");
                });

                Assert.Empty(messages);
                Assert.Equal("gender", data.Cells[0, 0].Data);
                Assert.Equal("gender", vars.Cells[0, 0].Data);
                // Labels typed beside each value are stored as one string of value:label pairs
                // joined by '/'.
                Assert.Equal("1:남자/2:여자", vars.Cells[0, 1].Data);
                Assert.Equal("학생의 성별", vars.Cells[0, 2].Data);
                Assert.Equal("명목", vars.Cells[0, 3].Data);
                Assert.Equal("문자형", vars.Cells[0, 4].Data);

                string path = Path.Combine(TestUtil.NewFolder(), "paramsetting.txt");
                // The label cell is cleared between save and load, so the assertion after LoadFile
                // can only pass if the labels were read back from the file.
                TestUtil.Call(main, "SaveFile", path, 4);
                vars[0, 1] = null;
                TestUtil.Call(main, "LoadFile", path, 2);
                Assert.Equal("1:남자/2:여자", vars.Cells[0, 1].Data);
            }
        }

        [Fact]
        public void Variable_setting_opens_on_a_text_variable_from_each_entry()
        {
            using (var main = new frm_Main())
            {
                Name(main, 0, "성별", "여", "남", "여");
                main.rgc_Data.CurrentWorksheet.FocusPos = new CellPosition(0, 0);
                var click = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
                // The same dialog is reached from the toolbar handler and from clicks on either
                // grid. Each entry is checked in turn against the focused data column.
                foreach (Action open in new Action[] { () => TestUtil.Call(main, "lbEditSet_Click", null, EventArgs.Empty),
                    () => TestUtil.Call(main, "rgc_Variable_MouseClick", null, click), () => TestUtil.Call(main, "rgc_Data_MouseClick", null, click) })
                {
                    var shown = new List<object>();
                    TestUtil.Answering(open, f => { Worksheet values = ((Valiable_Setting)f).ReoValueName.CurrentWorksheet; shown.Add(values.GetCellData(0, 0)); shown.Add(values.GetCellData(1, 0)); });
                    // Values 여, 남, 여 are listed once each and in ascending order, so 남 comes
                    // before 여.
                    Assert.Equal(new object[] { "남", "여" }, shown);
                }
            }
        }

        [Fact]
        public void Seventeen_value_labels_survive_save_and_open()
        {
            using (var main = new frm_Main())
            {
                Worksheet vars = main.rgc_Variable.CurrentWorksheet;
                Name(main, 0, "번호", Enumerable.Range(1, 17).Select(n => n.ToString()).ToArray());
                string[] labels = Enumerable.Range(1, 17).Select(n => n + ":L" + n).ToArray();
                vars[0, 1] = string.Join("/", labels);
                string path = Path.Combine(TestUtil.NewFolder(), "paramsetting.txt");
                TestUtil.Call(main, "SaveFile", path, 4);
                vars[0, 1] = null;
                TestUtil.Call(main, "LoadFile", path, 2);
                // Both sides are sorted before comparing, so a round trip may change the order of
                // the 17 pairs but must keep every one.
                Assert.Equal(labels.OrderBy(x => x), vars.Cells[0, 1].Data.ToString().Split('/').OrderBy(x => x));
            }
        }

        [Fact]
        public void Variable_setting_refuses_an_empty_name_and_reserved_characters_and_cancel_changes_nothing()
        {
            using (var main = new frm_Main())
            {
                Worksheet data = main.rgc_Data.CurrentWorksheet;
                Worksheet vars = main.rgc_Variable.CurrentWorksheet;
                Name(main, 1, "키", "170", "165");
                data.FocusPos = new CellPosition(0, 1);

                // The answer callback also receives each message box the dialog raises. That is
                // why it returns early on any form that is not a Valiable_Setting.
                List<string> messages = TestUtil.Answering(() => TestUtil.Call(main, "rgc_Data_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)), f =>
                {
                    var frm = f as Valiable_Setting;
                    if (frm == null) return;
                    Assert.Equal("키", frm.textBox1.Text);
                    // A name made only of a space is rejected like an empty one. The next press is
                    // then rejected for the '/' inside the label 1/2.
                    frm.textBox1.Text = " ";
                    Press(frm, "btnOk");
                    frm.textBox1.Text = "신장";
                    frm.ReoValueName.CurrentWorksheet[0, 2] = "1/2";
                    Press(frm, "btnOk");
                    // Cancel after two refused presses must leave the name, labels and description
                    // as they were. The assertions check this.
                    Press(frm, "btnCancel");
                });

                Assert.Equal(new[] { "변수명을 입력해 주세요.", "변수명, 변수설명, 측정수준, 변숫값명에는\r\n, : / [ ] 를 쓸 수 없습니다." }, messages);
                Assert.Equal("키", data.Cells[0, 1].Data);
                Assert.Equal("키", vars.Cells[1, 0].Data);
                Assert.Null(vars.Cells[1, 1].Data);
                Assert.Null(vars.Cells[1, 2].Data);
            }
        }

        [Fact]
        public void Variable_calculation_writes_the_expression_of_each_row_as_a_new_variable()
        {
            using (var main = new frm_Main())
            {
                Worksheet data = main.rgc_Data.CurrentWorksheet;
                Worksheet vars = main.rgc_Variable.CurrentWorksheet;
                Name(main, 0, "x", "10", "4", "7");
                Name(main, 1, "y", "2", "3");

                // Choosing a variable in cboSelVal and pressing operator keys through btn_Click
                // builds the expression text. Picking V1:x then minus gives V1-, and picking V2:y,
                // plus and 3 completes V1-V2+3.
                List<string> messages = TestUtil.Answering(() => TestUtil.Call(main, "lbVarCal_Click", null, EventArgs.Empty), f =>
                {
                    ComboBox sel = TestUtil.Get<ComboBox>(f, "cboSelVal");
                    Action<string> key = b => TestUtil.Call(f, "btn_Click", TestUtil.Get<Button>(f, b), null);
                    sel.SelectedItem = "V1:x";
                    key("btnMinus");
                    sel.SelectedItem = "V2:y";
                    key("btnPlus");
                    key("btnNum3");
                    Assert.Equal("V1-V2+3", TestUtil.Get<TextBox>(f, "txtCal").Text);
                    TestUtil.Get<ComboBox>(f, "cboNewVal").SelectedItem = "V3:V3";
                    TestUtil.Get<TextBox>(f, "txtNewValName").Text = "z";
                    Press(f, "btnOK");
                });

                Assert.Empty(messages);
                Assert.Equal("z", data.Cells[0, 2].Data);
                // Row 1 gives 10-2+3 = 11 and row 2 gives 4-3+3 = 4. Row 3 has x = 7 but no y, so
                // its result cell is left empty.
                Assert.Equal("11", data.Cells[1, 2].Data);
                Assert.Equal("4", data.Cells[2, 2].Data);
                Assert.Null(data.Cells[3, 2].Data);
                Assert.Equal("z", vars.Cells[2, 0].Data);
                Assert.Equal("연속형", vars.Cells[2, 4].Data);

                // A quotient printed in exponent form (5E-06) is still taken by the next step.
                TestUtil.Answering(() => TestUtil.Call(main, "lbVarCal_Click", null, EventArgs.Empty), f =>
                {
                    TestUtil.Get<TextBox>(f, "txtCal").Text = "V1/V2/1000000+1";
                    TestUtil.Get<ComboBox>(f, "cboNewVal").SelectedItem = "V4:V4";
                    TestUtil.Get<TextBox>(f, "txtNewValName").Text = "w";
                    Press(f, "btnOK");
                });
                // Row 1 gives 10/2/1000000 = 0.000005, and adding 1 yields 1.000005 in the new
                // column.
                Assert.Equal("1.000005", data.Cells[1, 3].Data);
            }
        }

        [Fact]
        public void Variable_calculation_refuses_missing_inputs_and_columns_out_of_range()
        {
            using (var main = new frm_Main())
            {
                Name(main, 0, "x", "1");

                // The presses run in the order of the checks. First come a missing new column, a
                // missing expression and a missing name. Then come V99 and V100, both beyond the
                // single filled column, so the last two messages are the same.
                List<string> messages = TestUtil.Answering(() => TestUtil.Call(main, "lbVarCal_Click", null, EventArgs.Empty), f =>
                {
                    if (!(f is Section_ValCal)) return;
                    TextBox cal = TestUtil.Get<TextBox>(f, "txtCal");
                    Press(f, "btnOK");
                    TestUtil.Get<ComboBox>(f, "cboNewVal").SelectedItem = "V2:V2";
                    Press(f, "btnOK");
                    cal.Text = "V99*2";
                    Press(f, "btnOK");
                    TestUtil.Get<TextBox>(f, "txtNewValName").Text = "z";
                    Press(f, "btnOK");
                    cal.Text = "V100*2";
                    Press(f, "btnOK");
                    Press(f, "btnClose");
                });

                Assert.Equal(new[] { "새변수를 선택해야 합니다.", "연관식은 입력해야 합니다.", "새변수명을 작성해주세요.", "계산식에 포함된 열이 범위를 초과하였습니다.", "계산식에 포함된 열이 범위를 초과하였습니다." }, messages);
                // After five refused presses and a close, no column was written.
                Assert.Null(main.rgc_Data.CurrentWorksheet.Cells[0, 1].Data);
            }
        }

        [Fact]
        public void Interval_conversion_writes_the_interval_codes_by_width_and_by_number_of_intervals()
        {
            using (var main = new frm_Main())
            {
                Worksheet data = main.rgc_Data.CurrentWorksheet;
                Worksheet vars = main.rgc_Variable.CurrentWorksheet;
                Name(main, 0, "점수", "55", "60", "72", "", "89.5", "100");
                // Selecting the variable fills txtStart with its minimum, 55. The test then lowers
                // the start to 50 before choosing width or count mode.
                Action<Form, bool, string, string, string> convert = (f, byWidth, size, col, name) =>
                {
                    TestUtil.Get<ComboBox>(f, "cboSelVal").SelectedItem = "V1:점수";
                    Assert.Equal("55", TestUtil.Get<TextBox>(f, "txtStart").Text);
                    TestUtil.Get<TextBox>(f, "txtStart").Text = "50";
                    TestUtil.Get<RadioButton>(f, byWidth ? "raWidth" : "raNum").Checked = true;
                    TestUtil.Get<TextBox>(f, byWidth ? "txtWidth" : "txtNum").Text = size;
                    TestUtil.Get<ComboBox>(f, "cboNewVal").SelectedItem = col;
                    TestUtil.Get<TextBox>(f, "txtNewValName").Text = name;
                    Press(f, "btnOK");
                };

                Assert.Empty(TestUtil.Answering(() => TestUtil.Call(main, "lbSelcon_Click", null, EventArgs.Empty), f => convert(f, true, "10", "V2:V2", "점수구간")));
                Assert.Empty(TestUtil.Answering(() => TestUtil.Call(main, "lbSelcon_Click", null, EventArgs.Empty), f => convert(f, false, "2", "V3:V3", "상하")));

                // The width is 10 from a start of 50. This gives 55 → 1, 60 → 2, 72 → 3 and 89.5 →
                // 4, and the blank row stays blank. 100 is (100-50)/10 = 5 widths up, so it gets
                // code 6 and the interval 100~110.
                Assert.Equal(new object[] { "점수구간", "1", "2", "3", null, "4", "6" }, new[] { data.Cells[0, 1].Data, data.Cells[1, 1].Data, data.Cells[2, 1].Data, data.Cells[3, 1].Data, data.Cells[4, 1].Data, data.Cells[5, 1].Data, data.Cells[6, 1].Data });
                // Two intervals from 50 up to the maximum 100 are each 25 wide. 55, 60 and 72 get
                // code 1 and 89.5 gets code 2. The maximum, 100, also gets 2, the last interval,
                // not a third code.
                Assert.Equal(new object[] { "상하", "1", "1", "1", null, "2", "2" }, new[] { data.Cells[0, 2].Data, data.Cells[1, 2].Data, data.Cells[2, 2].Data, data.Cells[3, 2].Data, data.Cells[4, 2].Data, data.Cells[5, 2].Data, data.Cells[6, 2].Data });
                Assert.Equal("점수구간", vars.Cells[1, 0].Data);
                Assert.Equal("연속형", vars.Cells[1, 4].Data);
                Assert.Equal("1:50~60/2:60~70/3:70~80/4:80~90/5:90~100/6:100~110", vars.Cells[1, 1].Data);
                Assert.Equal("1:50~75/2:75~100", vars.Cells[2, 1].Data);
            }
        }

        [Fact]
        public void Interval_conversion_refuses_incomplete_or_unusable_settings()
        {
            using (var main = new frm_Main())
            {
                Name(main, 0, "점수", "55", "60");
                Name(main, 1, "비고", "상", "중");
                Name(main, 2, "빈칸");

                // The checks fire in this order: a missing source variable, a missing new column,
                // then a missing name. After those come a non-numeric start, then a width that is
                // not above 0. Next, a start of 60 above the minimum of 55 is refused. A width of
                // 0.01 from 50 over the range up to 60 gives 1000 intervals, more than 100. A
                // count that is not a whole number is refused, and so is an empty column.
                List<string> messages = TestUtil.Answering(() => TestUtil.Call(main, "lbSelcon_Click", null, EventArgs.Empty), f =>
                {
                    if (!(f is Section_Conversion)) return;
                    ComboBox sel = TestUtil.Get<ComboBox>(f, "cboSelVal");
                    TextBox start = TestUtil.Get<TextBox>(f, "txtStart");
                    TextBox width = TestUtil.Get<TextBox>(f, "txtWidth");
                    Press(f, "btnOK");
                    sel.SelectedItem = "V1:점수";
                    Press(f, "btnOK");
                    TestUtil.Get<ComboBox>(f, "cboNewVal").SelectedItem = "V4:V4";
                    Press(f, "btnOK");
                    TestUtil.Get<TextBox>(f, "txtNewValName").Text = "구간";
                    start.Text = "오십";
                    Press(f, "btnOK");
                    start.Text = "60";
                    width.Text = "0";
                    Press(f, "btnOK");
                    width.Text = "5";
                    Press(f, "btnOK");
                    start.Text = "50";
                    width.Text = "0.01";
                    Press(f, "btnOK");
                    TestUtil.Get<RadioButton>(f, "raNum").Checked = true;
                    TestUtil.Get<TextBox>(f, "txtNum").Text = "1.5";
                    Press(f, "btnOK");
                    sel.SelectedItem = "V3:빈칸";
                    TestUtil.Get<TextBox>(f, "txtNum").Text = "2";
                    Press(f, "btnOK");
                    // No OK is pressed after this selection, yet the last expected message is
                    // raised. So choosing a column with non-numeric data is refused as soon as it
                    // is selected.
                    sel.SelectedItem = "V2:비고";
                    Press(f, "btnClose");
                });

                Assert.Equal(new[] { "변수를 선택해야 합니다.", "새변수를 선택해야 합니다.", "새변수명을 작성해주세요.", "시작값을 숫자로 입력해 주세요.",
                    "구간 너비를 0보다 큰 숫자로 입력해 주세요.", "시작값은 최솟값보다 클 수 없습니다.",
                    "구간이 100개를 넘습니다.\r\n구간 너비나 개수를 다시 정해 주세요.", "구간 개수를 1 이상의 정수로 입력해 주세요.",
                    "선택한 변수에 자료가 없습니다.", "숫자가 아닌 자료가 있습니다." }, messages);
                Assert.Null(main.rgc_Data.CurrentWorksheet.Cells[0, 3].Data);
            }
        }
    }
}
