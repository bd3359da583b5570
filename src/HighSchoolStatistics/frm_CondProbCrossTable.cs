/*
 * Shows conditional-probability cross tables for every pairing of a row variable and a column
 * variable taken from the frm_ConditionalProbability_SelVal form passed to the constructor. On
 * Load, DrowData groups the LGSV.myList records by pair and InitGrid fills one ReoGrid sheet per
 * pair with counts, 행%, 열% and 전체% lines and totals. DrowTable then wraps that sheet in a tab
 * layout and rebuilds dataMap and both condition combo boxes from its cells. The check boxes show
 * or hide the percent lines on all grids, and btnProbCalc_Click reads dataMap to show P(조건2 | 조건1)
 * as a fraction plus a small grid of the row or column used. The probability panels, labels,
 * combos and dataMap are fields that each DrowTable call overwrites, so after loading they
 * describe the last tab built.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using unvell.ReoGrid;
using unvell.ReoGrid.Graphics;
using DataFormat = unvell.ReoGrid.DataFormat;

namespace Tongrami.HighSchoolStatistics
{
    public partial class frm_CondProbCrossTable : Form
    {

        TabPage[] tabpage = null;
        /// <summary>
        /// DrowData reallocates this array for each pair; slot j holds the layout panel that
        /// DrowTable returned for the current row variable until it is placed on a tab.
        /// </summary>
        TableLayoutPanel[] tpMain = null;
        /// <summary>
        /// One grid per pair, stored at column-variable index × row-variable count + row-variable
        /// index; every check box handler loops over all of them.
        /// </summary>
        ReoGridControl[] rgc_data = null;
        /// <summary>
        /// The probability panels, labels and grid below are created anew in each DrowTable call
        /// and read by btnProbCalc_Click, which fills the labels and makes both panels visible.
        /// </summary>
        TableLayoutPanel tlpProbCalcArea = null;
        TableLayoutPanel tlpProbGridArea = null;
        Label lbProbLeftExp = null;
        Label lbProbRightUpExp = null;
        Label lbProbRightDownExp = null;
        Label lbProbRightMidExp = null;
        ReoGridControl rgcProbGrid = null;
        /// <summary>
        /// Counts copied from the last cross table built. Row 0 holds the header text, the column
        /// labels and "행합계". Rows 1 to nRowCount hold a category label, its counts and its row
        /// total. Row nRowCount + 1 holds the column totals. Cells that are not filled stay null.
        /// </summary>
        String[,] dataMap = null;
        /// <summary>
        /// After DrowTable, nRowCount is the number of row categories. nColCount is the number of
        /// column categories plus one, which is also the dataMap column that holds the row totals.
        /// </summary>
        int nRowCount = 0;
        int nColCount = 0;
        /// <summary>
        /// True while the option column on the right is collapsed to 0 %, which matches the
        /// designer layout; btnOption_Click flips it.
        /// </summary>
        bool bOptionflag = true;


        /// <summary>
        /// Leaves LGSV null. The Load handler reads LGSV through DrowData, so a form that is to
        /// show data must be created with the other constructor.
        /// </summary>
        public frm_CondProbCrossTable()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Source form whose list boxes, myList records and value-label strings feed every table;
        /// messages are also shown through its frmmain.
        /// </summary>
        frm_ConditionalProbability_SelVal LGSV = null;
        public frm_CondProbCrossTable(frm_ConditionalProbability_SelVal selVal)
        {
            InitializeComponent();
            LGSV = selVal;
        }
        /// <summary>
        /// Builds one tab per pair of row variable and column variable, each holding a cross table.
        /// rgc_data holds the grids in tab order, so the check boxes and the option button reach
        /// every tab.
        /// </summary>
        void DrowData()
        {
            tabpage = new TabPage[LGSV.lstLineVal.Items.Count];//tab 배열 생성
            // One slot per pair; with 2 row variables and 3 column variables there are 6 grids and
            // 6 tabs.
            rgc_data = new ReoGridControl[LGSV.lstLineVal.Items.Count * LGSV.lstColumnVal.Items.Count];

            // The outer loop walks the column variables and the inner loop the row variables, so
            // tabs are added one column variable at a time: for row variables A and B and column
            // variables X and Y the order is A-X, B-X, A-Y, B-Y.
            for (int i = 0; i < LGSV.lstColumnVal.Items.Count; i++)
            {
                for (int j = 0; j < LGSV.lstLineVal.Items.Count; j++) //행변수
                {
                    tpMain = new TableLayoutPanel[LGSV.lstLineVal.Items.Count];

                    List<string> LineData = new List<string>();
                    List<string> ColumnData = new List<string>();

                    // Collects the row value (position 2) and the column value (position 3) of
                    // every myList record whose positions 0 and 1 match the indices of this row
                    // and column variable, compared as strings. Duplicates are kept here and
                    // removed below.
                    for (int f = 0; f != LGSV.myList.Count(); f++)
                    {
                        if (LGSV.myList[f][0].Equals(j.ToString()) && LGSV.myList[f][1].Equals(i.ToString()))
                        {
                            LineData.Add(LGSV.myList[f][2].ToString());
                            ColumnData.Add(LGSV.myList[f][3].ToString());
                        }

                    }

                    // Distinct row values in first-seen order, then sorted with the default string
                    // comparer; this order fixes the sequence of the 4-row blocks in the grid.
                    List<string> LineDataList = new List<string>();
                    for (int z = 0; z < LineData.Count; z++)
                    {
                        if (LineDataList.Contains(LineData[z]))
                        { continue; }
                        else
                            LineDataList.Add(LineData[z]);

                    }
                    LineDataList.Sort();

                    // Distinct column values, sorted. The count columns follow this order.
                    List<string> ColumnDataList = new List<string>();
                    for (int z = 0; z < ColumnData.Count; z++)
                    {
                        if (ColumnDataList.Contains(ColumnData[z]))
                        { continue; }
                        else
                            ColumnDataList.Add(ColumnData[z]);
                    }
                    ColumnDataList.Sort();

                    // g equals the index of this pair's tab in tab_Grid, because the tab is added
                    // in the same loop order. This lets btnOption_Click find the grid through
                    // tab_Grid.SelectedIndex.
                    int g = i * LGSV.lstLineVal.Items.Count + j;
                    rgc_data[g] = new ReoGridControl();
                    rgc_data[g].BackColor = System.Drawing.Color.White;
                    rgc_data[g].ColumnHeaderContextMenuStrip = null;
                    rgc_data[g].LeadHeaderContextMenuStrip = null;
                    rgc_data[g].Location = new Point(0, j * 350 + 25);
                    rgc_data[g].Name = rgc_data + j.ToString();
                    rgc_data[g].RowHeaderContextMenuStrip = null;
                    rgc_data[g].Script = null;
                    rgc_data[g].SheetTabContextMenuStrip = null;
                    rgc_data[g].SheetTabNewButtonVisible = true;
                    rgc_data[g].SheetTabVisible = true;
                    rgc_data[g].SheetTabWidth = 60;
                    rgc_data[g].ShowScrollEndSpacing = true;
                    rgc_data[g].Size = new Size(540, LineDataList.Count() * 25);
                    rgc_data[g].TabIndex = 4;
                    rgc_data[g].Text = "reoGridControl1";
                    rgc_data[g].SetSettings(WorkbookSettings.View_ShowSheetTabControl, false);
                    rgc_data[g].SetSettings(WorkbookSettings.View_ShowScrolls, true);
                    // Dock Fill makes the grid take the size of its cell in DrowTable's layout, so
                    // the Location and Size set above give way once it is laid out.
                    rgc_data[g].Dock = DockStyle.Fill;
                    rgc_data[g].ShowScrollEndSpacing = false;

                    // InitGrid must run before DrowTable, because DrowTable builds dataMap and the
                    // combos from the cells InitGrid writes.
                    InitGrid(j, i, LineDataList, ColumnDataList, rgc_data[g]);

                    // Counts the row categories equal to the empty string. The values are already
                    // distinct, so the result is 0 or 1.
                    int nMissingCnt = 0;
                    for (int x = 0; x < LineDataList.Count(); x++)
                    {
                        if (LineDataList[x].Equals(""))
                        {
                            nMissingCnt++;
                        }
                    }

                    // DrowTable returns the whole tab content: variable names, this grid and the
                    // hidden probability area.
                    tpMain[j] = DrowTable(j, i, 0, nMissingCnt, LineDataList, ColumnDataList, rgc_data[g], 0);

                    TabPage NewTab = new TabPage();
                    NewTab.SuspendLayout();
                    NewTab.Controls.Add(tpMain[j]);
                    NewTab.Name = "TabPage" + j.ToString();
                    NewTab.Padding = new Padding(3);
                    NewTab.Size = new Size(517, 485);
                    NewTab.TabIndex = 0;
                    // Split(':')[1] takes the text after the first colon, up to any second colon,
                    // so every list item must contain a colon or the index throws.
                    String[] str = LGSV.lstLineVal.Items[j].ToString().Split(':');
                    String strLineName = str[1];
                    str = LGSV.lstColumnVal.Items[i].ToString().Split(':');
                    String strColumnName = str[1];
                    NewTab.Text = strLineName + "-" + strColumnName;
                    NewTab.UseVisualStyleBackColor = true;
                    NewTab.AutoScroll = true;

                    tpMain[j].ResumeLayout(false);
                    NewTab.ResumeLayout(false);

                    tab_Grid.Controls.Add(NewTab);

                    TlpLayOut.Controls.Add(tab_Grid, 0, 0);
                    TlpLayOut.Dock = DockStyle.Fill;

                }
            }
        }
        /// <summary>
        /// Fills one sheet with a cross table of counts and derived percentages. LineData and
        /// ColumnData are the sorted distinct values, and j and i select the row and column
        /// variable. Totals and ratios are computed by reading back cells already written, so the
        /// passes must keep their order: counts, then row totals and row %, column totals, column %
        /// and overall %, each category's overall share, and finally the appended 전체% row.
        /// </summary>
        void InitGrid(int j, int i, List<string> LineData, List<string> ColumnData, ReoGridControl rgc_data)
        {
            var worksheet1 = rgc_data.CurrentWorksheet;

            String[] str = LGSV.lstLineVal.Items[j].ToString().Split(':');
            String strLineName = str[1];
            str = LGSV.lstColumnVal.Items[i].ToString().Split(':');
            string strColumnName = str[1];

            // Removes the column at index 0 before the headers are written. ColumnCount is set
            // again below, so the final width of the sheet is fixed there.
            worksheet1.DeleteColumns(0, 1);
            worksheet1.ColumnHeaders[0].Text = strLineName + "-" + strColumnName;
            worksheet1.ColumnHeaders[0].Width = 100;
            worksheet1.ColumnHeaders[1].Text = "";

            // Column layout for C column values: 0 is the category label, 1 holds the captions of
            // the percent lines, 2 to C+1 hold counts, C+2 holds the row total and C+3 each
            // category's overall share. With C = 3 that makes 7 columns.
            worksheet1.ColumnCount = ColumnData.Count() + 4; // 행변수(레이블) 열 + 행변수 + 구하고자하는 변수의 항목수 + 행 합계 + 전체 합계

            for (int s = 0; s < ColumnData.Count(); s++)
            {
                string[] Datavalue = null;
                // strValSub[i] holds "code:label" pairs separated by '/'. These pairs are used as
                // headers only when their number equals the number of distinct column values, each
                // value headed by its own label. Otherwise the raw values are shown.
                if (LGSV.strValSub[i] != "")
                {
                    Datavalue = LGSV.strValSub[i].ToString().Split('/');
                    if (Datavalue.Length == ColumnData.Count)
                    {
                        for (int f = 1; f <= Datavalue.Count(); f++)
                        {
                            worksheet1.ColumnHeaders[s + 2].Text = Statistics.Cross_Table.ValueLabel(LGSV.strValSub[i], ColumnData[s]);
                            // Labelled columns share the grid width left after 250 pixels. With a
                            // 540-pixel grid and 3 values, each gets (540 - 250) / 3 = 96.
                            // Unlabelled columns get 100.
                            worksheet1.ColumnHeaders[s + 2].Width = Convert.ToUInt16((rgc_data.Size.Width - 250) / ColumnData.Count());
                        }

                    }
                    
                    else
                    {
                        worksheet1.ColumnHeaders[2 + s].Text = ColumnData[s].ToString();
                        worksheet1.ColumnHeaders[2 + s].Width = 100;
                    }
                }
                else
                {
                    worksheet1.ColumnHeaders[2 + s].Text = ColumnData[s].ToString();
                    worksheet1.ColumnHeaders[2 + s].Width = 100;

                }
            }
            // These two headers name columns C+2 and C+3; DrowTable copies the first back as the
            // last header in dataMap.
            worksheet1.ColumnHeaders[ColumnData.Count() + 2].Text = "행합계";
            worksheet1.ColumnHeaders[ColumnData.Count() + 3].Text = "전체";
            worksheet1.RowHeaderWidth = 0;
            // Four rows per row value plus one row for column totals. With 2 values, rows 0 and 4
            // hold counts, rows 1 to 3 and 5 to 7 hold the 행%, 열% and 전체% lines, and row 8 holds
            // "열합계".
            worksheet1.RowCount = LineData.Count() * 4 + 1;
            // strLineValSub[j] holds this row variable's "code:label" pairs separated by '/'.
            // Labels are used only when their number equals the number of distinct row values;
            // otherwise the raw value is shown.
            string[] strVal = LGSV.strLineValSub[j].ToString().Split('/');
            for (int n = 0; n < LineData.Count() * 4; n++)  // 행변수 한항목별로  4줄
            {
                if (n % 4 == 0)
                {
                    if (strVal.Length == LineData.Count)
                    {
                        worksheet1.Cells[n, 0].Data = Statistics.Cross_Table.ValueLabel(LGSV.strLineValSub[j], LineData[n / 4]);
                        worksheet1.Cells[n, 0].Style.HAlign = ReoGridHorAlign.Left;
                        worksheet1.Cells[n, 0].Style.TextColor = SolidColor.Blue;

                    }
                    else
                    {
                        worksheet1.Cells[n, 0].Data = LineData[n / 4].ToString();
                        worksheet1.Cells[n, 0].Style.HAlign = ReoGridHorAlign.Left;
                        worksheet1.Cells[n, 0].Style.TextColor = SolidColor.Blue;
                    }
                }
                else
                {
                    // Only the first row of each block carries the label. DrowTable relies on the
                    // other rows being empty to find the categories.
                    worksheet1.Cells[n, 0].Data = "";
                }
            }
            worksheet1.Cells[LineData.Count * 4, 0].Data = "열합계";
            worksheet1.Cells[LineData.Count * 4, 0].Style.HAlign = ReoGridHorAlign.Left;
            worksheet1.Cells[LineData.Count * 4, 0].Style.TextColor = SolidColor.Blue;


            // a is 1-based, so count column a + 1 lines up with header column s + 2 for the value
            // ColumnData[a - 1].
            for (int a = 1; a <= ColumnData.Count(); a++)
            {
                string columnVal = ColumnData[a - 1];
                // The count is the number of records in myList of this row and column variable
                // pair whose row value and column value both match this cell's categories.
                for (int z = 0; z < LineData.Count() * 4; z++)
                {
                    // z advances by 3 inside the body and by 1 in the loop header, so each pass
                    // handles one block of four rows; lineVal is that block's row value.
                    string lineVal = LineData[z / 4].ToString();
                    int Cnt = 0;
                    for (int ci = 0; ci != LGSV.myList.Count(); ci++)
                    {

                        if (LGSV.myList[ci][0].Equals(j.ToString()) && LGSV.myList[ci][1].Equals(i.ToString()) && LGSV.myList[ci][3].Equals(columnVal) && LGSV.myList[ci][2].Equals(lineVal))
                        {
                            Cnt++;
                        }
                    }

                    // A zero count is stored as an empty string rather than "0", and every later
                    // pass treats an empty cell as zero. The captions in column 1 are rewritten
                    // with the same text for each column.
                    if (Cnt != 0)
                    {
                        worksheet1.Cells[z, a + 1].Data = Cnt.ToString();
                        worksheet1.Cells[z, a + 1].Style.HAlign = ReoGridHorAlign.Left;

                        z = z + 1;
                        worksheet1.Cells[z, 1].Data = "행%";
                        z = z + 1;
                        worksheet1.Cells[z, 1].Data = "열%";
                        z = z + 1;
                        worksheet1.Cells[z, 1].Data = "전체%";
                    }
                    else
                    {

                        worksheet1.Cells[z, a + 1].Data = "";
                        worksheet1.Cells[z, a + 1].Style.HAlign = ReoGridHorAlign.Left;
                        z = z + 1;
                        worksheet1.Cells[z, 1].Data = "행%";
                        z = z + 1;
                        worksheet1.Cells[z, 1].Data = "열%";
                        z = z + 1;
                        worksheet1.Cells[z, 1].Data = "전체%";

                    }
                }
            }

            // Adds up the count columns of each row into rSum. Only the first row of each block
            // uses the result, writing it to the row-total column and deriving the 행% line from
            // it.
            for (int i2 = 0; i2 < worksheet1.RowCount - 1; i2++)
            {
                int rSum = 0;
                for (int k = 2; k < worksheet1.ColumnCount - 2; k++)  // 구하고자하는 변수의 항물수 + 행 합계 + 전체 합계
                {
                    if (worksheet1.Cells[i2, k].Data == "")
                    {
                        rSum = rSum + 0;
                    } else
                    rSum = rSum + Convert.ToInt32(worksheet1.Cells[i2, k].Data);

                }
                if (i2 % 4 == 0)
                {
                    worksheet1.Cells[i2, worksheet1.ColumnCount - 2].Data = rSum.ToString();
                    worksheet1.Cells[i2, worksheet1.ColumnCount - 2].Style.HAlign = ReoGridHorAlign.Left;
                    worksheet1.Cells[i2, worksheet1.ColumnCount - 2].Style.TextColor = SolidColor.Blue;
                    double dCount = 0;
                    for (int j1 = 2; j1 != worksheet1.ColumnCount - 2; j1++)
                    {
                        if( worksheet1.Cells[i2, j1].Data =="")
                            dCount = 0;
                        else
                        dCount = Convert.ToDouble(worksheet1.Cells[i2, j1].Data);
                        // 행% = count / row total × 100, stored as text and formatted to 2
                        // decimals; counts 3 and 5 give a total of 8 and the values 37.50 and
                        // 62.50. The row total is at least 1, because every row value comes from
                        // at least one matching record.
                        double Ratio = ((dCount / Convert.ToDouble(rSum)) * 100);
                        worksheet1.Cells[i2 + 1, j1].Data = Ratio.ToString();

                        worksheet1.SetRangeDataFormat(i2 + 1, j1, 1, 1, DataFormat.CellDataFormatFlag.Number,
                                                        new DataFormat.NumberDataFormatter.NumberFormatArgs { DecimalPlaces = 2 });

                        worksheet1.Cells[i2 + 1, j1].Style.HAlign = ReoGridHorAlign.Left;
                        // Each percent line starts hidden; chkLine_Click shows it again.
                        worksheet1.HideRows(i2 + 1, 1);
                    }

                }
            }

            // Adds up the count rows of every column from 2 onward into the "열합계" row. For the
            // row-total column this gives the grand total N, which the overall percentages below
            // divide by.
            int ColSum = 0;
            for (int j2 = 2; j2 < worksheet1.ColumnCount; j2++)
            {
                ColSum = 0;
                for (int i3 = 0; i3 < worksheet1.RowCount - 1; i3++)
                {
                    if (i3 % 4 == 0)
                    {
                        if (worksheet1.Cells[i3, j2].Data == "")
                        {
                            ColSum = ColSum + 0;
                            
                        }
                        else
                        {
                            ColSum = ColSum + Convert.ToInt32(worksheet1.Cells[i3, j2].Data);
                            
                        }
                    }
                }
                worksheet1.Cells[worksheet1.RowCount - 1, j2].Data = ColSum.ToString();
                worksheet1.Cells[worksheet1.RowCount - 1, j2].Style.HAlign = ReoGridHorAlign.Left;
                worksheet1.Cells[worksheet1.RowCount - 1, j2].Style.TextColor = SolidColor.Blue;
            }

            // For each count cell, the 열% line gets count / column total × 100 and the 전체% line
            // gets count / N × 100. With a count of 3, a column total of 10 and N = 20, they are
            // 30.00 and 15.00. Both lines start hidden.
            for (int s3 = 2; s3 < worksheet1.ColumnCount - 2; s3++)
            {
                for (int s1 = 0; s1 != worksheet1.RowCount - 1; s1++)
                {
                    double dCount = 0;
                    if (s1 % 4 == 0)
                    {
                        if (worksheet1.Cells[s1, s3].Data == "")
                        {
                            dCount = 0;
                        }
                        else
                        {
                            dCount = Convert.ToDouble(worksheet1.Cells[s1, s3].Data);
                        }
                         worksheet1.Cells[s1 + 2, s3].Data = ((dCount / Convert.ToDouble(
                            worksheet1.Cells[worksheet1.RowCount - 1, s3].Data)) * 100);


                         worksheet1.SetRangeDataFormat(s1 + 2, s3, 1, 1, DataFormat.CellDataFormatFlag.Number,
                                          new DataFormat.NumberDataFormatter.NumberFormatArgs { DecimalPlaces = 2 });


                        worksheet1.Cells[s1 + 2, s3].Style.HAlign = ReoGridHorAlign.Left;


                        // chkColumn_Click and chkAll_Click reveal these rows using the same block
                        // offsets, 2 and 3.
                        worksheet1.HideRows(s1 + 2, 1);

                       // 전체 합계

                        worksheet1.Cells[s1 + 3, s3].Data = ((dCount / Convert.ToDouble(
                           worksheet1.Cells[worksheet1.RowCount - 1, worksheet1.ColumnCount - 2].Data)) * 100);
                         worksheet1.SetRangeDataFormat(s1 + 3, s3, 1, 1, DataFormat.CellDataFormatFlag.Number,
                                          new DataFormat.NumberDataFormatter.NumberFormatArgs { DecimalPlaces = 2 });

                        worksheet1.Cells[s1 + 3, s3].Style.HAlign = ReoGridHorAlign.Left;

                        worksheet1.HideRows(s1 + 3, 1);
                    }
                }
            }
            // Adds up the 전체% line of each block across the count columns and writes the running
            // sum into the last column, so that column ends with the row value's share of all
            // records; 15.00 and 25.00 give 40.00.
            for (int i6 = 0; i6 < worksheet1.RowCount - 1; i6++)  // 행합계
            {
                double rSum = 0;
                for (int j6 = 2; j6 < worksheet1.ColumnCount - 2; j6++)  // 구하고자하는 변수의 항물수 + 행 합계 + 전체 합계

                {

                    if (i6 % 4 == 0)
                    {
                        rSum += Convert.ToDouble(worksheet1.Cells[i6 + 3, j6].Data);
                            worksheet1.Cells[i6 + 3, worksheet1.ColumnCount - 1].Data = rSum;

                            worksheet1.SetRangeDataFormat(i6+3, worksheet1.ColumnCount - 1, 1, 1, DataFormat.CellDataFormatFlag.Number,
                                                          new DataFormat.NumberDataFormatter.NumberFormatArgs { DecimalPlaces = 2 });

                            worksheet1.Cells[i6 + 3, j6].Style.HAlign = ReoGridHorAlign.Left;

                        
                    }
                }

            }

            double sumRatio = 0;
            // Appends one row after "열합계" to hold each column's share of N. RowCount grows by one,
            // so from here on RowCount - 2 is the "열합계" row.
            worksheet1.InsertRows(worksheet1.RowCount, 1);
            worksheet1.Cells[worksheet1.RowCount-1, 1].Data = "전체%";

            for (int j7 = 2; j7 < worksheet1.ColumnCount - 2; j7++)
            {
                // Column total / grand total × 100. Column totals of 10 and 10 with N = 20 give
                // 50.00 each, and sumRatio, written to the last column, reaches 100.00 up to
                // rounding.
                worksheet1.Cells[worksheet1.RowCount - 1, j7].Data
                    = ((Convert.ToDouble(worksheet1.Cells[worksheet1.RowCount - 2, j7].Data)
                    / Convert.ToDouble(worksheet1.Cells[worksheet1.RowCount - 2, worksheet1.ColumnCount - 2].Data)) * 100);


                worksheet1.SetRangeDataFormat(worksheet1.RowCount - 1, j7, 1, 1, DataFormat.CellDataFormatFlag.Number,
                                          new DataFormat.NumberDataFormatter.NumberFormatArgs { DecimalPlaces = 2 });

                worksheet1.Cells[worksheet1.RowCount - 1, j7].Style.HAlign = ReoGridHorAlign.Left;
                sumRatio = sumRatio + Convert.ToDouble((worksheet1.Cells[worksheet1.RowCount - 1, j7].Data).ToString());
            }
            worksheet1.Cells[worksheet1.RowCount - 1, worksheet1.ColumnCount - 1].Data = (sumRatio);

            worksheet1.SetRangeDataFormat(worksheet1.RowCount - 1, worksheet1.ColumnCount - 1, 1, 1, DataFormat.CellDataFormatFlag.Number,
                                          new DataFormat.NumberDataFormatter.NumberFormatArgs { DecimalPlaces = 2 });

            worksheet1.Cells[worksheet1.RowCount - 1, worksheet1.ColumnCount - 1].Style.HAlign = ReoGridHorAlign.Left;

            sumRatio = sumRatio + Convert.ToDouble((worksheet1.Cells[worksheet1.RowCount - 1,
                                                    worksheet1.ColumnCount - 1].Data).ToString());
            // Column 1, the appended row and the last column start hidden at zero width or height,
            // and the check boxes reveal them. GridWidthResize with header checking skips
            // zero-width columns, so they stay hidden there too.
            worksheet1.ColumnHeaders[1].Width = 0;
            worksheet1.HideRows(worksheet1.RowCount - 1, 1);
            worksheet1.ColumnHeaders[worksheet1.ColumnCount - 1].Width = 0;
        }

        /// <summary>
        /// Builds the tab content around rgc_data: a header strip with the variable names and a
        /// missing-value count, the grid, and a probability fraction and grid that stay hidden
        /// until btnProbCalc_Click. It then rebuilds dataMap, lstRowSel, lstColSel and both
        /// condition combos from the sheet InitGrid filled, replacing whatever an earlier call
        /// stored.
        /// </summary>
        TableLayoutPanel DrowTable(int j, int k, int a, int MissingCount,
                                   List<string> LineData, List<string> ColumnData, ReoGridControl rgc_data, int BarCount)
        {

            // The cross table is read-only; only the check boxes change what it shows.
            rgc_data.Readonly = true;

            String[] str = LGSV.lstLineVal.Items[j].ToString().Split(':');
            String strLineName = str[1];
            str = LGSV.lstColumnVal.Items[k].ToString().Split(':');
            string strColumnName = str[1];

            Label lbResultVal = new Label();
            lbResultVal.AutoSize = true;
            lbResultVal.Dock = DockStyle.Fill;
            lbResultVal.Location = new Point(118, 0);
            lbResultVal.Name = "lbResultVal";
            lbResultVal.Size = new Size(44, 81);
            lbResultVal.TabIndex = 3;
            // The "결측값" box shows LGSV.nDropDataRowCnt, a value taken from the source form, so it
            // is the same on every tab.
            lbResultVal.Text = LGSV.nDropDataRowCnt.ToString();
            lbResultVal.TextAlign = ContentAlignment.MiddleLeft;

            Label lbReaultName = new Label();
            lbReaultName.AutoSize = true;
            lbReaultName.BackColor = Color.AliceBlue;
            lbReaultName.Dock = DockStyle.Fill;
            lbReaultName.Location = new Point(3, 0);
            lbReaultName.Name = "lbReaultName";
            lbReaultName.Size = new Size(109, 81);
            lbReaultName.TabIndex = 1;
            lbReaultName.Text = "결측값";
            lbReaultName.TextAlign = ContentAlignment.MiddleLeft;

            TableLayoutPanel tpResult = new TableLayoutPanel();
            tpResult.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tpResult.ColumnCount = 2;
            tpResult.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70F));
            tpResult.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tpResult.Controls.Add(lbResultVal, 1, 0);
            tpResult.Controls.Add(lbReaultName, 0, 0);
            tpResult.Dock = DockStyle.Fill;
            tpResult.Location = new Point(260, 4);
            tpResult.Name = "tpResult";
            tpResult.RowCount = 1;
            tpResult.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tpResult.Size = new Size(165, 81);
            tpResult.TabIndex = 0;


            Label lbColumnName = new Label();
            lbColumnName.AutoSize = true;
            lbColumnName.BackColor = Color.AliceBlue;
            lbColumnName.Dock = DockStyle.Fill;
            lbColumnName.Location = new Point(3, 40);
            lbColumnName.Name = "lbColumnName";
            lbColumnName.Size = new Size(130, 41);
            lbColumnName.TabIndex = 1;
            lbColumnName.Text = "열변수";
            lbColumnName.TextAlign = ContentAlignment.MiddleLeft;

            Label lbColumnVal = new Label();
            lbColumnVal.AutoSize = true;
            lbColumnVal.Dock = DockStyle.Fill;
            lbColumnVal.Location = new Point(139, 40);
            lbColumnVal.Name = "lbColumnVal";
            lbColumnVal.Size = new Size(107, 41);
            lbColumnVal.TabIndex = 3;
            lbColumnVal.Text = strColumnName;
            lbColumnVal.TextAlign = ContentAlignment.MiddleLeft;

            Label lbLineValName = new Label();
            lbLineValName.AutoSize = true;
            lbLineValName.BackColor = Color.AliceBlue;
            lbLineValName.Dock = DockStyle.Fill;
            lbLineValName.Location = new Point(3, 0);
            lbLineValName.Name = "lbLineValName";
            lbLineValName.Size = new Size(130, 40);
            lbLineValName.TabIndex = 0;
            lbLineValName.Text = "행변수";
            lbLineValName.TextAlign = ContentAlignment.MiddleLeft;

            Label lbLineVal = new Label();
            lbLineVal.AutoSize = true;
            lbLineVal.Dock = DockStyle.Fill;
            lbLineVal.Location = new Point(3, 0);
            lbLineVal.Name = "lbLineVal";
            lbLineVal.Size = new Size(130, 40);
            lbLineVal.TabIndex = 0;
            lbLineVal.Text = strLineName;
            lbLineVal.TextAlign = ContentAlignment.MiddleLeft;

            // A two-by-two grid: the captions "행변수" and "열변수" on the left, the variable names
            // taken from the list items on the right.
            TableLayoutPanel tpNameVal = new TableLayoutPanel();
            tpNameVal.ColumnCount = 2;
            tpNameVal.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tpNameVal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55F));
            tpNameVal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45F));
            tpNameVal.Dock = DockStyle.Fill;
            tpNameVal.Location = new Point(4, 4);
            tpNameVal.Name = "tpNameVal";
            tpNameVal.Controls.Add(lbColumnVal, 1, 1);
            tpNameVal.Controls.Add(lbLineValName, 0, 0);
            tpNameVal.Controls.Add(lbColumnName, 0, 1);
            tpNameVal.Controls.Add(lbLineVal, 1, 0);
            tpNameVal.RowCount = 2;
            tpNameVal.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tpNameVal.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tpNameVal.Size = new Size(249, 81);
            tpNameVal.TabIndex = 0;

            TableLayoutPanel tlpNameInfo = new TableLayoutPanel();
            tlpNameInfo.Anchor =
                ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                            | AnchorStyles.Left)
                            | AnchorStyles.Right)); 

            tlpNameInfo.ColumnCount = 2;
            tlpNameInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            tlpNameInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tlpNameInfo.Controls.Add(tpNameVal, 0, 0);
            tlpNameInfo.Controls.Add(tpResult, 1, 0);
            tlpNameInfo.Location = new Point(114, 96);
            tlpNameInfo.Name = "tlpNameInfo";
            tlpNameInfo.RowCount = 1;
            tlpNameInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpNameInfo.Size = new Size(429, 89);
            tlpNameInfo.TabIndex = 0;

            // tlpDataInfo holds only the cross-table grid.
            TableLayoutPanel tlpDataInfo = new TableLayoutPanel();
            tlpDataInfo.SuspendLayout();
            tlpDataInfo.Anchor =
                ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                            | AnchorStyles.Left)
                            | AnchorStyles.Right)); 
            
            tlpDataInfo.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tlpDataInfo.ColumnCount = 1;
            tlpDataInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpDataInfo.Controls.Add(rgc_data);
            tlpDataInfo.RowCount = 1;
            tlpDataInfo.Size = new Size(500, LineData.Count() * 25 + 200);
            tlpDataInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpDataInfo.Location = new Point(3, 49);
            tlpDataInfo.Name = "tlpDataInfo";
            tlpDataInfo.TabIndex = 1;

            // 확률계산 그리드            
            rgcProbGrid = new unvell.ReoGrid.ReoGridControl();
            // rgcProbGrid, the four lbProb labels, tlpProbGridArea and tlpProbCalcArea are fields
            // replaced on every call. After DrowData they belong to the last tab built, and
            // btnProbCalc_Click writes into those.
            rgcProbGrid.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            rgcProbGrid.Dock = DockStyle.Fill;
            rgcProbGrid.BackColor = Color.White;
            rgcProbGrid.ColumnHeaderContextMenuStrip = null;
            rgcProbGrid.LeadHeaderContextMenuStrip = null;
            rgcProbGrid.Name = rgc_data + j.ToString();
            rgcProbGrid.RowHeaderContextMenuStrip = null;
            rgcProbGrid.Script = null;
            rgcProbGrid.SheetTabContextMenuStrip = null;
            rgcProbGrid.SheetTabNewButtonVisible = true;
            rgcProbGrid.SheetTabVisible = true;
            rgcProbGrid.SheetTabWidth = 60;
            rgcProbGrid.ShowScrollEndSpacing = true;
            rgcProbGrid.TabIndex = 4;
            rgcProbGrid.Text = "rgcProbGrid1";
            rgcProbGrid.SetSettings(WorkbookSettings.View_ShowSheetTabControl, false);
            rgcProbGrid.SetSettings(WorkbookSettings.View_ShowScrolls, true);
            rgcProbGrid.Readonly = true;
            rgcProbGrid.ShowScrollEndSpacing = false;

            Worksheet pProbWorksheet = rgcProbGrid.CurrentWorksheet;
            // The probability sheet starts with two columns; btnProbCalc_Click sets its actual
            // size.
            if (pProbWorksheet != null)
            {
                pProbWorksheet.ColumnCount = 2;
                pProbWorksheet = null;
            }

            // These four labels draw the answer as a fraction. lbProbLeftExp holds "P ( A | B )
            // =", and the inner panel stacks the numerator, a bar of underscores and the
            // denominator. The texts set here are replaced by btnProbCalc_Click before the area is
            // shown.
            lbProbLeftExp = new System.Windows.Forms.Label();
            lbProbLeftExp.AutoSize = true;
            lbProbLeftExp.BackColor = System.Drawing.Color.White;
            lbProbLeftExp.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            lbProbLeftExp.Dock = DockStyle.Fill;
            lbProbLeftExp.Name = "lbProbLeftExp";
            lbProbLeftExp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lbProbLeftExp.Font = new System.Drawing.Font("Arial", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            lbProbLeftExp.Text = "P ( C | 1 ) =";

            lbProbRightUpExp = new System.Windows.Forms.Label();
            lbProbRightUpExp.AutoSize = true;
            lbProbRightUpExp.BackColor = System.Drawing.Color.White;
            lbProbRightUpExp.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            lbProbRightUpExp.Dock = DockStyle.Fill;
            lbProbRightUpExp.Name = "lbProbRightUpExp";
            lbProbRightUpExp.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lbProbRightUpExp.Font = new System.Drawing.Font("Arial", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            lbProbRightUpExp.Text = "3";

            lbProbRightMidExp = new System.Windows.Forms.Label();
            lbProbRightMidExp.AutoSize = true;
            lbProbRightMidExp.BackColor = System.Drawing.Color.White;
            lbProbRightMidExp.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            lbProbRightMidExp.Dock = DockStyle.Fill;
            lbProbRightMidExp.Name = "lbProbRightMidExp";
            lbProbRightMidExp.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            lbProbRightMidExp.Font = new System.Drawing.Font("Arial", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            lbProbRightMidExp.Text = "__";

            lbProbRightDownExp = new System.Windows.Forms.Label();
            lbProbRightDownExp.AutoSize = true;
            lbProbRightDownExp.BackColor = System.Drawing.Color.White;
            lbProbRightDownExp.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            lbProbRightDownExp.Dock = DockStyle.Fill;
            lbProbRightDownExp.Name = "lbProbRightDownExp";
            lbProbRightDownExp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbProbRightDownExp.Font = new System.Drawing.Font("Arial", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            lbProbRightDownExp.Text = "8";


            // Row heights of 30, 20 and 50 % place the numerator just above the bar and the
            // denominator below it.
            TableLayoutPanel tlpProbCalcInner = new TableLayoutPanel();
            tlpProbCalcInner.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            tlpProbCalcInner.Dock = DockStyle.Fill;
            tlpProbCalcInner.ColumnCount = 1;
            tlpProbCalcInner.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpProbCalcInner.RowCount = 3;
            tlpProbCalcInner.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
            tlpProbCalcInner.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tlpProbCalcInner.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tlpProbCalcInner.Controls.Add(lbProbRightUpExp, 0, 0);
            tlpProbCalcInner.Controls.Add(lbProbRightMidExp, 0, 1);
            tlpProbCalcInner.Controls.Add(lbProbRightDownExp, 0, 2);
            tlpProbCalcInner.Name = "tlpProbCalcInner";
            tlpProbCalcInner.TabIndex = 0;

            TableLayoutPanel tlpProbCalcOut = new TableLayoutPanel();
            tlpProbCalcOut.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            tlpProbCalcOut.Dock = DockStyle.Fill;
            tlpProbCalcOut.ColumnCount = 2;
            tlpProbCalcOut.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpProbCalcOut.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpProbCalcOut.RowCount = 1;
            tlpProbCalcOut.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpProbCalcOut.Controls.Add(lbProbLeftExp, 0, 0);
            tlpProbCalcOut.Controls.Add(tlpProbCalcInner, 1, 0);
            tlpProbCalcOut.Name = "tlpProbCalcOut";
            tlpProbCalcOut.TabIndex = 0;


            tlpProbGridArea = new TableLayoutPanel();
            tlpProbGridArea.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            tlpProbGridArea.Dock = DockStyle.Fill;
            tlpProbGridArea.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tlpProbGridArea.ColumnCount = 1;
            tlpProbGridArea.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpProbGridArea.RowCount = 1;
            tlpProbGridArea.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpProbGridArea.Controls.Add(rgcProbGrid, 0, 0);
            tlpProbGridArea.Name = "tlpProbGridArea";


            tlpProbCalcArea = new TableLayoutPanel();
            tlpProbCalcArea.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            tlpProbCalcArea.Dock = DockStyle.Fill;
            tlpProbCalcArea.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tlpProbCalcArea.ColumnCount = 1;
            tlpProbCalcArea.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpProbCalcArea.RowCount = 1;
            tlpProbCalcArea.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpProbCalcArea.Controls.Add(tlpProbCalcOut, 0, 0);
            tlpProbCalcArea.Name = "tlpProbCalcArea";


            // Rows are 80 pixels for the names and missing count, then 35 % for the grid, 30 % for
            // the fraction and 35 % for the probability grid. AutoScroll lets the tab scroll when
            // these do not fit.
            TableLayoutPanel tlpMain = new TableLayoutPanel();
            tlpMain.SuspendLayout();


            tlpMain.ColumnCount = 1;
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpMain.Controls.Add(tlpNameInfo, 0, 0);
            tlpMain.Controls.Add(tlpDataInfo, 0, 1);
            tlpMain.Controls.Add(tlpProbCalcArea, 0, 2);
            tlpMain.Controls.Add(tlpProbGridArea, 0, 3);
            tlpMain.RowCount = 4;  
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 80F));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 35F));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 35F));
            tlpMain.Size = new Size(500, LineData.Count() * 25 + 200);
            tlpMain.Location = new System.Drawing.Point(0, 0);
            tlpMain.Dock = DockStyle.Fill;
            tlpMain.TabIndex = 0;
            tlpMain.AutoScroll = true; //자동 스크롤 on;

            tpNameVal.ResumeLayout(false);
            tpNameVal.PerformLayout();
            tpResult.ResumeLayout(false);
            tpResult.PerformLayout();
            tlpNameInfo.ResumeLayout(false);
            tlpNameInfo.PerformLayout();
            tlpDataInfo.ResumeLayout(false);
            tlpDataInfo.PerformLayout();
            
            this.ResumeLayout(false);

            // 조건부 확률 셋팅
            Worksheet pWorksheet = rgc_data.CurrentWorksheet;
            // Without a sheet, the combos and dataMap keep whatever an earlier call left in them.
            if (pWorksheet == null)
            {
                LGSV.frmmain.MessageBoxShow(this.Text, "그리드 개체를 가져올 수 없습니다.");
            }
            else
            {
                // Both combos and both selection lists are cleared first so that only this table's
                // categories remain; when several tabs are built, the last call's entries are the
                // ones kept.
                cboDenominator.Items.Clear();
                cboNumerator.Items.Clear();

                lstRowSel.Clear();
                lstColSel.Clear();

                nRowCount = 0;
                nColCount = 0;


                // dataMap is sized from the sheet as 4·L rows by C + 2 columns, more rows than the
                // L + 2 it uses. With L = 2 and C = 3 it is 8 × 5, and rows 0 to 3 are filled.
                dataMap = new string[pWorksheet.RowCount - 2, pWorksheet.ColumnCount - 2];
                dataMap[0, 0] = pWorksheet.ColumnHeaders[0].Text.Trim();
                for (int row = 0; row < pWorksheet.RowCount - 2; row++)
                {
                    // Only the first row of each block has text in column 0, so each match is one
                    // row value. The "행:" prefix marks it as a row condition for
                    // btnProbCalc_Click, and its position in lstRowSel plus one is its dataMap
                    // row.
                    string sRowHeaderText = pWorksheet.GetCellText(row, 0).ToString().Trim();
                    if (sRowHeaderText != "")
                    {
                        sRowHeaderText = "행:" + sRowHeaderText;
                        cboDenominator.Items.Add(sRowHeaderText);
                        cboNumerator.Items.Add(sRowHeaderText);
                        lstRowSel.Add(sRowHeaderText);

                        nRowCount++;
                        nColCount = 0;

                        // Copies the row across every column except the last, skipping any column
                        // whose header is empty. Column 1 has an empty header, so the dataMap
                        // columns become 0 for the label, 1 to C for counts and C + 1 for the row
                        // total.
                        for (int col = 0; col < pWorksheet.ColumnCount - 1; col++)
                        {
                            if (pWorksheet.ColumnHeaders[col].Text != null)
                            {
                                sRowHeaderText = pWorksheet.ColumnHeaders[col].Text.Trim();
                            }
                            if (sRowHeaderText != "")
                            {
                                dataMap[nRowCount, nColCount] = pWorksheet.GetCellText(row, col).ToString().Trim();
                                nColCount++;

                            }
                        }
                    }
                }

                //열합계 추가
                nColCount = 0;
                // The "열합계" row, now second to last because the 전체% row was appended, goes to
                // dataMap row L + 1 with the same column skipping. Its column 0 gets the "열합계"
                // text and column C + 1 the grand total.
                for (int col = 0; col < pWorksheet.ColumnCount - 1; col++)
                {
                    string sColHeaderText = pWorksheet.ColumnHeaders[col].Text.Trim();
                    if (sColHeaderText != "")
                    {
                        if (pWorksheet.GetCellText(pWorksheet.RowCount - 2, col) != null)
                        {
                            dataMap[nRowCount + 1, nColCount] = pWorksheet.GetCellText(pWorksheet.RowCount - 2, col).ToString().Trim();
                        }
                        nColCount++;
                    }
                }

                nRowCount = lstRowSel.Count;


                nColCount = 0;
                // Starting at column 1 and stopping before the row-total column collects only the
                // value headers. Each one goes to dataMap row 0 and to both combos with the "열:"
                // prefix, and its position in lstColSel plus one is its dataMap column.
                for (int col = 1; col < pWorksheet.ColumnCount - 2; col++) // 행합계, 전체 제외
                {
                    string sColHeaderText = pWorksheet.ColumnHeaders[col].Text.Trim();
                    if (sColHeaderText != "")
                    {
                        nColCount++;
                        dataMap[0, nColCount] = sColHeaderText;
                        sColHeaderText = "열:" + sColHeaderText;
                        cboDenominator.Items.Add(sColHeaderText);
                        cboNumerator.Items.Add(sColHeaderText);
                        lstColSel.Add(sColHeaderText);
                    }
                }

                // nColCount becomes C + 1, the dataMap column of row totals, which
                // btnProbCalc_Click uses as the denominator when the condition is a row. The "행합계"
                // header fills the matching header cell.
                nColCount = lstColSel.Count + 1;
                dataMap[0, nColCount] = pWorksheet.ColumnHeaders[pWorksheet.ColumnCount - 2].Text.Trim();



                pWorksheet = null;

                GridWidthResize(rgcProbGrid, false);
            }


            // Both probability areas start hidden and appear only after a successful calculation.
            tlpProbGridArea.Visible = false;
            tlpProbCalcArea.Visible = false;

            return tlpMain;

        }

        void DrowTable(string strDataCount, string strMissingCount, string strSum,
                       string strAverage, string strCenter, string strMin, string strMax, string mode,
                        string Dispersion, string Deviation, string drange, string DispersionN_1, string DeviationN_1,
                        string ilsa, string samsa, string saRange)
        {
        }
        
        /// <summary>
        /// Toggles the right-hand option column between hidden (100 % / 0 %) and shown (65 % / 35
        /// %), then refits the column widths. The selected tab's grid counts only columns wider
        /// than zero, so hidden ones stay hidden; the probability grid spreads over all its
        /// columns.
        /// </summary>
        void btnOption_Click(object sender, EventArgs e)
        {
            TableLayoutColumnStyleCollection layColStyles = TlpLayOut.ColumnStyles;
            if (bOptionflag)
            {
                bOptionflag = false;
                layColStyles[0].SizeType = SizeType.Percent;
                layColStyles[0].Width = 65;
                layColStyles[2].SizeType = SizeType.Percent;
                layColStyles[2].Width = 35;
            }
            else
            {
                bOptionflag = true;
                layColStyles[0].SizeType = SizeType.Percent;
                layColStyles[0].Width = 100;
                layColStyles[2].SizeType = SizeType.Percent;
                layColStyles[2].Width = 0;
            }

            // tab_Grid.SelectedIndex equals the rgc_data index because tabs and grids are created
            // in the same order.
            if (rgc_data[tab_Grid.SelectedIndex] != null)
            {
                GridWidthResize(rgc_data[tab_Grid.SelectedIndex], true);
            }
            if (rgcProbGrid != null)
            {
                GridWidthResize(rgcProbGrid, false);
            }
            
        }
        private void cbDecimal_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears the tabs and rebuilds every grid, which also resets dataMap, the combos and
            // the probability area to the last tab built.
            tab_Grid.Controls.Clear();
            DrowData();
            // The new grids show what the check boxes say.
            chkLine_Click(chkLine, EventArgs.Empty);
            chkColumn_Click(chkColumn, EventArgs.Empty);
            chkAll_Click(chkAll, EventArgs.Empty);
        }
        /// <summary>
        /// Shows or hides the row % line (offset 1) of every block, not the 열합계 and last rows.
        /// Column 1 holds the captions for all three percent lines, so it is narrowed only when all
        /// three boxes are unchecked.
        /// </summary>
        private void chkLine_Click(object sender, EventArgs e)
        {
            // Click fires after the box has toggled, so Checked already holds the new state in
            // this handler and in the all-unchecked test below.
            if (chkLine.Checked) 
            {
                for (int u = 0; u < rgc_data.Count(); u++)
                {
                    Worksheet worksheet12 = rgc_data[u].CurrentWorksheet;
                    worksheet12.ColumnHeaders[1].Width = 80;
                    for (int i = 0; i < worksheet12.RowCount - 2; i++)
                    {

                        if (i % 4 == 0)
                        {
                            worksheet12.ShowRows(i + 1, 1);
                        }
                    }

                }
            }
            else
            {
                for (int u = 0; u < rgc_data.Count(); u++)
                {
                    Worksheet worksheet12 = rgc_data[u].CurrentWorksheet;
                    if (!chkLine.Checked && !chkColumn.Checked && !chkAll.Checked) 
                    {
                        worksheet12.ColumnHeaders[1].Width = 0;
                    }
                    for (int j = 0; j < worksheet12.RowCount - 2; j++)
                    {
                        if (j % 4 == 0)
                        {
                            worksheet12.HideRows(j + 1, 1);
                        }
                    }

                }

            }
        }

        /// <summary>
        /// Shows or hides the 열% line at offset 2 of every block in every grid. Column 1 is widened
        /// whenever a box is checked and narrowed only when none is.
        /// </summary>
        private void chkColumn_Click(object sender, EventArgs e)
        {
            if (chkColumn.Checked)
            {
                for (int u = 0; u < rgc_data.Count(); u++)
                {
                    Worksheet worksheet12 = rgc_data[u].CurrentWorksheet;
                    worksheet12.ColumnHeaders[1].Width = 80;
                    for (int i = 0; i < worksheet12.RowCount; i++)
                    {
                        if (i % 4 == 0)
                        {
                            worksheet12.ShowRows(i + 2, 1);
                        }
                    }

                }
            }
            else
            {
                for (int u = 0; u < rgc_data.Count(); u++)
                {
                    Worksheet worksheet12 = rgc_data[u].CurrentWorksheet;
                    if (!chkLine.Checked && !chkColumn.Checked && !chkAll.Checked)
                    {
                        worksheet12.ColumnHeaders[1].Width = 0;
                    }
                    for (int j = 0; j < worksheet12.RowCount; j++)
                    {
                        if (j % 4 == 0)
                        {
                            worksheet12.HideRows(j + 2, 1);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Shows or hides the 전체% line at offset 3 of every block, together with the appended 전체%
        /// row and the last column of overall shares. The last column is set to zero width whenever
        /// this box is unchecked, whatever the other boxes say.
        /// </summary>
        private void chkAll_Click(object sender, EventArgs e)
        {
            if (chkAll.Checked)
            {
                for (int u = 0; u < rgc_data.Count(); u++)
                {
                    Worksheet worksheet12 = rgc_data[u].CurrentWorksheet;
                    worksheet12.ColumnHeaders[1].Width = 80;
                    worksheet12.ColumnHeaders[worksheet12.ColumnCount - 1].Width = 80;
                    for (int i = 0; i < worksheet12.RowCount; i++)
                    {

                        if (i % 4 == 0)
                        {
                            worksheet12.ShowRows(i + 3, 1);
                            worksheet12.ShowRows(worksheet12.RowCount - 1, 1);
                        }
                    }
                }

            }
            else
            {
                for (int u = 0; u < rgc_data.Count(); u++)
                {
                    Worksheet worksheet12 = rgc_data[u].CurrentWorksheet;
                    if (!chkLine.Checked && !chkColumn.Checked && !chkAll.Checked)
                    {
                        worksheet12.ColumnHeaders[1].Width = 0;
                    }
                    worksheet12.ColumnHeaders[worksheet12.ColumnCount - 1].Width = 0;
                    for (int j = 0; j < worksheet12.RowCount; j++)
                    {
                        if (j % 4 == 0)
                        {
                            worksheet12.HideRows(j + 3, 1);
                            worksheet12.HideRows(worksheet12.RowCount - 1, 1);
                        }
                    }

                }

            }
        }

        private void cboDenominator_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cboNumerator_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Combo entries with their "행:" or "열:" prefix, in sheet order; btnProbCalc_Click turns a
        /// selection back into a dataMap index using its position plus one.
        /// </summary>
        List<string> lstRowSel = new List<string>();
        List<string> lstColSel = new List<string>();
        /// <summary>
        /// Computes P(조건2 | 조건1) from dataMap. cboDenominator holds the given condition and
        /// cboNumerator the event; one must be a row value and the other a column value. The
        /// numerator is the joint count, and the denominator is the given row's row total or the
        /// given column's column total. Example: given row A with a row total of 8 and column X
        /// with a count of 3, it shows P ( X | A ) = 3 over 8 and a one-row grid of A's counts.
        /// </summary>
        private void btnProbCalc_Click(object sender, EventArgs e)
        {

            // The areas are hidden first so that a failed check leaves no earlier result showing.
            tlpProbCalcArea.Visible = false;
            tlpProbGridArea.Visible = false;

            if (cboDenominator.Text == "")
            {
                tlpProbCalcArea.Visible = false;
                LGSV.frmmain.MessageBoxShow(this.Text, "조건1을 선택 하십시오.");
                return;
            }
            if (cboNumerator.Text == "")
            {
                tlpProbCalcArea.Visible = false;
                LGSV.frmmain.MessageBoxShow(this.Text, "조건2를 선택 하십시오.");
                return;
            }

            if (cboDenominator.Text == cboNumerator.Text)
            {
                tlpProbCalcArea.Visible = false;
                LGSV.frmmain.MessageBoxShow(this.Text, "조건1과 조건2를 다르게 선택 하십시오.");
                return;
            }

            // The first character is the "행" or "열" prefix; Substring(2) below drops the prefix
            // and its colon.
            string sCondition1 = cboDenominator.Text.Substring(0,1);
            string sCondition2 = cboNumerator.Text.Substring(0, 1);
            // A row and a column are required because dataMap holds only joint counts of a row
            // value with a column value.
            if (sCondition1 == sCondition2)
            {
                tlpProbCalcArea.Visible = false;
                LGSV.frmmain.MessageBoxShow(this.Text, "조건1과 조건2는 행과 열(또는 열과 행)이어야 합니다.");
                return;
            }

            string sVarCondition1 = cboDenominator.Text.Substring(2);
            string sVarCondition2 = cboNumerator.Text.Substring(2);

            int nCondition1 = 0;
            int nCondition2 = 0;

            // In both branches nCondition1 becomes the 1-based dataMap row and nCondition2 the
            // 1-based dataMap column, whichever combo holds the row.
            if (sCondition1 == "행")
            {
                for (int i = 0; i < lstRowSel.Count; i++)
                {
                    if (lstRowSel[i] == cboDenominator.Text)
                    {
                        nCondition1 = i + 1;
                        break;
                    }
                }


                for (int i = 0; i < lstColSel.Count; i++)
                {
                    if (lstColSel[i] == cboNumerator.Text)
                    {
                        nCondition2 = i + 1;
                        break;
                    }
                }
            }
            else
            {
                for (int i = 0; i < lstRowSel.Count; i++)
                {
                    if (lstRowSel[i] == cboNumerator.Text)
                    {
                        nCondition1 = i + 1;
                        break;
                    }
                }
                for (int i = 0; i < lstColSel.Count; i++)
                {
                    if (lstColSel[i] == cboDenominator.Text)
                    {
                        nCondition2 = i + 1;
                        break;
                    }
                }

            }

            // This only checks that a sheet exists; the values themselves come from dataMap, which
            // holds the last table built.
            Worksheet pWorksheet = rgc_data[0].CurrentWorksheet;
            if (pWorksheet == null)
            {
                LGSV.frmmain.MessageBoxShow(this.Text, "그리드 개체를 가져올 수 없습니다.");
            }
            else
            {

                string sResult = dataMap[nCondition1, nCondition2];
                // An empty cell means a zero count, shown as "0".
                if (sResult == "")
                {
                    sResult = "0";
                }

                string sDenominator = "";
                // Given a row, the code divides by that row's total in column nColCount; given a
                // column, by the column total in row nRowCount + 1.
                if (sCondition1 == "행")
                {
                    sDenominator = dataMap[nCondition1, nColCount];
                }
                else{
                    sDenominator = dataMap[nRowCount + 1, nCondition2];
                }

                lbProbLeftExp.Text = "P ( " + sVarCondition2 + " | " + sVarCondition1 + " ) =";
                lbProbRightUpExp.Text = sResult;
                lbProbRightDownExp.Text = sDenominator;
                lbProbRightMidExp.Text = "__";
                // The bar starts at two underscores and gains one for each denominator character
                // beyond two, so "120" gives "___".
                if (lbProbRightDownExp.Text.Length > 2)
                {
                    for (int i = 0; i < lbProbRightDownExp.Text.Length - 2; i++)
                    {
                        lbProbRightMidExp.Text = lbProbRightMidExp.Text + "_";
                    }
                }


                Worksheet pProbWorksheet = rgcProbGrid.CurrentWorksheet;
                if (pProbWorksheet == null)
                {
                    LGSV.frmmain.MessageBoxShow(this.Text, "그리드 개체를 가져올 수 없습니다.");
                }
                else
                {
                    pProbWorksheet.RowHeaderWidth = 0;
                    pProbWorksheet.SelectionMode = WorksheetSelectionMode.None;
                    // Given a row, the grid shows that row under all headers: the label, the
                    // counts and the row total, with the label and total in blue. Given a column,
                    // it shows two columns, the row labels and that column's counts, down to the
                    // column total.
                    if (sCondition1 == "행")
                    {
                        pProbWorksheet.RowCount = 1;
                        pProbWorksheet.ColumnCount = nColCount + 1;

                        for (int j = 0; j < nColCount + 1; j++)  // 진단 그리드 입력
                        {
                            pProbWorksheet.ColumnHeaders[j].Text = dataMap[0, j];
                            if (j == 0 || j == nColCount)
                            {
                                pProbWorksheet.Cells[0, j].Style.TextColor = SolidColor.Blue;
                            }
                            pProbWorksheet.Cells[0, j].Data = dataMap[nCondition1, j];
                        }
                    }
                    else
                    {
                        pProbWorksheet.RowCount = nRowCount + 1;
                        pProbWorksheet.ColumnCount = 2;

                        pProbWorksheet.ColumnHeaders[0].Text = dataMap[0, 0];
                        pProbWorksheet.ColumnHeaders[1].Text = dataMap[0, nCondition2];
                        for (int i = 1; i < nRowCount + 2; i++)  // 진단 그리드 입력
                        {
                            pProbWorksheet.Cells[i - 1, 0].Style.TextColor = SolidColor.Blue;
                            pProbWorksheet.Cells[i - 1, 0].Data = dataMap[i, 0];
                            // The last pass, i = nRowCount + 1, is the column-total row and is
                            // shown in blue.
                            if (i == nRowCount + 1)
                            {
                                pProbWorksheet.Cells[i - 1, 1].Style.TextColor = SolidColor.Blue;
                            }
                            pProbWorksheet.Cells[i - 1, 1].Data = dataMap[i, nCondition2];
                        }

                    }


                    pWorksheet = null;
                    pProbWorksheet = null;

                    tlpProbCalcArea.Visible = true;
                    tlpProbGridArea.Visible = true;

                    // Spreads the columns over the grid width again, using the column count just
                    // set.
                    GridWidthResize(rgcProbGrid, false);

                }
                
            }

        } // end of function btnProbCalc_Click()


        /// <summary>
        /// Spreads rgcGrid's width minus 18 pixels evenly over its columns. With aCheckHeaders, the
        /// divisor counts only columns wider than zero; otherwise it counts every column. Columns
        /// of zero width are never widened. Example: a 540-pixel grid with 5 visible columns gives
        /// (540 - 18) / 5 = 104 each. The count must be nonzero, since it is an integer divisor.
        /// </summary>
        void GridWidthResize(ReoGridControl rgcGrid, bool aCheckHeaders)
        {
            Worksheet pGridSheet = rgcGrid.CurrentWorksheet;
            if (pGridSheet == null)
                return;

            int nVisibleColCnt = 0;

            if (aCheckHeaders)
            {
                for (int i = 0; i < pGridSheet.ColumnCount; i++)
                {
                    if (pGridSheet.ColumnHeaders[i].Width > 0)
                    {
                        nVisibleColCnt++;
                    }
                }
            }
            else
            {
                nVisibleColCnt = pGridSheet.ColumnCount;
            }

            pGridSheet.RowHeaderWidth = 0;
            int nTempColWidth = (rgcGrid.Width - 18) / nVisibleColCnt;
            for (int i = 0; i < pGridSheet.ColumnCount; i++)
            {
                if (pGridSheet.ColumnHeaders[i].Width > 0)
                {
                    pGridSheet.ColumnHeaders[i].Width = Convert.ToUInt16(nTempColWidth);
                }
            }

            pGridSheet = null;
        }
        
        /// <summary>
        /// Unchecks all three boxes to match the hidden rows and columns InitGrid leaves, then
        /// builds the tabs.
        /// </summary>
        private void frm_CondProbCrossTable_Load(object sender, EventArgs e)
        {

            chkLine.Checked = false;
            chkColumn.Checked = false;
            chkAll.Checked = false;

            DrowData();
            
            // DoEvents lets pending layout messages run so that the first grid's width reflects
            // its docked size before its columns are fitted. Only the first grid is fitted here.
            Application.DoEvents();

            GridWidthResize(rgc_data[0], true);
        }

    } // end of public partial class frm_CondProbCrossTable : Form
} // end of namespace
