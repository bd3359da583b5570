/*
 * Handles the main form's toolbar buttons and its two grid click events. The graph and analysis
 * buttons run DataCheck to count named header cells and filled data cells in rgc_Data, then open
 * the matching selection dialog modally; most first report a missing variable name or missing data
 * through MessageBoxShow. Clicking a variable row in rgc_Variable, or the name row of rgc_Data,
 * opens a Valiable_Setting dialog for one variable, where row n of the variable grid describes
 * column n of the data grid. That dialog lists the column's distinct values with colour swatches
 * and any labels stored in the variable grid. NamedColumnCount, DataCellCount and DataCheckfail
 * are form state shared by all these handlers, so each check rewrites the counts before they are
 * read. TsbExFileOpen_Click either loads an Excel file or empties the Temp folder, unpacks a .tong
 * archive into it and loads its five member files in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using unvell.ReoGrid;
using unvell.ReoGrid.DataFormat;
using unvell.ReoGrid.Graphics;
using Ionic.Zip;
using System.Security.Cryptography;
using System.Security.AccessControl;
using System.Diagnostics;
using Tongrami.HighSchoolStatistics;
using TestWeb;
using Tongrami.Statistics;
using Tongrami.Graph;

namespace Tongrami
{
    public partial class frm_Main : Form
    {
        #region MouseClick.rgc_Variable

        /// <summary>
        /// Opens the Valiable_Setting dialog for the variable on the focused row of rgc_Variable.
        /// The row's name, description, measure level and type go into the dialog, and the dialog's
        /// value sheet gets the distinct values of the matching data column plus labels parsed from
        /// the row's column 1. The mouse event argument is not read, so the focused row decides
        /// which variable is shown, not the clicked point.
        /// </summary>
        private void rgc_Variable_MouseClick(object sender, MouseEventArgs e)
        {
            Valiable_Setting frm = new Valiable_Setting(this);
            Worksheet variable = rgc_Variable.CurrentWorksheet;
            // i is the focused row, the same as cp.Row, used both to pick the data column and as
            // the colour offset.
            int i = variable.FocusPos.Row;
            CellPosition cp = variable.FocusPos; //현재 클릭한 셀 값 반환(셀위치)
            Worksheet sheet = frm.ReoValueName.CurrentWorksheet;
            unvell.ReoGrid.RowHeader GridRowHeader = sheet.RowHeaders[0];


            // The dialog's own sheet is rebuilt as three columns: the value, a 30-pixel colour
            // swatch and a 130-pixel label column, with the row header hidden by giving it a width
            // of 0.
            sheet.DeleteColumns(0, 1);
            sheet.ColumnCount = 3;
            sheet.RowCount = 1;
            sheet.ColumnHeaders[0].Text = "[" + "변숫값" + "]";
            sheet.ColumnHeaders[1].Text = " ";
            sheet.ColumnHeaders[2].Text = "[" + "변숫값명" + "]";
            sheet.RowHeaderWidth = 0;
            sheet.ColumnHeaders[1].Width = 30;
            sheet.ColumnHeaders[2].Width = 130;




            // Row header text of the variable row, shown in textBox2. The four cells read below
            // are columns 0, 2, 3 and 4 of the same row, and each stays an empty string when its
            // cell is null, so a blank cell shows as empty text.
            string dataHeader = variable.RowHeaders[cp.Row].Text;
            // Tells the dialog which variable row it is editing; in this grid that index is also
            // the data column index.
            frm.iSelRow = cp.Row;

            string NameTxt = "";
            if (variable.GetCellData(cp.Row, 0) != null)
            {
                NameTxt = variable.GetCellData(cp.Row, 0).ToString();
            }
            string DescriptionTxt = "";
            if (variable.GetCellData(cp.Row, 2) != null)
            {
                DescriptionTxt = variable.GetCellData(cp.Row, 2).ToString();
            }
            string MeasureLevelTxt = "";
            if (variable.GetCellData(cp.Row, 3) != null)
            {
                MeasureLevelTxt = variable.GetCellData(cp.Row, 3).ToString();
            }
            string TypeTxt = "";
            if (variable.GetCellData(cp.Row, 4) != null)
            {
                TypeTxt = variable.GetCellData(cp.Row, 4).ToString();
            }


            frm.textBox2.Text = dataHeader;
            frm.textBox1.Text = NameTxt;
            frm.textBox3.Text = DescriptionTxt;
            frm.textBox4.Text = MeasureLevelTxt;
            frm.comboBox1.Text = TypeTxt;
            frm.lstValueName = this.lstValueName;
            frm.lstValueColor = this.lstValueColor;




            Worksheet data = rgc_Data.CurrentWorksheet;

            int countData = 0;
            for (int a = 0; a < data.RowCount; a++)
            {
                // Counts the non-empty cells in column i of the data grid, skipping blanks; row 0
                // is the variable name, so countData - 1 is the number of values.
                if ((data.Cells[a, i].Data != null) && (!(data.Cells[a, i].Data.Equals(""))))
                {
                    countData++;
                }
            }

            // Sized from the count, then resized below to the number of distinct values;
            // with countData 0 this asks for no rows.
            sheet.RowCount = Math.Max(countData - 1, 0);
            // A column holding only its name, or nothing at all, has no values to list, so the
            // value sheet is hidden, but the dialog still opens.
            if (countData < 2)
            {
                frm.ReoValueName.Visible = false;
            }
            List<string> dataset = new List<string>();
            // Values are gathered only when the column has a name in row 0; otherwise dataset
            // stays empty and the sheet ends with 0 rows.
            if (data.Cells[0, cp.Row].Data != null)
            {
                // Starts at 1 to skip the variable-name row, and like the count above it skips
                // blanks.
                for (int b = 1; b < data.RowCount; b++)
                {
                    if ((data.Cells[b, cp.Row].Data != null) && (!(data.Cells[b, cp.Row].Data.Equals(""))))
                    {
                        dataset.Add(data.Cells[b, cp.Row].Data.ToString());
                    }
                }
            }

            // Two-stage ordering: the default string sort first, then bubble-sort passes that swap
            // adjacent entries only when both parse as doubles and are out of numeric order.
            // Example: {"9","10","2"} sorts as text to {"10","2","9"}, and the passes give
            // {"2","10","9"} and then {"2","9","10"}. An entry that does not parse is never
            // swapped, so numbers cannot move past it.
            dataset.Sort();

            for (int a = 0; a < dataset.Count(); a++)
            {
                for (int b = 0; b < dataset.Count() - 1; b++)
                {
                    if (double.TryParse(dataset[b], out double x1) && double.TryParse(dataset[b + 1], out double x2) && x1 > x2)
                    {
                        string txttemp1 = dataset[b];
                        dataset[b] = dataset[b + 1];
                        dataset[b + 1] = txttemp1;
                    }
                }
            }

            // Removes duplicates while keeping each first occurrence, so the sorted order carries
            // through. Contains scans the list on every step, so the cost grows with the square of
            // the value count.
            List<string> distinctValues = new List<string>();

            for (int a = 0; a < dataset.Count; a++)
            {
                if (!distinctValues.Contains(dataset[a].ToString()))
                {
                    distinctValues.Add(dataset[a].ToString());
                }
            }

            // One sheet row per distinct value; a column that repeats a single value ends with 1
            // row.
            sheet.RowCount = distinctValues.Count();

            // Twelve swatch colours. Value row k (0-based) of variable i gets DefaultColor[(i + k)
            // % 12], so neighbouring variables start one colour apart and the palette wraps after
            // twelve. Example: i = 3 gives rows 0 to 2 the entries at 3, 4 and 5; i = 11 with k =
            // 1 wraps to entry 0.
            string[] DefaultColor = { "#F79646", "#4F81BD", "#C0504D", "#9BBB59", "#8064A2", "#4BACC6", "#CC7B38", "#40699C", "#9E413E", "#7F9A48", "#695185", "#3C8DA3" };
            for (int a = 1; a <= distinctValues.Count(); a++)
            {
                sheet.Cells[a - 1, 0].Data = distinctValues[a - 1];
                sheet.Cells[a - 1, 0].Style.BackColor = SolidColor.FromArgb(224, 224, 224);
                sheet.Cells[a - 1, 0].Style.HAlign = ReoGridHorAlign.Center;
                // The hex string is parsed once for each of R, G and B; only those three channels
                // are passed, so the alpha channel is not taken from the palette.
                sheet.Cells[a - 1, 1].Style.BackColor = SolidColor.FromArgb(ColorTranslator.FromHtml(DefaultColor[(i + a - 1) % 12]).R, ColorTranslator.FromHtml(DefaultColor[(i + a - 1) % 12]).G, ColorTranslator.FromHtml(DefaultColor[(i + a - 1)%12]).B);
            }

            // Column 1 of the variable row holds labels as "value:label" pairs joined by '/', e.g.
            // "1:low/2:high". A sheet row whose value text equals the part before ':' gets the
            // trimmed part after it in column 2. Matching is exact string comparison, so "1.0"
            // does not match a pair for "1", and a value with no pair gets no label.
            if ((variable.Cells[i, 1].Data != null) && (!(variable.Cells[i, 1].Data.Equals(""))))
            {
                string text = variable.Cells[i, 1].Data.ToString();
                string[] slash = text.Split('/');
                string[] colon = new string[slash.Count()];

                string[] DefaultColor1 = { "#F79646", "#4F81BD", "#C0504D", "#9BBB59", "#8064A2", "#4BACC6", "#CC7B38", "#40699C", "#9E413E", "#7F9A48", "#695185", "#3C8DA3" };

                for (int a = 0; a < sheet.RowCount; a++)
                {
                    // A null value cell becomes "" so ToString below has an object to call; such a
                    // row can match only a pair whose value part is empty.
                    if (sheet.Cells[a, 0].Data == null)
                    {
                        sheet.Cells[a, 0].Data = "";
                    }
                    string Valuetext = sheet.Cells[a, 0].Data.ToString();

                    for (int b = 0; b < slash.Count(); b++)
                    {
                        colon = slash[b].Split(':');

                        if (Valuetext == colon[0])
                        {
                            string ValueName = colon[1].Trim();
                            sheet.Cells[a, 0].Style.BackColor = SolidColor.FromArgb(224, 224, 224);
                            sheet.Cells[a, 0].Style.HAlign = ReoGridHorAlign.Center;
                            sheet.Cells[a, 2].Data = ValueName;
                            // Both branches end at index (i + a) % 12: when i + a is 11 or less
                            // the modulo changes nothing. The matched row therefore keeps the same
                            // swatch the first loop gave it.
                            if (DefaultColor1.Length-1 < i + a)
                            {
                                sheet.Cells[a, 1].Style.BackColor = SolidColor.FromArgb(ColorTranslator.FromHtml(DefaultColor1[(i + (a)) % 12]).R, ColorTranslator.FromHtml(DefaultColor1[(i+(a))%12]).G, ColorTranslator.FromHtml(DefaultColor1[(i + (a)) % 12]).B);
                            }
                            else
                            {
                                sheet.Cells[a, 1].Style.BackColor = SolidColor.FromArgb(ColorTranslator.FromHtml(DefaultColor1[i+a]).R, ColorTranslator.FromHtml(DefaultColor1[i+a]).G, ColorTranslator.FromHtml(DefaultColor1[i+a]).B);
                            }
                            // Stops at the first matching pair, so if a value appears twice in the
                            // label text, the earlier label wins.
                            break;

                        }
                    }
                }
            }

            // Locks the value and swatch columns, a range of RowCount rows by 2 columns from the
            // top-left, and leaves the label column editable.
            sheet.Ranges[0, 0, sheet.RowCount, 2].IsReadonly = true;
            frm.StartPosition = FormStartPosition.CenterScreen;
            // Modal, so this handler does not return until the dialog is closed.
            frm.ShowDialog();
        }
        #endregion

        #region 막대그래프
        /// <summary>
        /// The graph buttons share one gate. The flag is cleared and DataCheck runs, and a set flag
        /// stops the handler without a message. The selection dialog opens when there is at least
        /// one named column and at least one filled data cell. Otherwise the missing name is
        /// reported before missing data. Example: an empty sheet, with both counts 0, gets the
        /// missing-name message, not the missing-data one.
        /// </summary>
        private void tsbBarGraph_Click(object sender, EventArgs e)
        {
            DataCheckfail = false;
            DataCheck();
            if (DataCheckfail == true)
            {
                return;
            }
            else if ((NamedColumnCount > 0) && (DataCellCount > 0))
            {
                Bar_Graph_Sel_Val frm = new Bar_Graph_Sel_Val(this);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.ShowDialog();
            }
            else if (NamedColumnCount == 0)
            {
                MessageBoxShow("막대 그래프", "변수명이 없습니다.");
                return;
            }
            else
            {
                MessageBoxShow("막대 그래프", "데이터가 없습니다.");
                return;
            }
        }
        #endregion

        #region 원그래프
        /// <summary>
        /// Same gate as the bar graph. Its message title covers the circle, band and radar graphs
        /// for this one button.
        /// </summary>
        private void tsbCircleGraph_Click(object sender, EventArgs e)
        {
            DataCheckfail = false;
            DataCheck();
            if (DataCheckfail == true)
            {
                return;
            }
            else if ((NamedColumnCount > 0) && (DataCellCount > 0))
            {
                Circle_Graph_Sel_val frm = new Circle_Graph_Sel_val(this);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.ShowDialog();
            }
            else if(NamedColumnCount == 0)
            {
                MessageBoxShow("원,띠,레이더 그래프", "변수명이 없습니다.");
                return;
            }
            else
            {
                MessageBoxShow("원,띠,레이더 그래프", "데이터가 없습니다.");
                return;
            }
        }
        #endregion

        #region 점 그래프
        /// <summary>
        /// Same gate, leading to the point-graph selection dialog.
        /// </summary>
        private void tsbPointGraph_Click(object sender, EventArgs e)
        {
            DataCheckfail = false;
            DataCheck();
            if (DataCheckfail == true)
            {
                return;
            }
            else if ((NamedColumnCount > 0) && (DataCellCount > 0))
            {
                Point_Graph_Sel_Val frm = new Point_Graph_Sel_Val(this);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.ShowDialog();
            }
            else if (NamedColumnCount == 0)
            {
                MessageBoxShow("점 그래프", "변수명이 없습니다.");
                return;
            }
            else
            {
                MessageBoxShow("점 그래프", "데이터가 없습니다.");
                return;
            }
        }
        #endregion

        #region 상자그래프
        /// <summary>
        /// Same gate, leading to the box-graph selection dialog.
        /// </summary>
        private void tsbBoxGraph_Click(object sender, EventArgs e)
        {
            DataCheckfail = false;
            DataCheck();
            if (DataCheckfail == true)
            {
                return;
            }
            else if ((NamedColumnCount > 0) && (DataCellCount > 0))
            {
                Box_Graph_Sel_Val frm = new Box_Graph_Sel_Val(this);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.ShowDialog();
            }
            else if (NamedColumnCount == 0)
            {
                MessageBoxShow("상자 그래프", "변수명이 없습니다.");
                return;
            }
            else
            {
                MessageBoxShow("상자 그래프", "데이터가 없습니다.");
                return;
            }
        }
        #endregion

        #region 꺾은선그래프
        /// <summary>
        /// Same gate, leading to the line-graph selection dialog.
        /// </summary>
        private void tsbLineGraph_Click(object sender, EventArgs e)
        {
            DataCheckfail = false;
            DataCheck();
            if (DataCheckfail == true)
            {
                return;
            }
            else if ((NamedColumnCount > 0) && (DataCellCount > 0))
            {
                Line_Graph_Sel_Val frm = new Line_Graph_Sel_Val(this);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.ShowDialog();
            }
            else if (NamedColumnCount == 0)
            {
                MessageBoxShow("꺾은선 그래프", "변수명이 없습니다.");
                return;
            }
            else
            {
                MessageBoxShow("꺾은선 그래프", "데이터가 없습니다.");
                return;
            }
        }
        #endregion

        #region 버블그래프
        /// <summary>
        /// Same gate, leading to the bubble-graph selection dialog.
        /// </summary>
        private void tsbBubbleGraph_Click(object sender, EventArgs e)
        {
            DataCheckfail = false;
            DataCheck();
            if (DataCheckfail == true)
            {
                return;
            }
            else if ((NamedColumnCount > 0) && (DataCellCount > 0))
            {
                Bubble_Graph_Sel_Val frm = new Bubble_Graph_Sel_Val(this);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.ShowDialog();
            }
            else if (NamedColumnCount == 0)
            {
                MessageBoxShow("버블 그래프", "변수명이 없습니다.");
                return;
            }
            else
            {
                MessageBoxShow("버블 그래프", "데이터가 없습니다.");
                return;
            }
        }
        #endregion

        #region 히스토그램
        /// <summary>
        /// Unlike the other graph buttons, this one neither clears nor tests DataCheckfail, so the
        /// decision rests on the two counts alone.
        /// </summary>
        private void tsbHistogramGraph_Click(object sender, EventArgs e)
        {
            DataCheck();
            if ((NamedColumnCount > 0) && (DataCellCount > 0))
            {
                Histogram_Graph_Sel_Val frm = new Histogram_Graph_Sel_Val(this);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.ShowDialog();
            }
            else if(NamedColumnCount == 0)
            {
                MessageBoxShow("히스토그램", "변수명이 없습니다.");
                return;
            }
            else
            {
                MessageBoxShow("히스토그램", "데이터가 없습니다.");
                return;
            }
        }
        #endregion

        #region 줄기와잎그림
        /// <summary>
        /// Same gate as the graph buttons, leading to the stem-and-leaf selection dialog.
        /// </summary>
        private void tsbStrmAndLeafGraph_Click(object sender, EventArgs e)
        {
            DataCheckfail = false;
            DataCheck();
            if (DataCheckfail == true)
            {
                return;
            }
            else if ((NamedColumnCount > 0) && (DataCellCount > 0))
            {
                StrmAndLeaf_Sel_Val frm = new StrmAndLeaf_Sel_Val(this);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.ShowDialog();
            }
            else if (NamedColumnCount == 0)
            {
                MessageBoxShow("줄기와 잎그림", "변수명이 없습니다.");
                return;
            }
            else
            {
                MessageBoxShow("줄기와 잎그림", "데이터가 없습니다.");
                return;
            }
        }
        #endregion

        #region 기초통계량
        /// <summary>
        /// Same gate, used for basic statistics; the missing-name and missing-data messages carry
        /// this analysis's title.
        /// </summary>
        private void tsbBasic_Statistics_Click(object sender, EventArgs e)
        {
            DataCheckfail = false;
            DataCheck();
            if (DataCheckfail == true)
            {
                return;
            }
            else if ((NamedColumnCount > 0) && (DataCellCount > 0))
            {
                Basic_Statistics_Sel_Val frm = new Basic_Statistics_Sel_Val(this);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.ShowDialog();
            }
            else if(NamedColumnCount == 0)
            {
                MessageBoxShow("기초 통계량", "변수명이 없습니다.");
                return;
            }
            else
            {
                MessageBoxShow("기초 통계량", "데이터가 없습니다.");
                return;
            }
        }
        #endregion

        #region 도수분포표
        /// <summary>
        /// Same gate, used for the frequency distribution table.
        /// </summary>
        private void tsbFrequency_Distribution_Click(object sender, EventArgs e)
        {
            DataCheckfail = false;
            DataCheck();
            if (DataCheckfail == true)
            {
                return;
            }
            else if ((NamedColumnCount > 0) && (DataCellCount > 0))
            {
                Frequency_Distribution_Sel_Val frm = new Frequency_Distribution_Sel_Val(this);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.ShowDialog();
            }
            else if(NamedColumnCount == 0)
            {
                MessageBoxShow("도수분포표", "변수명이 없습니다.");
                return;
            }
            else
            {
                MessageBoxShow("도수분포표", "데이터가 없습니다.");
                return;
            }
        }
        #endregion

        #region 교차표
        /// <summary>
        /// Same gate, used for the cross table.
        /// </summary>
        private void tsbCross_Table_Click(object sender, EventArgs e)
        {
            DataCheckfail = false;
            DataCheck();
            if (DataCheckfail == true)
            {
                return;
            }
            else if ((NamedColumnCount > 0) && (DataCellCount > 0))
            {
                Cross_Table_Sel_Val frm = new Cross_Table_Sel_Val(this);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.ShowDialog();
            }
            else if (NamedColumnCount == 0)
            {
                MessageBoxShow("교차표", "변수명이 없습니다.");
                return;
            }
            else
            {
                MessageBoxShow("교차표", "데이터가 없습니다.");
                return;
            }
        }
        #endregion

        #region MouseClick.rgc_Data
        /// <summary>
        /// Acts only when the selection starts on row 0, the variable-name row of the data grid; a
        /// click on any other row does nothing. It then builds the same Valiable_Setting dialog as
        /// rgc_Variable_MouseClick for the focused column c. The name comes from data row 0, and
        /// the description, measure level and type come from row c of the variable grid.
        /// </summary>
        private void rgc_Data_MouseClick(object sender, MouseEventArgs e)
        {
            Worksheet variable = rgc_Variable.CurrentWorksheet;

            Worksheet data = rgc_Data.CurrentWorksheet;


            // r is the top row of the selection and c is the focus column; on a plain single-cell
            // click both point at the clicked cell.
            int r = data.SelectionRange.Row;
            int c = data.FocusPos.Col;

            if (r == 0)
            {
                Valiable_Setting frm = new Valiable_Setting(this);

                CellPosition p2 = data.FocusPos;

                // Removes the sheet-tab context menu from the dialog's grid, which the
                // variable-grid handler leaves in place.
                frm.ReoValueName.SheetTabContextMenuStrip = null;
                Worksheet sheet = frm.ReoValueName.CurrentWorksheet;

                unvell.ReoGrid.RowHeader GridRowHeader = sheet.RowHeaders[0];

                sheet.DeleteColumns(0, 1);
                sheet.ColumnCount = 3;
                sheet.RowCount = 1;
                sheet.ColumnHeaders[0].Text = "[" + "변숫값" + "]";
                sheet.ColumnHeaders[1].Text = " ";
                sheet.ColumnHeaders[2].Text = "[" + "변숫값명" + "]";
                sheet.RowHeaderWidth = 0;
                sheet.ColumnHeaders[1].Width = 30;
                sheet.ColumnHeaders[2].Width = 130;



                // Here textBox2 gets the data grid's column header text, where the other handler
                // uses the variable grid's row header.
                string dataHeader = data.ColumnHeaders[c].Text;
                // Set to the data column; because variable row c describes data column c, the
                // dialog gets the same index as from the variable grid.
                frm.iSelRow = p2.Col;

                string NameTxt = "";
                if (data.GetCellData(0, p2.Col) != null)
                {
                    NameTxt = data.GetCellData(0, c).ToString();
                }
                // Description, measure level and type are read from variable row c only when the
                // column has a name in data row 0; an unnamed column leaves all three empty.
                string DescriptionTxt = "";
                if (data.GetCellData(0, p2.Col) != null)
                {
                    if (variable.GetCellData(p2.Col, 2) != null)
                    {
                        DescriptionTxt = variable.GetCellData(p2.Col, 2).ToString();
                    }
                }
                string MeasureLevelTxt = "";
                if (data.GetCellData(0, p2.Col) != null)
                {
                    if (variable.GetCellData(p2.Col, 3) != null)
                    {
                        MeasureLevelTxt = variable.GetCellData(p2.Col, 3).ToString();
                    }
                }
                string TypeTxt = "";
                if (data.GetCellData(0, p2.Col) != null)
                {
                    if (variable.GetCellData(p2.Col, 4) != null)
                    {
                        TypeTxt = variable.GetCellData(p2.Col, 4).ToString();
                    }
                }


                frm.textBox2.Text = dataHeader;
                frm.textBox1.Text = NameTxt;
                frm.textBox3.Text = DescriptionTxt;
                frm.textBox4.Text = MeasureLevelTxt;
                frm.comboBox1.Text = TypeTxt;
                frm.lstValueName = this.lstValueName;
                frm.lstValueColor = this.lstValueColor;


                // Like the variable-grid version, this counts every non-empty cell in the
                // column, including past gaps, header included.
                int countData = 0;
                for (int a = 0; a < data.RowCount; a++)
                {
                    if ((data.Cells[a, c].Data != null) && (!(data.Cells[a, c].Data.Equals(""))))
                    {
                        countData++;
                    }
                }

                // With countData 0 or 1 this sets RowCount to 0 and hides the grid; the count is
                // replaced with the distinct count below.
                sheet.RowCount = Math.Max(countData - 1, 0);
                if (countData < 2)
                {
                    frm.ReoValueName.Visible = false;
                }
                List<string> dataset = new List<string>();
                // Values start at row 1 and blanks are skipped; an unnamed column contributes
                // none, leaving the distinct list empty.
                if (data.Cells[0, c].Data != null)
                {
                    for (int b = 1; b < data.RowCount; b++)
                    {
                        if ((data.Cells[b, c].Data != null) && (!(data.Cells[b, c].Data.Equals(""))))
                        {
                            dataset.Add(data.Cells[b, c].Data.ToString());
                        }
                    }
                }

                // Same numeric bubble sort as in rgc_Variable_MouseClick; cells that are not
                // numbers keep their text order.
                dataset.Sort();

                for (int a = 0; a < dataset.Count(); a++)
                {
                    for (int b = 0; b < dataset.Count() - 1; b++)
                    {
                        if (double.TryParse(dataset[b], out double x1) && double.TryParse(dataset[b + 1], out double x2) && x1 > x2)
                        {
                            string txttemp1 = dataset[b];
                            dataset[b] = dataset[b + 1];
                            dataset[b + 1] = txttemp1;
                        }
                    }
                }

                // Keeps first-occurrence order, so the combined text and numeric ordering above
                // carries into the sheet.
                List<string> distinctValues = new List<string>();

                for (int a = 0; a < dataset.Count; a++)
                {
                    if (!distinctValues.Contains(dataset[a].ToString()))
                    {
                        distinctValues.Add(dataset[a].ToString());
                    }
                }


                // Value row a gets index (c + a) % 12, the same formula the variable-grid handler
                // uses with its row index. The same variable therefore shows the same colours
                // whichever grid was clicked.
                string[] DefaultColor = { "#F79646", "#4F81BD", "#C0504D", "#9BBB59", "#8064A2", "#4BACC6", "#CC7B38", "#40699C", "#9E413E", "#7F9A48", "#695185", "#3C8DA3" };

                // The cells are written before RowCount is set to the distinct count, so the sheet
                // must already have at least distinctValues.Count rows from the earlier sizing.
                for (int a = 0; a < distinctValues.Count(); a++)
                {


                    sheet.Cells[a, 0].Data = distinctValues[a];
                    sheet.Cells[a, 0].Style.BackColor = SolidColor.FromArgb(224, 224, 224);
                    sheet.Cells[a, 0].Style.HAlign = ReoGridHorAlign.Center;
                    sheet.Cells[a, 1].Style.BackColor = SolidColor.FromArgb(ColorTranslator.FromHtml(DefaultColor[(c + a) % 12]).R, ColorTranslator.FromHtml(DefaultColor[(c + a) % 12]).G, ColorTranslator.FromHtml(DefaultColor[(c + a) % 12]).B);
                }

                // Trims the rows left from the count-based sizing. Example: 10 filled cells under
                // the name give 9 rows, and 3 distinct values shrink that to 3.
                sheet.RowCount = distinctValues.Count();




                // Same "value:label" parsing as the variable-grid handler, reading column 1 of
                // variable row c.
                if ((variable.Cells[c, 1].Data != null) && (!(variable.Cells[c, 1].Data.Equals(""))))
                {
                    string text = variable.Cells[c, 1].Data.ToString();
                    string[] slash = text.Split('/');
                    string[] colon = new string[slash.Count()];

                    string[] DefaultColor1 = { "#F79646", "#4F81BD", "#C0504D", "#9BBB59", "#8064A2", "#4BACC6", "#CC7B38", "#40699C", "#9E413E", "#7F9A48", "#695185", "#3C8DA3" };

                    for (int a = 0; a < sheet.RowCount; a++)
                    {
                        if (sheet.Cells[a, 0].Data == null)
                        {
                            sheet.Cells[a, 0].Data = "";
                        }
                        string Valuetext = sheet.Cells[a, 0].Data.ToString();

                        for (int b = 0; b < slash.Count(); b++)
                        {
                            colon = slash[b].Split(':');

                            if (Valuetext == colon[0])
                            {
                                string ValueName = colon[1].Trim();
                                sheet.Cells[a, 0].Style.BackColor = SolidColor.FromArgb(224, 224, 224);
                                sheet.Cells[a, 0].Style.HAlign = ReoGridHorAlign.Center;
                                sheet.Cells[a, 2].Data = ValueName;
                                // As in the other handler, both branches give index (c + a) % 12.
                                if (DefaultColor1.Length - 1 < c + a)
                                {
                                    sheet.Cells[a, 1].Style.BackColor = SolidColor.FromArgb(ColorTranslator.FromHtml(DefaultColor1[(c + (a)) % 12]).R, ColorTranslator.FromHtml(DefaultColor1[(c + (a)) % 12]).G, ColorTranslator.FromHtml(DefaultColor1[(c + (a)) % 12]).B);
                                }
                                else
                                {
                                    sheet.Cells[a, 1].Style.BackColor = SolidColor.FromArgb(ColorTranslator.FromHtml(DefaultColor1[c + a]).R, ColorTranslator.FromHtml(DefaultColor1[c + a]).G, ColorTranslator.FromHtml(DefaultColor1[c + a]).B);
                                }
                                break;

                            }
                        }
                    }
                }

                // Locks the value and swatch columns as before, leaving the labels editable; the
                // dialog is modal.
                sheet.Ranges[0, 0, sheet.RowCount, 2].IsReadonly = true;
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.ShowDialog();

            }
        }
        #endregion

        #region 난수생성
        /// <summary>
        /// Opens the random-number form modelessly with Show, so the main form stays usable while
        /// it is open and each click creates another instance.
        /// </summary>
        private void tsbRandomCreate_Click(object sender, EventArgs e)
        {
            frm_Random_New frm = new frm_Random_New(this);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();
        }
        #endregion



        #region 데이터 체크
        /// <summary>
        /// Sets NamedColumnCount to the number of non-empty cells in header row 0, and DataCellCount to the
        /// total number of non-empty data cells (rows 1 and up) over all columns. The two counts
        /// are independent, so one named column with data in a different column still passes.
        /// </summary>
        private void DataCheck()
        {
            // Both counters are reset first, so the totals describe only the sheet as it is now.
            NamedColumnCount = 0;
            DataCellCount = 0;
            Worksheet ws = rgc_Data.CurrentWorksheet;
            bool[] isCheck = new bool[ws.RowCount];

            // A header cell counts when it is neither null nor the empty string; a cell holding
            // only spaces still counts.
            for (int i = 0; i < ws.ColumnCount; i++)
            {
                if ((ws.Cells[0, i].Data != null) && (!(ws.Cells[0, i].Data.Equals(""))))
                {
                    NamedColumnCount++;
                }
            }

            // Example: three columns with rows 1 and 2 filled in each and row 3 blank give
            // DataCellCount 6.
            for (int i = 0; i < ws.ColumnCount; i++)
            {
                for (int r = 1; r < ws.RowCount; r++)
                {
                    isCheck[r] = false;

                    if ((ws.Cells[r, i].Data != null) && (!(ws.Cells[r, i].Data.Equals(""))))
                    {
                        isCheck[r - 1] = true;

                        DataCellCount++;
                    }
                }
            }
        }
        #endregion

        #region 데이터 체크 스캐터
        /// <summary>
        /// Counts named headers as in DataCheck, but DataCellCount here is simply (RowCount - 1) ×
        /// ColumnCount, whether or not the cells hold data.
        /// </summary>
        private void DataCheckScatter()
        {
            NamedColumnCount = 0;
            DataCellCount = 0;
            Worksheet ws = rgc_Data.CurrentWorksheet;

            for (int i = 0; i < ws.ColumnCount; i++)
            {
                if ((ws.Cells[0, i].Data != null) && (!(ws.Cells[0, i].Data.Equals(""))))
                {
                    NamedColumnCount++;
                }
            }

            // Example: a sheet of 100 rows and 5 columns gives 99 × 5 = 495.
            for (int i = 0; i < ws.ColumnCount; i++)
            {
                for (int r = 1; r < ws.RowCount; r++)
                {
                    DataCellCount++;

                }
            }


        }
        #endregion

        #region 데이터 체크 columnCheck
        /// <summary>
        /// Returns the number of non-empty cells below the header in column aCol, and also leaves
        /// that count in DataCellCount, overwriting any total from DataCheck.
        /// </summary>
        public int DataCheckForColumn(int aCol)
        {
            DataCellCount = 0;
            Worksheet ws = rgc_Data.CurrentWorksheet;

            // Row 0 is skipped as the name row. Example: a column with 4 in row 1, a blank in row
            // 2 and 7 in row 3 returns 2.
            for (int r = 1; r < ws.RowCount; r++)
            {
                if ((ws.Cells[r, aCol].Data != null) && (!(ws.Cells[r, aCol].Data.Equals(""))))
                {
                    DataCellCount++;
                }
            }

            return DataCellCount;
        }
        #endregion

        #region 통계활용법 PDF open
        private void lbTongUse_Click(object sender, EventArgs e)
        {
            Process myProcess = new Process();
            // The PDF is opened with its default viewer, through the shell on Windows (Start throws
            // if the file is absent) and through xdg-open on Unix.
            myProcess.StartInfo.FileName = Application.StartupPath + "\\User's Guide\\UserGuide.pdf";
            // On Unix the whole StartInfo is replaced, so the backslash path set above is dropped.
            // Path.Combine inserts the platform separator, and the surrounding quotes keep the
            // folder name's space and apostrophe inside one argument.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                myProcess.StartInfo = new ProcessStartInfo("xdg-open", "\"" + Path.Combine(Application.StartupPath, "User's Guide", "UserGuide.pdf") + "\"") { UseShellExecute = false };
            myProcess.Start();
        }
        #endregion

        private void tsbSimul_Click(object sender, EventArgs e)
        {
        }

        #region Button.Click.LoadFile
        private void TsbExFileOpen_Click(object sender, EventArgs e)
        {
            // Stays null unless the user confirms; the cancel branch returns before it is read.
            String loadPath = null;
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.InitialDirectory = Application.StartupPath + "\\예제파일";
                openFileDialog.Filter = "Tong files (*.tong)|*.tong|엑셀 파일 (*.xls)|*.xls|엑셀 파일 (*.xlsx)|*.xlsx";

                // TopMost_Stat(false) runs before the dialog opens. Only the cancel path calls
                // TopMost_Stat(true) again, while OK calls ScreenInit(true) before any file is
                // read.
                TopMost_Stat(false);

                DialogResult result = openFileDialog.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    loadPath = openFileDialog.FileName;

                    ScreenInit(true);
                }
                else
                {
                    TopMost_Stat(true);
                    return;
                }
            }

            // The extension is taken as the text after the last '.', in lower case.
            string[] pathParts = loadPath.ToLower().Split('.');

            // Example: "scores.XLSX" lowercases to a last part of "xlsx" and goes to LoadExcel.
            // Any other name, including one with no dot, takes the archive path.
            if (pathParts[pathParts.Length - 1].Equals("xlsx") || pathParts[pathParts.Length - 1].Equals("xls"))
            {
                LoadExcel(loadPath);
            }
            else
            {
                // The file name is the text after the last backslash; CallFilePath is where that
                // name would sit inside the Temp folder.
                String fileName = loadPath.Substring(loadPath.LastIndexOf("\\") + 1);
                String tempPath = Application.StartupPath + "\\Temp\\";

                CallFilePath = tempPath + fileName;

                #region 파일삭제
                IsAccessAble(tempPath + "data.txt");
                IsAccessAble(tempPath + "param.txt");
                IsAccessAble(tempPath + "paramsetting.txt");
                IsAccessAble(tempPath + "document.xml");
                IsAccessAble(tempPath + "graph.xml");
                // Every file in Temp is made writable and then deleted, because FileInfo.Delete
                // throws on a read-only file. Emptying the folder before unpacking means the loads
                // below see only files from this archive.
                System.IO.DirectoryInfo folders = new DirectoryInfo(tempPath);
                foreach (System.IO.FileInfo file in folders.GetFiles())
                {
                    file.IsReadOnly = false;
                    file.Delete();
                }

                #endregion

                //.tong File Unzip
                ZipManager.UnZipFiles(loadPath, tempPath, null, false);

                //txt 파일 load
                String FileName = loadPath.Substring(loadPath.LastIndexOf("\\") + 1);
                // The name is cut at its first dot. Example: "class.2nd.tong" gives SendFilePath
                // of Temp plus "class".
                String[] nameParts = FileName.Split('.');
                SendFilePath = tempPath + nameParts[0];

                // Each member is loaded with its own index, from 0 for data.txt to 4 for
                // graph.xml, in this order.
                LoadFile(tempPath + "\\data.txt", 0);
                LoadFile(tempPath + "\\param.txt", 1);
                LoadFile(tempPath + "\\paramsetting.txt", 2);
                LoadFile(tempPath + "\\document.xml", 3);
                LoadFile(tempPath + "\\graph.xml", 4);
            }
        }
        #endregion

        #region MessageBoxShow
        // Title, Message
        public void MessageBoxShow(String strTitle, String Message)
        {
            // Builds a fresh frm_ComMessage per call and shows it modally and topmost, so the
            // caller resumes only after the user closes it. Each message in this file goes through
            // here.
            frm_ComMessage frm = new frm_ComMessage();

            frm.lbl_Title.Text = strTitle;
            frm.lbl_Message.Text = Message;
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.TopMost = true;
            frm.ShowDialog();
        }
        #endregion

        #region 복원/비복원추출
        private void tsbSampleExtraction_Click(object sender, EventArgs e)
        {
            SampleExtraction();
        }
        /// <summary>
        /// Stops with a message when no column is named or no data cell is filled. The name check
        /// runs first, so an empty sheet reports the missing name.
        /// </summary>
        private void SampleExtraction()
        {
            DataCheckfail = false;
            DataCheck();

            if (DataCheckfail)
            {
                return;
            }
            else
            {
                if (NamedColumnCount == 0)
                {
                    MessageBoxShow("복원/비복원추출", "열에 변수명이 없습니다.");
                    return;
                }
                else if (DataCellCount == 0)
                {
                    MessageBoxShow("복원/비복원추출", "열에 데이터가 없습니다.");
                    return;
                }
                else
                {
                    frm_Sampling frm = new frm_Sampling(this);
                    frm.ShowDialog();
                    frm = null;
                }
            }
        }
        #endregion

        #region 표본평균분포
        private void tsbSampleAvgDistribution_Click(object sender, EventArgs e)
        {
            SampleAvgDistribution();
        }
        /// <summary>
        /// Unlike SampleExtraction, this shows no message. Missing names or data only set blDataOk
        /// to false, and the dialog opens either way with that flag. Example: named columns with no
        /// data below them pass false.
        /// </summary>
        private void SampleAvgDistribution()
        {
            bool blDataOk = true;
            DataCheckfail = false;
            DataCheck();

            if (DataCheckfail)
            {
                return;
            }
            else
            {
                if (NamedColumnCount == 0)
                {
                    blDataOk = false;
                }
                if (DataCellCount == 0)
                {
                    blDataOk = false;
                }

                frm_SampleAvgDistribution frm = new frm_SampleAvgDistribution(this, blDataOk);
                frm.ShowDialog();
                frm = null;

            }
        }
        #endregion

        #region 모평균의 추정
        /// <summary>
        /// Same pattern as SampleAvgDistribution: once DataCheckfail is clear the dialog always
        /// opens, and blDataOk tells it whether names and data were found.
        /// </summary>
        private void SampleAvgEstimation()
        {
            bool blDataOk = true;
            DataCheckfail = false;
            DataCheck();

            if (DataCheckfail)
            {
                return;
            }
            else
            {
                if (NamedColumnCount == 0)
                {
                    blDataOk = false;
                }
                if (DataCellCount == 0)
                {
                    blDataOk = false;
                }
                frm_PopAvgAndConfidenceIntervalEstimation frm = new frm_PopAvgAndConfidenceIntervalEstimation(this, blDataOk);
                frm.ShowDialog();
                frm = null;
            }

        }
        #endregion

        #region 모평균의 추정 Click
        /// <summary>
        /// Toolbar entry; the checks all live in SampleAvgEstimation.
        /// </summary>
        private void tsbSampleAvgEstimation_Click(object sender, EventArgs e)
        {
            SampleAvgEstimation();
        }
        #endregion

        #region 통계적가설검정
        /// <summary>
        /// Runs DataCheck and, unless DataCheckfail is set, opens the hypothesis-testing dialog
        /// modally, passing only this form.
        /// </summary>
        private void StatisticalHypothesisTesting()
        {
            bool blDataOk = true;
            DataCheckfail = false;
            DataCheck();

            if (DataCheckfail)
            {
                return;
            }
            else
            {
                if (NamedColumnCount == 0)
                {
                    blDataOk = false;
                }
                if (DataCellCount == 0)
                {
                    blDataOk = false;
                }
                frm_StatisticalHypothesisTesting frm = new frm_StatisticalHypothesisTesting(this);
                frm.ShowDialog();
                frm = null;
            }

        }
        #endregion

        #region 통계적가설검정 Click
        private void tsbStatisticalHypothesisTesting_Click(object sender, EventArgs e)
        {
            StatisticalHypothesisTesting();
        }
        #endregion

        #region 모비율의검정
        /// <summary>
        /// Same flow as StatisticalHypothesisTesting, leading to the population-proportion test
        /// dialog.
        /// </summary>
        private void PopulationProportionTesting()
        {
            bool blDataOk = true;
            DataCheckfail = false;
            DataCheck();

            if (DataCheckfail)
            {
                return;
            }
            else
            {
                if (NamedColumnCount == 0)
                {
                    blDataOk = false;
                }
                if (DataCellCount == 0)
                {
                    blDataOk = false;
                }
                frm_TestProportion frm = new frm_TestProportion(this);
                frm.ShowDialog();
                frm = null;
            }

        }
        #endregion

        #region 모비율의 추정
        /// <summary>
        /// Same gate as SampleExtraction: a missing name or missing data is reported under this
        /// analysis's title and the dialog is not opened.
        /// </summary>
        private void PopulationProportionEstimation()
        {
            DataCheckfail = false;
            DataCheck();

            if (DataCheckfail)
            {
                return;
            }
            else
            {
                if (NamedColumnCount == 0)
                {
                    MessageBoxShow("모비율의 추정", "열에 변수명이 없습니다.");
                    return;
                }
                if (DataCellCount == 0)
                {
                    MessageBoxShow("모비율의 추정", "열에 데이터가 없습니다.");
                    return;
                }
                frm_PopulationProportionEstimation frm = new frm_PopulationProportionEstimation(this);
                frm.ShowDialog();
                frm = null;
            }
        }
        #endregion

        #region 모비율의 추정 Click
        private void tsbPopulationProportionEstimation_Click(object sender, EventArgs e)
        {
            PopulationProportionEstimation();
        }
        #endregion



        #region 독립표본 t검정
        /// <summary>
        /// Checks in order: no named column, fewer than two named columns, then no data. Testing
        /// zero first gives an empty header row the plain missing-name message, while exactly one
        /// named column gets the at-least-two message. The counts cover the whole sheet, so two
        /// named columns pass even when only one of them holds data.
        /// </summary>
        private void IndependentSampleTtest()
        {
            DataCheckfail = false;
            DataCheck();

            if (DataCheckfail)
            {
                return;
            }
            else
            {
                if (NamedColumnCount == 0)
                {
                    MessageBoxShow("독립표본 T검정", "열에 변수명이 없습니다.");
                    return;
                }

                if (NamedColumnCount < 2)
                {
                    MessageBoxShow("독립표본 T검정", "독립표본 T검정은 최소한 2개 열에 변수명이 있어야 합니다.");
                    return;
                }

                if (DataCellCount == 0)
                {
                    MessageBoxShow("독립표본 T검정", "열에 데이터가 없습니다.");
                    return;
                }
                frm_IndependentSampleTtest frm = new frm_IndependentSampleTtest(this);
                frm.ShowDialog();
                frm = null;
            }
        }
        #endregion

        #region 독립표본 t 검정 Click
        /// <summary>
        /// Toolbar entry; the checks all live in IndependentSampleTtest.
        /// </summary>
        private void tsbIndependentSampleTtest_Click(object sender, EventArgs e)
        {
            IndependentSampleTtest();
        }
        #endregion


        #region 대응표본 t 검정 Click
        private void tsbMatchingSampleTtest_Click(object sender, EventArgs e)
        {
            MatchingSampleTtest();
        }
        #endregion

    }
}
