/*
 * Tests that drive the main window and its dialogs through private handlers reached by name, then
 * read the data grid (rgc_Data) and the variable grid (rgc_Variable). The data sheet holds
 * variable names in row 0 and values below; the variable sheet holds one row per data column, with
 * the name in column 0, value labels in 1, a label in 2 and a type in 4. They cover saving and
 * reopening .tong projects, saving .xlsx, loading .xls written with NPOI, the messages shown for
 * missing input, new-file confirmation, row and column insert and delete, and random data.
 * Renaming any handler, control or field named in a string here breaks these tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LiveSwitch.TextControl;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using unvell.ReoGrid;
using Xunit;

namespace Tongrami.Tests
{
    public class FileTests
    {
        /// <summary>Types the path into Mono's file dialog and presses Open, as a user would.</summary>
        static void OpenFile(Form dialog, string path)
        {
            // The combo box is taken by its position and the button by its caption, so this
            // depends on the order and text of the dialog's controls.
            dialog.Controls.OfType<ComboBox>().ElementAt(1).Text = path;
            dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
        }

        static void SaveAs(Form dialog, string folder, string name, bool excel)
        {
            // Dialogs other than frm_Save are left alone, so this can be passed as the answer for
            // every dialog that appears during a save.
            var save = dialog as frm_Save;
            if (save == null) return;
            TestUtil.Get<Label>(save, "lbl_Path").Text = folder;
            TestUtil.Get<TextBox>(save, "txt_FileName").Text = name;
            // The Excel choice produces a .xlsx file (the tests open "설문.xlsx"); the other choice
            // produces a .tong project.
            TestUtil.Get<RadioButton>(save, excel ? "raExcelSave" : "raTongSave").Checked = true;
            TestUtil.Call(save, "btnOk_Click", null, EventArgs.Empty);
        }

        static void PutSurvey(frm_Main main)
        {
            // Three data rows for two variables; column 3 of the variable sheet and the second
            // variable's labels stay empty on purpose, so a reload must keep them empty.
            Worksheet ws = main.rgc_Data.CurrentWorksheet;
            Worksheet vs = main.rgc_Variable.CurrentWorksheet;
            ws[0, 0] = "성별"; ws[1, 0] = "1"; ws[2, 0] = "2"; ws[3, 0] = "1";
            ws[0, 1] = "키"; ws[1, 1] = "170"; ws[2, 1] = "158"; ws[3, 1] = "181";
            vs[0, 0] = "성별"; vs[0, 1] = "1:남자/2:여자"; vs[0, 2] = "학생 성별"; vs[0, 4] = "연속형";
            vs[1, 0] = "키"; vs[1, 4] = "연속형";
        }

        [Fact]
        public void A_saved_project_opens_again_with_data_names_types_labels_and_note()
        {
            string folder = TestUtil.NewFolder();
            using (var main = new frm_Main())
            {
                PutSurvey(main);
                // A comma in a number is written as plain text; 1006 expects the same string back,
                // not a number, and expects the empty variable cell to come back as null.
                main.rgc_Data.CurrentWorksheet[4, 1] = "170,5";
                // The note is set as a whole HTML document; after reopening, only the body's inner
                // text is compared.
                TestUtil.Get<Editor>(main, "Edt_Dcument").Html = "<body>키는 cm 단위</body>";
                TestUtil.Answering(() => TestUtil.Call(main, "toolStripSaveFile_Click", null, EventArgs.Empty), f => SaveAs(f, folder, "설문", false));
            }
            Assert.True(File.Exists(Path.Combine(folder, "설문.tong")));

            using (var main = new frm_Main())
            {
                TestUtil.Answering(() => TestUtil.Call(main, "toolStripCallFile_Click", null, EventArgs.Empty), f => OpenFile(f, Path.Combine(folder, "설문.tong")));
                Worksheet ws = main.rgc_Data.CurrentWorksheet;
                Worksheet vs = main.rgc_Variable.CurrentWorksheet;
                // GetCellData is compared here, so data saved as text must come back as strings,
                // not as numbers.
                Assert.Equal(new object[] { "성별", "2", "키", "181" }, new[] { ws.GetCellData(0, 0), ws.GetCellData(2, 0), ws.GetCellData(0, 1), ws.GetCellData(3, 1) });
                Assert.Equal(new object[] { "1:남자/2:여자", "학생 성별", "연속형", "키" }, new[] { vs.GetCellData(0, 1), vs.GetCellData(0, 2), vs.GetCellData(0, 4), vs.GetCellData(1, 0) });
                Assert.Equal(new object[] { "170,5", null }, new[] { ws.GetCellData(4, 1), vs.GetCellData(1, 1) });
                Assert.Equal("키는 cm 단위", TestUtil.Get<Editor>(main, "Edt_Dcument").BodyHtml);
            }
        }

        [Fact]
        public void Saving_needs_variable_names_and_data()
        {
            using (var main = new frm_Main())
            {
                Action save = () => TestUtil.Call(main, "toolStripSaveFile_Click", null, EventArgs.Empty);
                // With both sheets empty, only the missing-names message appears; once a name is
                // present, the missing-data message follows, so the names are checked before the
                // data.
                Assert.Equal(new[] { "저장할 변수명이 없습니다." }, TestUtil.Answering(save));
                main.rgc_Data.CurrentWorksheet[0, 0] = "키";
                Assert.Equal(new[] { "저장할 데이터가 없습니다." }, TestUtil.Answering(save));
            }
        }

        [Fact]
        public void Excel_workbooks_saved_as_xlsx_or_written_as_xls_load_with_their_variables()
        {
            string folder = TestUtil.NewFolder();
            using (var main = new frm_Main())
            {
                PutSurvey(main);
                TestUtil.Answering(() => TestUtil.Call(main, "toolStripSaveFile_Click", null, EventArgs.Empty), f => SaveAs(f, folder, "설문", true));
            }
            // HSSFWorkbook writes the older .xls format; 61.5 and 70 are stored as numeric cells,
            // not as text.
            IWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("자료");
            sheet.CreateRow(0).CreateCell(0).SetCellValue("몸무게");
            sheet.CreateRow(1).CreateCell(0).SetCellValue(61.5);
            sheet.CreateRow(2).CreateCell(0).SetCellValue(70);
            using (var file = File.Create(Path.Combine(folder, "몸무게.xls"))) book.Write(file);

            foreach (string name in new[] { "설문.xlsx", "몸무게.xls" })
            {
                using (var main = new frm_Main())
                {
                    TestUtil.Answering(() => TestUtil.Call(main, "toolStripCallFile_Click", null, EventArgs.Empty), f => OpenFile(f, Path.Combine(folder, name)));
                    Worksheet ws = main.rgc_Data.CurrentWorksheet;
                    Worksheet vs = main.rgc_Variable.CurrentWorksheet;
                    if (name.EndsWith("xlsx"))
                    {
                        // GetCellText is used here because cells read back from Excel may hold
                        // numbers rather than the strings typed in.
                        Assert.Equal(new[] { "성별", "2", "키", "181" }, new[] { ws.GetCellText(0, 0), ws.GetCellText(2, 0), ws.GetCellText(0, 1), ws.GetCellText(3, 1) });
                        Assert.Equal(new object[] { "성별", "연속형", "키" }, new[] { vs.GetCellData(0, 0), vs.GetCellData(0, 4), vs.GetCellData(1, 0) });
                    }
                    else
                    {
                        // A whole number such as 70 must be shown as "70". The variable sheet is
                        // filled from the names in row 0.
                        Assert.Equal(new[] { "몸무게", "61.5", "70" }, new[] { ws.GetCellText(0, 0), ws.GetCellText(1, 0), ws.GetCellText(2, 0) });
                        Assert.Equal("몸무게", vs.GetCellData(0, 0));
                    }
                }
            }
        }

        /// <summary>Opens path from 불러오기 and from 예제파일, each in a fresh main window, and checks the data grid.</summary>
        static void OpenFromBothEntries(string path, params string[] cells)
        {
            // Both ways of opening a file must give the same result.
            foreach (string entry in new[] { "toolStripCallFile_Click", "TsbExFileOpen_Click" })
            {
                using (var main = new frm_Main())
                {
                    // Message dialogs get no answer; only the file dialog is given the path, and
                    // the run must report no message at all.
                    Assert.Empty(TestUtil.Answering(() => TestUtil.Call(main, entry, null, EventArgs.Empty), f => { if (!(f is frm_ComMessage)) OpenFile(f, path); }));
                    Worksheet ws = main.rgc_Data.CurrentWorksheet;
                    // The order is the names row first, then the first data row: for xy.xls that
                    // gives x, y, 3 and 4.
                    Assert.Equal(cells, new[] { ws.GetCellText(0, 0), ws.GetCellText(0, 1), ws.GetCellText(1, 0), ws.GetCellText(1, 1) });
                    Assert.Equal(cells[0], main.rgc_Variable.CurrentWorksheet.GetCellData(0, 0));
                }
            }
        }

        [Fact]
        public void An_xls_with_one_letter_names_and_one_data_row_loads()
        {
            IWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("자료");
            IRow names = sheet.CreateRow(0), values = sheet.CreateRow(1);
            names.CreateCell(0).SetCellValue("x"); names.CreateCell(1).SetCellValue("y");
            // One data row under one-letter names is the smallest sheet the loader is expected to
            // take.
            values.CreateCell(0).SetCellValue(3); values.CreateCell(1).SetCellValue(4);
            string path = Path.Combine(TestUtil.NewFolder(), "xy.xls");
            using (var file = File.Create(path)) book.Write(file);
            OpenFromBothEntries(path, "x", "y", "3", "4");
        }

        [Fact]
        public void An_upper_case_XLSX_loads()
        {
            string folder = TestUtil.NewFolder();
            using (var main = new frm_Main())
            {
                PutSurvey(main);
                TestUtil.Answering(() => TestUtil.Call(main, "toolStripSaveFile_Click", null, EventArgs.Empty), f => SaveAs(f, folder, "survey", true));
            }
            // The rename changes only the case of the name and extension, so loading must not
            // depend on a lower-case ".xlsx".
            File.Move(Path.Combine(folder, "survey.xlsx"), Path.Combine(folder, "SURVEY.XLSX"));
            // The expected cells are the two names and the first data row from PutSurvey.
            OpenFromBothEntries(Path.Combine(folder, "SURVEY.XLSX"), "성별", "키", "1", "170");
        }

        [Fact]
        public void The_example_project_opens()
        {
            using (var main = new frm_Main())
            {
                // The first .tong file in the "예제파일" folder next to the program's assembly is
                // used; First throws if there is none.
                string example = Directory.GetFiles(Path.Combine(Path.GetDirectoryName(typeof(frm_Main).Assembly.Location), "예제파일"), "*.tong").First();
                TestUtil.Answering(() => TestUtil.Call(main, "TsbExFileOpen_Click", null, EventArgs.Empty), f => OpenFile(f, example));
                // The two counts are read only after DataCheck has run, and both must be above
                // zero.
                TestUtil.Call(main, "DataCheck");
                Assert.True(TestUtil.Get<int>(main, "NamedColumnCount") > 0);
                Assert.True(TestUtil.Get<int>(main, "DataCellCount") > 0);
            }
        }

        [Fact]
        public void New_file_clears_the_grids_and_note_only_when_confirmed()
        {
            using (var main = new frm_Main())
            {
                PutSurvey(main);
                // The form's own list is held, so the asserts below see changes the form makes to
                // it.
                var analysed = TestUtil.Get<System.Collections.Generic.List<string>>(main, "Anallist");
                analysed.Add("V2");
                Action newFile = () => TestUtil.Call(main, "toolStripNewFile_Click", null, EventArgs.Empty);
                // With no answer given, the confirmation is not accepted, and neither the grid nor
                // the list may change.
                TestUtil.Answering(newFile);
                Assert.Equal("성별", main.rgc_Data.CurrentWorksheet.GetCellData(0, 0));
                Assert.Equal(new[] { "V2" }, analysed);

                // Pressing OK on the confirmation clears both grids and the list.
                TestUtil.Answering(newFile, f => ((frm_ComMessage)f).btnOk.PerformClick());
                Assert.Null(main.rgc_Data.CurrentWorksheet.GetCellData(0, 0));
                Assert.Null(main.rgc_Variable.CurrentWorksheet.GetCellData(0, 1));
                Assert.Empty(analysed);
                // After a new file, column 29 is headed "V30", that is "V" plus the one-based
                // column number.
                Assert.Equal("V30", main.rgc_Data.CurrentWorksheet.ColumnHeaders[29].Text);
            }
        }

        [Fact]
        public void Rows_and_columns_insert_and_delete_at_the_selection_keeping_variables_in_step()
        {
            using (var main = new frm_Main())
            {
                PutSurvey(main);
                Worksheet ws = main.rgc_Data.CurrentWorksheet;
                Worksheet vs = main.rgc_Variable.CurrentWorksheet;

                // With the focus on row 2, the insert puts an empty row there, so the "2" moves to
                // row 3; the delete at the same focus removes that empty row again.
                ws.FocusPos = new CellPosition(2, 0);
                TestUtil.Call(main, "OnLineInsert", null, EventArgs.Empty);
                Assert.Equal(new object[] { "1", null, "2" }, new[] { ws.GetCellData(1, 0), ws.GetCellData(2, 0), ws.GetCellData(3, 0) });
                TestUtil.Call(main, "OnLineDelete", null, EventArgs.Empty);
                Assert.Equal(new object[] { "1", "2", "1" }, new[] { ws.GetCellData(1, 0), ws.GetCellData(2, 0), ws.GetCellData(3, 0) });

                ws.FocusPos = new CellPosition(1, 0);
                // Inserting at column 0 moves "성별" to column 1 and, in step, moves its variable
                // row from 0 to 1, leaving row 0 empty in both sheets.
                TestUtil.Call(main, "OnColumnInsert", null, EventArgs.Empty);
                Assert.Equal(new object[] { null, "성별", null, "성별" }, new[] { ws.GetCellData(0, 0), ws.GetCellData(0, 1), vs.GetCellData(0, 0), vs.GetCellData(1, 0) });
                Assert.Equal(30, ws.ColumnCount);
                // Headers are renumbered after the insert, so column 1 reads "V2".
                Assert.Equal("V2", ws.ColumnHeaders[1].Text);

                // Deleting column 1 removes "성별", so "키" moves from column 2 to 1, and its
                // variable row moves with it; row header 0 of the variable sheet still reads "V1".
                ws.FocusPos = new CellPosition(1, 1);
                TestUtil.Call(main, "OnColumnDelete", null, EventArgs.Empty);
                Assert.Equal(new object[] { null, "키", null, "키" }, new[] { ws.GetCellData(0, 0), ws.GetCellData(0, 1), vs.GetCellData(0, 0), vs.GetCellData(1, 0) });
                Assert.Equal("V1", vs.RowHeaders[0].Text);
            }
        }

        static frm_Random_New OpenRandom(frm_Main main)
        {
            // The handler does not return the form it opens, so the last open frm_Random_New is
            // taken as the one just shown.
            TestUtil.Call(main, "tsbRandomCreate_Click", null, EventArgs.Empty);
            return Application.OpenForms.OfType<frm_Random_New>().Last();
        }

        static void Fill(Form form, params string[] fieldsAndTexts)
        {
            for (int i = 0; i < fieldsAndTexts.Length; i += 2)
            {
                Control c = TestUtil.Get<Control>(form, fieldsAndTexts[i]);
                // Combo boxes are set through SelectedItem, so the text must match an item
                // exactly; other controls get their Text.
                if (c is ComboBox) ((ComboBox)c).SelectedItem = fieldsAndTexts[i + 1];
                else c.Text = fieldsAndTexts[i + 1];
            }
        }

        [Fact]
        public void Random_data_fills_the_chosen_column_in_both_modes()
        {
            using (var main = new frm_Main())
            {
                Worksheet ws = main.rgc_Data.CurrentWorksheet;
                frm_Random_New random = OpenRandom(main);
                // Rows 2 to 6 are taken as sheet rows as they stand: row 1 stays empty and so does
                // row 7, and every value lies in 1 to 6 inclusive. Column V2 is index 1, and its
                // name goes to row 1 of the variable sheet.
                Fill(random, "cbSel", "V2", "txtValName", "주사위", "txtRowStart", "2", "txtRowEnd", "6", "txtDataStart", "1", "txtDataEnd", "6");
                TestUtil.Call(random, "btnOk_Click", null, EventArgs.Empty);
                Assert.Equal("주사위", ws.GetCellData(0, 1));
                Assert.Null(ws.GetCellData(1, 1));
                Assert.All(Enumerable.Range(2, 5), r => Assert.InRange(Convert.ToInt32(ws.GetCellData(r, 1)), 1, 6));
                Assert.Null(ws.GetCellData(7, 1));
                Assert.Equal("주사위", main.rgc_Variable.CurrentWorksheet.GetCellData(1, 0));

                random = OpenRandom(main);
                // This switches the form to the normal-distribution mode, which fills rows 1 to
                // 400 under the name.
                TestUtil.Call(random, "pic_NormalDis_Click", null, EventArgs.Empty);
                Fill(random, "cbSel", "V3", "txtValName", "점수", "txtRowCount", "400", "txtAverage", "70", "txtStandard", "10");
                TestUtil.Call(random, "btnOk_Click", null, EventArgs.Empty);
                double[] scores = Enumerable.Range(1, 400).Select(r => Convert.ToDouble(ws.GetCellData(r, 2))).ToArray();
                // The mean must fall within 3 of 70.
                Assert.InRange(scores.Average(), 67, 73);
                // Sample standard deviation: squared differences from the mean, divided by 399 (n
                // - 1 for 400 values).
                double sd = Math.Sqrt(scores.Select(x => (x - scores.Average()) * (x - scores.Average())).Sum() / 399);
                Assert.InRange(sd, 8, 12);
                Assert.Null(ws.GetCellData(401, 2));
            }
        }

        [Fact]
        public void Random_data_asks_for_each_empty_field()
        {
            using (var main = new frm_Main())
            {
                frm_Random_New random = OpenRandom(main);
                Action ok = () => TestUtil.Call(random, "btnOk_Click", null, EventArgs.Empty);
                // Each click reports only the first missing field, in the order column, name, row
                // range, data range.
                Assert.Equal(new[] { "열을 선택해 주세요." }, TestUtil.Answering(ok));
                Fill(random, "cbSel", "V1");
                Assert.Equal(new[] { "변수명을 입력해 주세요." }, TestUtil.Answering(ok));
                Fill(random, "txtValName", "x");
                Assert.Equal(new[] { "행 범위를 입력해 주세요." }, TestUtil.Answering(ok));
                Fill(random, "txtRowStart", "1", "txtRowEnd", "3");
                Assert.Equal(new[] { "데이터 범위를 입력해 주세요." }, TestUtil.Answering(ok));
                // A reversed data range, 6 to 1, gives the same message as an empty one.
                Fill(random, "txtDataStart", "6", "txtDataEnd", "1");
                Assert.Equal(new[] { "데이터 범위를 입력해 주세요." }, TestUtil.Answering(ok));
                // In normal mode, row count, average and standard deviation are asked for in turn;
                // an average of "0" counts as filled in.
                TestUtil.Call(random, "pic_NormalDis_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "행 개수를 입력 하셔야 합니다." }, TestUtil.Answering(ok));
                Fill(random, "txtRowCount", "3");
                Assert.Equal(new[] { "평균 값을 입력 하셔야 합니다." }, TestUtil.Answering(ok));
                Fill(random, "txtAverage", "0");
                Assert.Equal(new[] { "표준편차 값을 입력 하셔야 합니다." }, TestUtil.Answering(ok));
                random.Close();
            }
        }
    }
}
