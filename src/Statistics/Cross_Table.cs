/*
 * Builds a cross-tabulation window from the selection held in a Cross_Table_Sel_Val. The
 * constructor calls DrowData, which counts the records in LGSV.myList for each pair of row and
 * column variable, and for each group value when group variables are chosen, and adds one tab per
 * combination. For each tab, InitGrid or InitGroupGrid fills a ReoGrid sheet with counts, totals
 * and row, column and overall percentages, and DrowTable places that grid under a strip showing
 * the variable names and the missing count. The percentage rows start hidden; the three check box
 * handlers show or hide them on the grids in rgc_data. btnOption_Click opens or collapses the side
 * column that holds those check boxes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using unvell.ReoGrid;
using unvell.ReoGrid.DataFormat;
using unvell.ReoGrid.Graphics;
using System.Linq;

namespace Tongrami.Statistics
{
    public partial class Cross_Table : Form
    {
        #region TabPages 선언.
        /// <summary>
        /// These arrays are reallocated by every DrowData call. rgc_data is the array the check box
        /// handlers walk, so a grid is reached by the percent toggles only if it is stored there.
        /// </summary>
        TabPage[] tabpage;

        // 결과값을 담는 Label, TableLayoutPanel
        TableLayoutPanel[] tpMain;

        // 자료 DataGrid
        ReoGridControl[] rgc_data;
        #endregion

        #region 전역변수 선언부

        /// <summary>
        /// The caller's selection: variable list boxes whose item text carries a name after ':',
        /// the record list myList, the '/'-separated label strings and the missing-row counts.
        /// Every drawing method reads it, so it must be set before DrowData runs.
        /// </summary>
        private Cross_Table_Sel_Val LGSV = null;
        /// <summary>
        /// True while the side column is collapsed (0 percent, as the designer lays it out).
        /// btnOption_Click flips it on each click.
        /// </summary>
        private bool bOptionflag = true;

        List<string> listArray = new List<string>();
        #endregion

        /// <summary>
        /// Builds the controls only. LGSV stays null, DrowData is never called, and no tabs are
        /// drawn.
        /// </summary>
        public Cross_Table()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Takes the selection and clears all three percent check boxes. The grids built next hide
        /// every percent row, so clearing the boxes keeps them in step with what is shown.
        /// </summary>
        public Cross_Table(Cross_Table_Sel_Val selVal)
        {
            InitializeComponent();

            this.LGSV = selVal;
            chkLine.Checked = false;
            chkColumn.Checked = false;
            chkAll.Checked = false;

            // Must come after LGSV is assigned, since DrowData reads it at every step.
            DrowData();
        }

        /// <summary>
        /// Adds tabs to tab_Grid without clearing it first, so a rebuild needs the old pages
        /// removed beforehand, as cbDecimal_SelectedIndexChanged does. Each tab gets a panel from
        /// DrowTable around a grid filled by InitGroupGrid (group mode) or InitGrid.
        /// </summary>
        private void DrowData()
        {
            // In group mode a record carries its row, column and group values in fields 3, 4 and
            // 5. The else branch reads the two-variable layout, with the row value in field 2 and
            // the column value in field 3.
            if (LGSV.lstGroupVal.Items.Count > 0)
            {
                // The whole build repeats once per group variable item, and each pass adds its own
                // full set of tabs. groupIndex only selects the group variable name that DrowTable
                // shows; the values gathered from myList do not depend on it.
                for (int groupIndex = 0; groupIndex < LGSV.lstGroupVal.Items.Count; groupIndex++)
                {
                    List<string> column = new List<string>();
                    List<string> line = new List<string>();
                    List<string> group = new List<string>();

                    var delCol = new List<string>();
                    var delLin = new List<string>();
                    var delGrp = new List<string>();

                    // 컬럼 변수, 행변수, 그룹변수별로 리스트 생성
                    for (int j = 0; j < LGSV.lstColumnVal.Items.Count; j++)
                    {
                        // Records for every row and column variable pair go into the same three
                        // lists, so the distinct values below span all pairs together rather than
                        // one pair at a time.
                        for (int k = 0; k < LGSV.lstLineVal.Items.Count; k++)
                        {
                            for (int l = 0; l < LGSV.myList.Count(); l++)
                            {
                                // Indices are compared as text, so field 0 must hold exactly
                                // k.ToString() and field 1 exactly j.ToString(); for example "2"
                                // matches but "02" does not.
                                if (LGSV.myList[l][0].Equals(k.ToString()) && LGSV.myList[l][1].Equals(j.ToString())) //0번째, 1번째 리스트 체크
                                {
                                    line.Add(LGSV.myList[l][3].ToString());      // 라인 추가 [변수]
                                    column.Add(LGSV.myList[l][4].ToString());    // 리스트 추가 [변수]
                                    group.Add(LGSV.myList[l][5].ToString());     // 그룹 추가 [변수]
                                }
                            }
                        }
                    }

                    // 행변수 계산식
                    delLin = new List<string>();
                    // Keeps the first occurrence of each value: ["b","a","b"] gives ["b","a"], and
                    // the Sort below turns that into ["a","b"].
                    for (int q = 0; q < line.Count; q++)
                    {
                        if (!delLin.Contains(line[q]))
                        {
                            delLin.Add(line[q]);
                        }
                    }
                    // Sort compares strings, not numbers, so codes "1", "2", "10" come out as "1",
                    // "10", "2". The grid rows follow this order.
                    delLin.Sort();

                    // 컬럼변수 계산식
                    delCol = new List<string>();
                    for (int q = 0; q < column.Count; q++)
                    {
                        if (!delCol.Contains(column[q]))
                        {
                            delCol.Add(column[q]);
                        }
                    }
                    // Column values get the same text ordering, which fixes the left-to-right
                    // order of the count columns in InitGroupGrid.
                    delCol.Sort();

                    // 그룹변수 계산식
                    delGrp = new List<string>();
                    for (int q = 0; q < group.Count; q++)
                    {
                        if (!delGrp.Contains(group[q]))
                        {
                            delGrp.Add(group[q]);
                        }
                    }
                    // The sorted group values fix the tab order within each variable pair, and
                    // position k in this list is what groupLabels is tested by.
                    delGrp.Sort();

                    // Example: 2 row variables, 3 column variables and 2 group values give 2 * 3 *
                    // 2 = 12 tabs and 12 grids.
                    int tabCount = LGSV.lstLineVal.Items.Count * LGSV.lstColumnVal.Items.Count * delGrp.Count;

                    // Reallocated on every groupIndex pass, so after the loop rgc_data holds only
                    // the grids built in the last pass.
                    tabpage = new TabPage[tabCount];
                    rgc_data = new ReoGridControl[tabCount];
                    tpMain = new TableLayoutPanel[tabCount];

                    for (int ii = 0; ii < LGSV.lstLineVal.Items.Count; ii++)
                    {
                        for (int j = 0; j < LGSV.lstColumnVal.Items.Count; j++)
                        {
                            for (int k = 0; k < delGrp.Count; k++)
                            {
                                // k is the group value; the grid's place in rgc_data is its tab's
                                // place, so the check boxes reach every tab.
                                int g = (ii * LGSV.lstColumnVal.Items.Count + j) * delGrp.Count + k;
                                // Worked index: with 3 column variables and 2 group values, ii =
                                // 1, j = 2, k = 1 gives g = (1 * 3 + 2) * 2 + 1 = 11, the last of
                                // the 12 slots.
                                rgc_data[g] = new ReoGridControl();
                                rgc_data[g].BackColor = System.Drawing.Color.White;
                                rgc_data[g].Location = new System.Drawing.Point(0, 25);
                                // Every grid built here gets the same name: the array's type name
                                // followed by "0".
                                rgc_data[g].Name = rgc_data.ToString() + 0.ToString();
                                rgc_data[g].Script = null;
                                rgc_data[g].SheetTabContextMenuStrip = null;
                                rgc_data[g].SheetTabNewButtonVisible = true;
                                rgc_data[g].SheetTabVisible = true;
                                rgc_data[g].SheetTabWidth = 60;
                                rgc_data[g].ShowScrollEndSpacing = true;
                                // A starting size only: the Dock below makes the grid fill its
                                // layout cell, since 25 px per row value would hide its rows.
                                rgc_data[g].Size = new System.Drawing.Size(540, delLin.Count() * 25);
                                rgc_data[g].TabIndex = 4;
                                rgc_data[g].Text = "reoGridControl1";
                                // Each grid shows a single worksheet, so the sheet tab control is
                                // switched off. Scroll bars stay on for wide or long tables.
                                rgc_data[g].SetSettings(unvell.ReoGrid.WorkbookSettings.View_ShowSheetTabControl, false);
                                rgc_data[g].SetSettings(unvell.ReoGrid.WorkbookSettings.View_ShowScrolls, true);
                                // As in the ungrouped branch, the grid fills its layout cell.
                                rgc_data[g].Dock = DockStyle.Fill;

                                // delLin and delCol are shared by all tabs of this pass, so every
                                // group's sheet has the same rows and columns, with empty cells
                                // where a group has no records. The grid is filled before
                                // DrowTable places it in a panel.
                                InitGroupGrid(ii, j, k, delLin, delCol, delGrp, rgc_data[g]);

                                // tpMain is indexed by group position k, so its slots are
                                // overwritten for each variable pair; each panel is used only by
                                // the tab built just below. nDropDataRowCnt is indexed [row
                                // variable, column variable], so every group value of a pair shows
                                // the same missing count.
                                tpMain[k] = DrowTable(ii, j, k, LGSV.nDropDataRowCnt[ii, j], delLin, delCol, rgc_data[g], groupIndex);

                                string[] groupLabels = new string[tabCount];
                                // strGroupValSub[0] is a '/'-separated list of group labels, used
                                // when their count matches the group values. Otherwise groupLabels
                                // stays an array of nulls of length tabCount, and the tab title falls
                                // back to the raw group value.
                                if (LGSV.strGroupValSub[0] != "" && LGSV.strGroupValSub[0].Split('/').Length == delGrp.Count)
                                {
                                    groupLabels = LGSV.strGroupValSub[0].ToString().Split('/');
                                }

                                TabPage tp_cross = new TabPage();
                                tp_cross.SuspendLayout();
                                tp_cross.Controls.Add(tpMain[k]);
                                // All tabs of one row variable share this Name; only Text tells
                                // them apart.
                                tp_cross.Name = "TabPage" + ii.ToString();
                                tp_cross.Padding = new System.Windows.Forms.Padding(3);
                                tp_cross.Size = new System.Drawing.Size(517, 485);
                                tp_cross.TabIndex = 0;
                                if (groupLabels[k] != null)
                                {
                                    // The variable names are the item text after ':', and the
                                    // group is shown by its own value's label.
                                    tp_cross.Text = LGSV.lstLineVal.Items[ii].ToString().Split(':')[1] + "-" + LGSV.lstColumnVal.Items[j].ToString().Split(':')[1] + "(" + ValueLabel(LGSV.strGroupValSub[0], delGrp[k]) + ")";
                                }
                                else
                                {
                                    tp_cross.Text = LGSV.lstLineVal.Items[ii].ToString().Split(':')[1] + "-" + LGSV.lstColumnVal.Items[j].ToString().Split(':')[1] + "(" + delGrp[k] + ")";
                                }
                                tp_cross.UseVisualStyleBackColor = true;
                                tp_cross.AutoScroll = true;

                                // DrowTable returns its panel with layout suspended. The panel is
                                // resumed only after it is placed on the page, and the page is
                                // resumed after that.
                                tpMain[k].ResumeLayout(false);
                                tp_cross.ResumeLayout(false);
                                // Pages are appended, so the tab order follows the loop order of
                                // row variable, column variable and group value.
                                tab_Grid.Controls.Add(tp_cross);

                                // 피벗테이블 디스플레이
                                this.TlpLayOut.Controls.Add(this.tab_Grid, 0, 0);
                                // Together with the line above, this repeats the designer's
                                // placement of tab_Grid in cell (0, 0) of TlpLayOut on every pass;
                                // the layout itself does not change.
                                this.TlpLayOut.Dock = System.Windows.Forms.DockStyle.Fill;
                            }
                        }
                    }
                }
            }
            else
            {
                //변수 1개
                tabpage = new TabPage[LGSV.lstLineVal.Items.Count];
                // One grid per row and column variable pair: 2 row variables and 3 column
                // variables give 6 grids.
                rgc_data = new ReoGridControl[LGSV.lstLineVal.Items.Count * LGSV.lstColumnVal.Items.Count];

                // Column variables are the outer loop and row variables the inner one, so the tabs
                // run through every row variable for the first column variable, then for the next.
                for (int j = 0; j < LGSV.lstColumnVal.Items.Count; j++)
                {
                    for (int k = 0; k < LGSV.lstLineVal.Items.Count; k++)
                    {
                        // Recreated for every pair, so only slot k of the new array is filled
                        // before it is used.
                        tpMain = new TableLayoutPanel[LGSV.lstLineVal.Items.Count];
                        List<string> column = new List<string>();
                        List<string> line = new List<string>();
                        // Only records for this pair are collected. Unlike the group branch, the
                        // distinct values here are per pair, so each row and column value has at
                        // least one matching record.
                        foreach (string[] myarr in LGSV.myList)
                        {
                            // Here field 2 holds the row value and field 3 the column value.
                            if (myarr[0].Equals(k.ToString()) && myarr[1].Equals(j.ToString()))
                            {
                                line.Add(myarr[2].ToString());
                                column.Add(myarr[3].ToString());
                            }
                        }
                        //행변수 계산식
                        List<string> delLin = new List<string>();
                        // Same first-occurrence removal of repeats as in the group branch, written
                        // with foreach.
                        foreach (string s in line)
                        {
                            if (delLin.Contains(s))
                            {
                                continue;
                            }
                            delLin.Add(s);
                        }
                        // Text ordering again: "10" sorts before "2".
                        delLin.Sort();

                        //열변수 계산식
                        List<string> delCol = new List<string>();
                        foreach (string s in column)
                        {
                            if (delCol.Contains(s))
                            {
                                continue;
                            }
                            delCol.Add(s);
                        }
                        delCol.Sort();

                        // One grid per tab, in tab order, so the check boxes reach every tab.
                        int g = j * LGSV.lstLineVal.Items.Count + k;
                        // g = j * rows + k. With 2 row variables, j = 1 and k = 0 give g = 2, the
                        // third tab added.
                        rgc_data[g] = new ReoGridControl();
                        rgc_data[g].BackColor = System.Drawing.Color.White;
                        rgc_data[g].ColumnHeaderContextMenuStrip = null;
                        rgc_data[g].LeadHeaderContextMenuStrip = null;
                        rgc_data[g].Location = new System.Drawing.Point(0, k * 350 + 25);
                        // Names differ only by k, so grids for the same row variable under
                        // different column variables share a name.
                        rgc_data[g].Name = rgc_data.ToString() + k.ToString();
                        rgc_data[g].RowHeaderContextMenuStrip = null;
                        rgc_data[g].Script = null;
                        rgc_data[g].SheetTabContextMenuStrip = null;
                        rgc_data[g].SheetTabNewButtonVisible = true;
                        rgc_data[g].SheetTabVisible = true;
                        rgc_data[g].SheetTabWidth = 60;
                        rgc_data[g].ShowScrollEndSpacing = true;
                        rgc_data[g].Size = new System.Drawing.Size(540, delLin.Count() * 25);
                        rgc_data[g].TabIndex = 4;
                        rgc_data[g].Text = "reoGridControl1";
                        rgc_data[g].SetSettings(unvell.ReoGrid.WorkbookSettings.View_ShowSheetTabControl, false);
                        rgc_data[g].SetSettings(unvell.ReoGrid.WorkbookSettings.View_ShowScrolls, true);

                        rgc_data[g].Dock = DockStyle.Fill;
                        // InitGrid takes the row variable index first and the column variable
                        // index second, which in this loop are k and j.
                        InitGrid(k, j, delLin, delCol, rgc_data[g]);

                        // The rows the dialog left out for a blank value are shown as the 결측값
                        // figure in the summary panel.
                        tpMain[k] = DrowTable(k, j, 0, LGSV.nDropDataRowCnt[k, j], delLin, delCol, rgc_data[g], 0);

                        TabPage tp_cross = new TabPage();
                        tp_cross.SuspendLayout();
                        tp_cross.Controls.Add(tpMain[k]);
                        tp_cross.Name = "TabPage" + k.ToString();
                        tp_cross.Padding = new System.Windows.Forms.Padding(3);
                        tp_cross.Size = new System.Drawing.Size(517, 485);
                        tp_cross.TabIndex = 0;
                        // Both item texts must contain ':'. Without one, Split(':')[1] throws
                        // IndexOutOfRangeException.
                        string[] line_tp = LGSV.lstLineVal.Items[k].ToString().Split(':');
                        string linevar_tp = line_tp[1];

                        string[] column_tp = LGSV.lstColumnVal.Items[j].ToString().Split(':');
                        string columnvar_tp = column_tp[1];
                        // Example: items "x:Sex" and "y:Region" give the tab title "Sex-Region".
                        tp_cross.Text = linevar_tp + "-" + columnvar_tp;
                        tp_cross.UseVisualStyleBackColor = true;
                        tp_cross.AutoScroll = true;

                        tpMain[k].ResumeLayout(false);
                        tp_cross.ResumeLayout(false);
                        tab_Grid.Controls.Add(tp_cross);

                        TlpLayOut.Controls.Add(tab_Grid, 0, 0);
                        TlpLayOut.Dock = System.Windows.Forms.DockStyle.Fill;
                    }
                }
            }
        }

        // 그룹변수
        private void InitGroupGrid(int l, int j, int k,
                                   List<string> LineData, List<string> ColumnData, List<string> GroupData,
                                   ReoGridControl rgc_data)
        {
            // Works on the control's current worksheet, the only sheet each grid shows.
            Worksheet sheet = rgc_data.CurrentWorksheet;

            #region Cells + ColumnHeader
            // Removes the first default column; the columns are then laid out as follows. Column 0
            // holds the row values, column 1 the ratio labels, columns 2 to n + 1 the counts, n +
            // 2 the 행합계 row totals and n + 3 the 전체 overall-percent column.
            sheet.DeleteColumns(0, 1);
            sheet.ColumnHeaders[0].Text = LGSV.lstLineVal.Items[l].ToString().Split(':')[1] + "-" + LGSV.lstColumnVal.Items[j].ToString().Split(':')[1];
            sheet.ColumnHeaders[0].Width = 100;

            sheet.ColumnHeaders[1].Text = "";
            // Example: 3 column values give 7 columns, indices 0 to 6, with 행합계 at 5 and 전체 at 6.
            sheet.ColumnCount = ColumnData.Count() + 4;

            for (int col = 0; col < ColumnData.Count(); col++)
            {
                string[] splitColumn = null;
                // Headers from strValSub[0] are used only when their count matches the column
                // values, as in InitGrid. Otherwise the raw values are shown.
                if (LGSV.strValSub[0] != "" && LGSV.strValSub[0].Split('/').Length == ColumnData.Count())
                {
                    splitColumn = LGSV.strValSub[0].ToString().Split('/');
                    for (int x = 1; x <= splitColumn.Count(); x++)
                    {
                        sheet.ColumnHeaders[col + 2].Text = ValueLabel(LGSV.strValSub[0], ColumnData[col]);
                        // Splits the width left after 250 px among the value columns, using
                        // integer division: with a width of 540 and three values, (540 - 250) / 3
                        // = 96. A width under 250 gives a negative value, and Convert.ToUInt16
                        // throws OverflowException.
                        sheet.ColumnHeaders[col + 2].Width = Convert.ToUInt16((rgc_data.Size.Width - 250) / ColumnData.Count());
                    }
                }
                else
                {
                    sheet.ColumnHeaders[col + 2].Text = ColumnData[col].ToString();
                    sheet.ColumnHeaders[col + 2].Width = 100;
                }
            }

            sheet.ColumnHeaders[ColumnData.Count() + 2].Text = "행합계";
            sheet.ColumnHeaders[ColumnData.Count() + 3].Text = "전체";
            sheet.RowHeaderWidth = 0;
            // Four rows per row value (count, 행%, 열%, 전체%) plus one 열합계 row. Example: 2 row values
            // give 9 rows, with blocks starting at 0 and 4 and the totals at 8.
            sheet.RowCount = LineData.Count() * 4 + 1;
            #endregion

            #region Cells
            // Only a block's first row gets the row value; the other three rows stay blank in
            // column 0.
            for (int row = 0; row < LineData.Count() * 4; row++)
            {
                if (row % 4 == 0)
                {
                    // Raw values are written here: unlike InitGrid, this method applies no row
                    // labels.
                    sheet.Cells[row, 0].Data = LineData[row / 4].ToString();
                    sheet.Cells[row, 0].Style.HAlign = ReoGridHorAlign.Left;
                    sheet.Cells[row, 0].Style.TextColor = (SolidColor)Color.Blue;
                }
                else
                {
                    sheet.Cells[row, 0].Data = "";
                }
            }

            sheet.Cells[LineData.Count() * 4, 0].Data = "열합계";
            sheet.Cells[LineData.Count() * 4, 0].Style.HAlign = ReoGridHorAlign.Left;
            sheet.Cells[LineData.Count() * 4, 0].Style.TextColor = (SolidColor)Color.Blue;

            // ii is 1-based, so value ColumnData[ii - 1] goes to sheet column ii + 1, starting at
            // column 2.
            for (int ii = 1; ii <= ColumnData.Count(); ii++)
            {
                string columnVal = ColumnData[ii - 1];

                // Each pass covers a whole block. The three row++ inside the body plus the loop's
                // own step advance row by 4, so lineVal is always read from a block's first row.
                for (int row = 0; row < LineData.Count() * 4; row++)
                {
                    // The row value is read back from column 0, so matching depends on the loop
                    // above having written raw values there.
                    string lineVal = sheet.Cells[row, 0].Data.ToString();
                    int frequency = 0;

                    for (int bb = 0; bb < LGSV.myList.Count(); bb++)
                    {
                        // A record matches on its row and column variables (fields 0 and 1), column
                        // value (field 4), row value (field 3) and group value (field 5). The count
                        // is the number of matching records.
                        if (LGSV.myList[bb][0].Equals(l.ToString()) && LGSV.myList[bb][1].Equals(j.ToString()) && LGSV.myList[bb][4].Equals(columnVal) && LGSV.myList[bb][3].Equals(lineVal) && LGSV.myList[bb][5].Equals(GroupData[k]))
                        {
                            frequency++;
                        }
                    }

                    // A zero count is written as an empty string, not "0". The sums below treat an
                    // empty cell as adding nothing, and the ratios treat it as a count of 0.
                    if (frequency != 0)
                    {
                        sheet.Cells[row, ii + 1].Data = frequency.ToString();
                        sheet.Cells[row, ii + 1].Style.HAlign = ReoGridHorAlign.Left;
                        row++;
                        // The ratio labels are rewritten once for each column value, with the same
                        // result each time.
                        sheet.Cells[row, 1].Data = "행%";
                        row++;
                        sheet.Cells[row, 1].Data = "열%";
                        row++;
                        sheet.Cells[row, 1].Data = "전체%";
                    }
                    else
                    {
                        sheet.Cells[row, ii + 1].Data = "";
                        sheet.Cells[row, ii + 1].Style.HAlign = ReoGridHorAlign.Left;
                        row++;
                        sheet.Cells[row, 1].Data = "행%";
                        row++;
                        sheet.Cells[row, 1].Data = "열%";
                        row++;
                        sheet.Cells[row, 1].Data = "전체%";
                    }
                }
            }
            #endregion

            #region 행 합계 계산식
            // Goes through the block rows and stops before the 열합계 row; a sum is written only for
            // a block's first row.
            for (int row = 0; row < sheet.RowCount - 1; row++)
            {
                double rowsum = 0;

                for (int column = 2; column < sheet.ColumnCount - 2; column++)
                {
                    // Data is an object, so == "" compares references. It matches the "" literal
                    // stored by the count loop.
                    if (sheet.Cells[row, column].Data == "")
                    {
                        rowsum = rowsum;
                    }
                    else
                    {
                        // Double.Equals is used because NaN == NaN is false while NaN.Equals(NaN)
                        // is true. A NaN cell adds nothing.
                        if (Convert.ToDouble(sheet.Cells[row, column].Data).Equals(Double.NaN))
                        {
                            rowsum = rowsum;
                        }
                        else
                        {
                            rowsum += Convert.ToInt32(sheet.Cells[row, column].Data);
                        }
                    }
                }

                // For a block's first row, writes the 행합계 and fills the 행% row just below it.
                if (row % 4 == 0)
                {
                    sheet.Cells[row, sheet.ColumnCount - 2].Data = rowsum.ToString();
                    sheet.Cells[row, sheet.ColumnCount - 2].Style.HAlign = ReoGridHorAlign.Left;
                    sheet.Cells[row, sheet.ColumnCount - 2].Style.TextColor = (SolidColor)Color.Blue;

                    double count = 0;
                    for (int column = 2; column < sheet.ColumnCount - 2; column++)
                    {
                        if (sheet.Cells[row, column].Data == "")
                        {
                            count = 0;
                        }
                        else
                        {
                            count = Convert.ToDouble(sheet.Cells[row, column].Data);
                        }

                        // Example: counts 2 and 3 give a rowsum of 5 and 행% values of 40 and 60.
                        // LineData here spans all pairs and groups, so a row value can have no
                        // records in this group; then 0 / 0 is NaN and is shown as 0.
                        double rowRatio = count / rowsum * 100;
                        if (rowRatio.Equals(Double.NaN))
                        {
                            rowRatio = 0;
                        }

                        // Stored as a string and displayed with 2 decimals by the number format
                        // set next.
                        sheet.Cells[row + 1, column].Data = rowRatio.ToString();
                        sheet.SetRangeDataFormat(row + 1, column, 1, 1, CellDataFormatFlag.Number, new NumberDataFormatter.NumberFormatArgs() { DecimalPlaces = 2 });
                        sheet.Cells[row + 1, column].Style.HAlign = ReoGridHorAlign.Left;
                        // Hidden until chkLine shows it. HideRows runs once per value column,
                        // hiding the same row each time.
                        sheet.HideRows(row + 1, 1);
                    }
                }
            }
            #endregion

            #region 열의 개수 계산
            // Totals the block first rows of every column from 2 onward, including 행합계, so the 행합계
            // cell of the 열합계 row is the grand total N. Example: column totals 3 and 7 give N =
            // 10.
            int colsum = 0;
            for (int column = 2; column < sheet.ColumnCount; column++)
            {
                colsum = 0;

                for (int row = 0; row < sheet.RowCount - 1; row++)
                {
                    if (row % 4 == 0)
                    {
                        if (sheet.Cells[row, column].Data == "")
                        {
                            colsum = colsum;
                        }
                        else
                        {
                            colsum += Convert.ToInt32(sheet.Cells[row, column].Data);
                        }
                    }
                }

                // Written to the 열합계 row, which is the sheet's last row at this point.
                sheet.Cells[sheet.RowCount - 1, column].Data = colsum.ToString();
                sheet.Cells[sheet.RowCount - 1, column].Style.HAlign = ReoGridHorAlign.Left;
                sheet.Cells[sheet.RowCount - 1, column].Style.TextColor = (SolidColor)Color.Blue;
            }
            #endregion

            #region 열% / 전체%
            // Fills the 열% row (offset 2) and the 전체% row (offset 3) of each block; both stay
            // hidden until their check boxes show them.
            for (int column = 2; column < sheet.ColumnCount - 2; column++)
            {
                for (int row = 0; row < sheet.RowCount - 1; row++)
                {
                    double count = 0;

                    if (row % 4 == 0)
                    {
                        if (sheet.Cells[row, column].Data == "")
                        {
                            count = 0;
                        }
                        else
                        {
                            count = Convert.ToDouble(sheet.Cells[row, column].Data);
                        }

                        // Example: a count of 2 in a column totalling 3 gives 66.67. A column
                        // whose total is 0 gives NaN, which is shown as 0.
                        double columnRatio = count / Convert.ToDouble(sheet.Cells[sheet.RowCount - 1, column].Data) * 100;
                        if (columnRatio.Equals(Double.NaN))
                        {
                            columnRatio = 0;
                        }

                        sheet.Cells[row + 2, column].Data = columnRatio;
                        sheet.SetRangeDataFormat(row + 2, column, 1, 1, CellDataFormatFlag.Number, new NumberDataFormatter.NumberFormatArgs() { DecimalPlaces = 2 });
                        sheet.Cells[row + 2, column].Style.HAlign = ReoGridHorAlign.Left;
                        sheet.HideRows(row + 2, 1);

                        // Divides by N, the 행합계 cell of the 열합계 row: a count of 2 out of N = 10
                        // gives 20.
                        sheet.Cells[row + 3, column].Data = count / Convert.ToDouble(sheet.Cells[sheet.RowCount - 1, sheet.ColumnCount - 2].Data) * 100;
                        sheet.SetRangeDataFormat(row + 3, column, 1, 1, CellDataFormatFlag.Number, new NumberDataFormatter.NumberFormatArgs() { DecimalPlaces = 2 });
                        sheet.Cells[row + 3, column].Style.HAlign = ReoGridHorAlign.Left;
                        sheet.HideRows(row + 3, 1);
                    }
                }
            }
            #endregion

            #region 행의 합계 %
            // Adds up each block's 전체% cells across the value columns and writes the running sum
            // into the 전체 column at offset 3. The last write is the row value's share of N; for
            // example 20 + 30 = 50.
            for (int row = 0; row < sheet.RowCount - 1; row++)
            {
                double rowratio = 0;

                for (int column = 2; column < sheet.ColumnCount - 2; column++)
                {
                    if (row % 4 == 0)
                    {
                        rowratio += Convert.ToDouble(sheet.Cells[row + 3, column].Data);
                        sheet.Cells[row + 3, sheet.ColumnCount - 1].Data = rowratio;
                        sheet.SetRangeDataFormat(row + 3, sheet.ColumnCount - 1, 1, 1, CellDataFormatFlag.Number, new NumberDataFormatter.NumberFormatArgs() { DecimalPlaces = 2 });
                        sheet.Cells[row + 3, column].Style.HAlign = ReoGridHorAlign.Left;
                    }
                }
            }
            #endregion

            #region 전체 합계
            double totSum = 0;

            // Appends one row after 열합계 for each column's share of N. RowCount grows by one, so
            // RowCount - 2 now points at the 열합계 row.
            sheet.InsertRows(sheet.RowCount, 1);
            sheet.Cells[sheet.RowCount - 1, 1].Data = "전체%";

            for (int column = 2; column < sheet.ColumnCount - 2; column++)
            {
                // Column total over N: totals of 3 and 7 with N = 10 give 30 and 70.
                sheet.Cells[sheet.RowCount - 1, column].Data = Convert.ToDouble(sheet.Cells[sheet.RowCount - 2, column].Data) / Convert.ToDouble(sheet.Cells[sheet.RowCount - 2, sheet.ColumnCount - 2].Data) * 100;
                sheet.SetRangeDataFormat(sheet.RowCount - 1, column, 1, 1, CellDataFormatFlag.Number, new NumberDataFormatter.NumberFormatArgs() { DecimalPlaces = 2 });
                sheet.Cells[sheet.RowCount - 1, column].Style.HAlign = ReoGridHorAlign.Left;

                // totSum adds up these shares, giving 100 up to rounding when N is above zero, and
                // is placed in the 전체 column.
                totSum += Convert.ToDouble(sheet.Cells[sheet.RowCount - 1, column].Data.ToString());
            }

            sheet.Cells[sheet.RowCount - 1, sheet.ColumnCount - 1].Data = totSum;
            sheet.SetRangeDataFormat(sheet.RowCount - 1, sheet.ColumnCount - 1, 1, 1, CellDataFormatFlag.Number, new NumberDataFormatter.NumberFormatArgs() { DecimalPlaces = 2 });
            sheet.Cells[sheet.RowCount - 1, sheet.ColumnCount - 1].Style.HAlign = ReoGridHorAlign.Left;

            // At first only counts and totals show. The label column, the appended 전체% row and the
            // 전체 column are hidden until the check boxes open them.
            sheet.ColumnHeaders[1].Width = 0;
            sheet.HideRows(sheet.RowCount - 1, 1);
            sheet.ColumnHeaders[sheet.ColumnCount - 1].Width = 0;
            #endregion
        }

        /// <summary>
        /// The label of value in "value:label/..." labels: the text after ':' of the piece whose
        /// text before ':' equals value, or value itself when no piece matches.
        /// </summary>
        internal static string ValueLabel(string labels, string value)
        {
            // Example: labels "1:A/2:B" with value "2" return "B"; value "3" matches no piece and
            // returns "3".
            foreach (string piece in labels.Split('/'))
            {
                int p = piece.IndexOf(':');
                // p > 0 skips pieces with no ':' or with an empty key. Only the key is trimmed, so
                // " 1 :A" matches "1" and returns "A", while a space after ':' stays in the
                // returned label.
                if (p > 0 && piece.Substring(0, p).Trim() == value)
                    return piece.Substring(p + 1);
            }
            return value;
        }

        // 기본
        private void InitGrid(int j, int k,
                              List<string> LineData, List<string> ColumnData,
                              ReoGridControl rgc_data)
        {
            // j selects the row variable and k the column variable. strLineValSub[j] and
            // strValSub[k] are the label strings of those two variables.
            Worksheet sheet = rgc_data.CurrentWorksheet;

            #region Cells + ColumnHeader
            // Each item must contain ':'; the names after it form the header of column 0.
            string[] line = LGSV.lstLineVal.Items[j].ToString().Split(':');
            string linevar = line[1];
            string[] columnName = LGSV.lstColumnVal.Items[k].ToString().Split(':');
            string columnvar = columnName[1];

            // Same column layout as InitGroupGrid: row values, ratio labels, counts, 행합계 and 전체.
            sheet.DeleteColumns(0, 1);

            sheet.ColumnHeaders[0].Text = linevar + "-" + columnvar;
            sheet.ColumnHeaders[0].Width = 100;

            sheet.ColumnHeaders[1].Text = "";
            sheet.ColumnCount = ColumnData.Count() + 4;

            for (int col = 0; col < ColumnData.Count(); col++)
            {
                string[] splitColumn = null;
                // Column labels come from this column variable's own label string, strValSub[k],
                // whereas InitGroupGrid always reads strValSub[0].
                if (LGSV.strValSub[k] != "")
                {
                    splitColumn = LGSV.strValSub[k].ToString().Split('/');
                    // Labels are used only when their count matches ColumnData. Each value is
                    // headed by its own label, see ValueLabel.
                    if (splitColumn.Length == ColumnData.Count)
                    {
                        for (int x = 1; x <= splitColumn.Count(); x++)
                        {
                            sheet.ColumnHeaders[col + 2].Text = ValueLabel(LGSV.strValSub[k], ColumnData[col]);
                            // Same width split as in InitGroupGrid: (width - 250) / count, with
                            // integer division.
                            sheet.ColumnHeaders[col + 2].Width = Convert.ToUInt16((rgc_data.Size.Width - 250) / ColumnData.Count());
                        }
                    }
                    else
                    {
                        sheet.ColumnHeaders[col + 2].Text = ColumnData[col].ToString();
                        sheet.ColumnHeaders[col + 2].Width = 100;
                    }
                }
                else
                {
                    sheet.ColumnHeaders[col + 2].Text = ColumnData[col].ToString();
                    sheet.ColumnHeaders[col + 2].Width = 100;
                }
            }

            sheet.ColumnHeaders[ColumnData.Count() + 2].Text = "행합계";
            sheet.ColumnHeaders[ColumnData.Count() + 3].Text = "전체";
            sheet.RowHeaderWidth = 0;
            sheet.RowCount = LineData.Count() * 4 + 1;
            #endregion

            #region 행 변수
            // Row labels follow the same rule: one '/'-separated piece per row value, each row
            // shown by its own value's label. Otherwise the raw values are shown.
            string[] splitLine = LGSV.strLineValSub[j].ToString().Split('/');
            // Same block layout as InitGroupGrid: a label or value goes on each block's first row,
            // and the three percent rows stay blank in column 0.
            for (int row = 0; row < LineData.Count() * 4; row++)
            {
                if (row % 4 == 0)
                {
                    if (splitLine.Length == LineData.Count)
                    {
                        sheet.Cells[row, 0].Data = ValueLabel(LGSV.strLineValSub[j], LineData[row / 4]);
                        sheet.Cells[row, 0].Style.HAlign = ReoGridHorAlign.Left;
                        sheet.Cells[row, 0].Style.TextColor = (SolidColor)Color.Blue;
                    }
                    else
                    {
                        sheet.Cells[row, 0].Data = LineData[row / 4].ToString();
                        sheet.Cells[row, 0].Style.HAlign = ReoGridHorAlign.Left;
                        sheet.Cells[row, 0].Style.TextColor = (SolidColor)Color.Blue;
                    }
                }
                else
                {
                    sheet.Cells[row, 0].Data = "";
                }
            }

            sheet.Cells[LineData.Count() * 4, 0].Data = "열합계";
            sheet.Cells[LineData.Count() * 4, 0].Style.HAlign = ReoGridHorAlign.Left;
            sheet.Cells[LineData.Count() * 4, 0].Style.TextColor = (SolidColor)Color.Blue;
            #endregion

            #region 열 변수/빈도,비율
            // Same 4-row step as in InitGroupGrid. lineVal comes straight from LineData, so the
            // labels shown in column 0 do not affect matching.
            for (int col = 1; col <= ColumnData.Count(); col++)
            {
                string columnVal = ColumnData[col - 1];

                for (int row = 0; row < LineData.Count() * 4; row++)
                {
                    string lineVal = LineData[row / 4].ToString();
                    int frequency = 0;

                    for (int bb = 0; bb < LGSV.myList.Count(); bb++)
                    {
                        // Fields 0 and 1 must name this row and column variable (j, k), field 3
                        // must equal the column value and field 2 the row value.
                        if (LGSV.myList[bb][0].Equals(j.ToString()) && LGSV.myList[bb][1].Equals(k.ToString()) && LGSV.myList[bb][3].Equals(columnVal) && LGSV.myList[bb][2].Equals(lineVal))
                        {
                            frequency++;
                        }
                    }

                    // Zero counts are left as an empty string, as in InitGroupGrid.
                    if (frequency != 0)
                    {
                        sheet.Cells[row, col + 1].Data = frequency.ToString();
                        sheet.Cells[row, col + 1].Style.HAlign = ReoGridHorAlign.Left;
                        row++;
                        sheet.Cells[row, 1].Data = "행%";
                        row++;
                        sheet.Cells[row, 1].Data = "열%";
                        row++;
                        sheet.Cells[row, 1].Data = "전체%";
                    }
                    else
                    {
                        sheet.Cells[row, col + 1].Data = "";
                        sheet.Cells[row, col + 1].Style.HAlign = ReoGridHorAlign.Left;
                        row++;
                        sheet.Cells[row, 1].Data = "행%";
                        row++;
                        sheet.Cells[row, 1].Data = "열%";
                        row++;
                        sheet.Cells[row, 1].Data = "전체%";
                    }
                }
            }
            #endregion

            #region 행 합계
            // rowsum is an int here, and there is no NaN guard. Every row value in this branch has
            // at least one record for its pair whose column value is in ColumnData, so each block
            // total is at least 1.
            for (int row = 0; row < sheet.RowCount - 1; row++)
            {
                int rowsum = 0;

                for (int column = 2; column < sheet.ColumnCount - 2; column++)
                {
                    if (sheet.Cells[row, column].Data == "")
                    {
                        rowsum = rowsum;
                    }
                    else
                    {
                        rowsum += Convert.ToInt32(sheet.Cells[row, column].Data);
                    }
                }
                if (row % 4 == 0)
                {
                    sheet.Cells[row, sheet.ColumnCount - 2].Data = rowsum.ToString();
                    sheet.Cells[row, sheet.ColumnCount - 2].Style.HAlign = ReoGridHorAlign.Left;
                    sheet.Cells[row, sheet.ColumnCount - 2].Style.TextColor = (SolidColor)Color.Blue;

                    double count = 0;
                    for (int column = 2; column < sheet.ColumnCount - 2; column++)
                    {
                        if (sheet.Cells[row, column].Data == "")
                        {
                            count = 0;
                        }
                        else
                        {
                            count = Convert.ToDouble(sheet.Cells[row, column].Data);
                        }

                        // Example: counts 1 and 4 give a rowsum of 5 and 행% values of 20 and 80.
                        double rowRatio = count / Convert.ToDouble(rowsum) * 100;
                        sheet.Cells[row + 1, column].Data = rowRatio.ToString();
                        sheet.SetRangeDataFormat(row + 1, column, 1, 1, CellDataFormatFlag.Number, new NumberDataFormatter.NumberFormatArgs() { DecimalPlaces = 2 });
                        sheet.Cells[row + 1, column].Style.HAlign = ReoGridHorAlign.Left;
                        sheet.HideRows(row + 1, 1);
                    }
                }
            }
            #endregion

            #region 열의 개수 계산
            // Column totals include the 행합계 column, so its 열합계 cell becomes N, as in
            // InitGroupGrid.
            int colsum = 0;
            for (int column = 2; column < sheet.ColumnCount; column++)
            {
                colsum = 0;

                for (int row = 0; row < sheet.RowCount - 1; row++)
                {
                    if (row % 4 == 0)
                    {
                        if (sheet.Cells[row, column].Data == "")
                        {
                            colsum = colsum;
                        }
                        else
                        {
                            colsum += Convert.ToInt32(sheet.Cells[row, column].Data);
                        }
                    }
                }

                sheet.Cells[sheet.RowCount - 1, column].Data = colsum.ToString();
                sheet.Cells[sheet.RowCount - 1, column].Style.HAlign = ReoGridHorAlign.Left;
                sheet.Cells[sheet.RowCount - 1, column].Style.TextColor = (SolidColor)Color.Blue;
            }
            #endregion

            #region 열% / 전체%
            // Reads the column totals from the 열합계 row, so this step must run after they are
            // written.
            for (int column = 2; column < sheet.ColumnCount - 2; column++)
            {
                for (int row = 0; row < sheet.RowCount - 1; row++)
                {
                    double count = 0;

                    if (row % 4 == 0)
                    {
                        if (sheet.Cells[row, column].Data == "")
                        {
                            count = 0;
                        }
                        else
                        {
                            count = Convert.ToDouble(sheet.Cells[row, column].Data);
                        }

                        sheet.Cells[row + 2, column].Data = count / Convert.ToDouble(sheet.Cells[sheet.RowCount - 1, column].Data) * 100;
                        sheet.SetRangeDataFormat(row + 2, column, 1, 1, CellDataFormatFlag.Number, new NumberDataFormatter.NumberFormatArgs() { DecimalPlaces = 2 });
                        sheet.Cells[row + 2, column].Style.HAlign = ReoGridHorAlign.Left;
                        sheet.HideRows(row + 2, 1);

                        sheet.Cells[row + 3, column].Data = count / Convert.ToDouble(sheet.Cells[sheet.RowCount - 1, sheet.ColumnCount - 2].Data) * 100;
                        sheet.SetRangeDataFormat(row + 3, column, 1, 1, CellDataFormatFlag.Number, new NumberDataFormatter.NumberFormatArgs() { DecimalPlaces = 2 });
                        sheet.Cells[row + 3, column].Style.HAlign = ReoGridHorAlign.Left;
                        sheet.HideRows(row + 3, 1);
                    }
                }
            }
            #endregion

            #region 행의 합계 %
            // Running sum of each block's 전체% cells, written into the 전체 column at offset 3; the
            // final value is the row value's share of N.
            for (int row = 0; row < sheet.RowCount - 1; row++)
            {
                double rowratio = 0;

                for (int column = 2; column < sheet.ColumnCount - 2; column++)
                {
                    if (row % 4 == 0)
                    {
                        rowratio += Convert.ToDouble(sheet.Cells[row + 3, column].Data);
                        sheet.Cells[row + 3, sheet.ColumnCount - 1].Data = rowratio;
                        sheet.SetRangeDataFormat(row + 3, sheet.ColumnCount - 1, 1, 1, CellDataFormatFlag.Number, new NumberDataFormatter.NumberFormatArgs() { DecimalPlaces = 2 });
                        sheet.Cells[row + 3, column].Style.HAlign = ReoGridHorAlign.Left;
                    }
                }
            }
            #endregion

            #region 전체 합계
            double totsum = 0;

            // As in InitGroupGrid, the appended row holds each column's share of N, and 전체 holds
            // their sum.
            sheet.InsertRows(sheet.RowCount, 1);
            sheet.Cells[sheet.RowCount - 1, 1].Data = "전체%";

            for (int column = 2; column < sheet.ColumnCount - 2; column++)
            {
                sheet.Cells[sheet.RowCount - 1, column].Data = Convert.ToDouble(sheet.Cells[sheet.RowCount - 2, column].Data) / Convert.ToDouble(sheet.Cells[sheet.RowCount - 2, sheet.ColumnCount - 2].Data) * 100;
                sheet.SetRangeDataFormat(sheet.RowCount - 1, column, 1, 1, CellDataFormatFlag.Number, new NumberDataFormatter.NumberFormatArgs() { DecimalPlaces = 2 });
                sheet.Cells[sheet.RowCount - 1, column].Style.HAlign = ReoGridHorAlign.Left;

                totsum += Convert.ToDouble(sheet.Cells[sheet.RowCount - 1, column].Data.ToString());
            }

            sheet.Cells[sheet.RowCount - 1, sheet.ColumnCount - 1].Data = totsum;
            sheet.SetRangeDataFormat(sheet.RowCount - 1, sheet.ColumnCount - 1, 1, 1, CellDataFormatFlag.Number, new NumberDataFormatter.NumberFormatArgs() { DecimalPlaces = 2 });
            sheet.Cells[sheet.RowCount - 1, sheet.ColumnCount - 1].Style.HAlign = ReoGridHorAlign.Left;

            // Starts with the label column, the appended row and the 전체 column hidden, to be
            // opened by the check boxes.
            sheet.ColumnHeaders[1].Width = 0;
            sheet.HideRows(sheet.RowCount - 1, 1);
            sheet.ColumnHeaders[sheet.ColumnCount - 1].Width = 0;
            #endregion
        }

        /// <summary>
        /// Builds one tab's content: a top strip with the variable names on the left and the
        /// missing count on the right, and the grid below it. j indexes the row variable items and
        /// k the column variable items. groupIndex selects the group variable item and is read only
        /// when group variables exist.
        /// </summary>
        private TableLayoutPanel DrowTable(int j, int k, int a, int MissingCount,
                                           List<string> LineData, List<string> ColumnData,
                                           ReoGridControl rgc_data,
                                           int groupIndex)
        {
            string[] line = LGSV.lstLineVal.Items[j].ToString().Split(':');
            string linevar = line[1];
            string[] column = LGSV.lstColumnVal.Items[k].ToString().Split(':');
            string columnvar = column[1];

            Label lbResultVal = new Label();
            lbResultVal.AutoSize = true;
            lbResultVal.Dock = System.Windows.Forms.DockStyle.Fill;
            lbResultVal.Location = new System.Drawing.Point(118, 0);
            lbResultVal.Name = "lbResultVal";
            lbResultVal.Size = new System.Drawing.Size(44, 81);
            lbResultVal.TabIndex = 3;
            // MissingCount is the caller's nDropDataRowCnt entry for this row and column variable
            // pair.
            lbResultVal.Text = MissingCount.ToString();
            lbResultVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label lbReaultName = new Label();
            lbReaultName.AutoSize = true;
            lbReaultName.BackColor = System.Drawing.Color.AliceBlue;
            lbReaultName.Dock = System.Windows.Forms.DockStyle.Fill;
            lbReaultName.Location = new System.Drawing.Point(3, 0);
            lbReaultName.Name = "lbReaultName";
            lbReaultName.Size = new System.Drawing.Size(109, 81);
            lbReaultName.TabIndex = 1;
            lbReaultName.Text = "결측값";
            lbReaultName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // result TableLayoutPanel
            TableLayoutPanel tpResult = new System.Windows.Forms.TableLayoutPanel();
            tpResult.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            tpResult.ColumnCount = 2;
            tpResult.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            tpResult.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            // The count sits in the right cell (30 percent) and its caption in the left cell (70
            // percent).
            tpResult.Controls.Add(lbResultVal, 1, 0);
            tpResult.Controls.Add(lbReaultName, 0, 0);
            tpResult.Dock = System.Windows.Forms.DockStyle.Fill;
            tpResult.Location = new System.Drawing.Point(260, 4);
            tpResult.Name = "tpResult";
            tpResult.RowCount = 1;
            tpResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tpResult.Size = new System.Drawing.Size(165, 81);
            tpResult.TabIndex = 0;

            Label lbColumnName = new Label();
            lbColumnName.AutoSize = true;
            lbColumnName.BackColor = Color.AliceBlue;
            lbColumnName.Dock = System.Windows.Forms.DockStyle.Fill;
            lbColumnName.Location = new System.Drawing.Point(3, 40);
            lbColumnName.Name = "lbColumnName";
            lbColumnName.Size = new System.Drawing.Size(130, 41);
            lbColumnName.TabIndex = 1;
            lbColumnName.Text = "열변수";
            lbColumnName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label lbColumnVal = new Label();
            lbColumnVal.AutoSize = true;
            lbColumnVal.Dock = System.Windows.Forms.DockStyle.Fill;
            lbColumnVal.Location = new System.Drawing.Point(139, 40);
            lbColumnVal.Name = "lbColumnVal";
            lbColumnVal.Size = new System.Drawing.Size(107, 41);
            lbColumnVal.TabIndex = 3;
            lbColumnVal.Text = columnvar;
            lbColumnVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label lbLineValName = new System.Windows.Forms.Label();
            lbLineValName.AutoSize = true;
            lbLineValName.BackColor = System.Drawing.Color.AliceBlue;
            lbLineValName.Dock = System.Windows.Forms.DockStyle.Fill;
            lbLineValName.Location = new System.Drawing.Point(3, 0);
            lbLineValName.Name = "lbLineValName";
            lbLineValName.Size = new System.Drawing.Size(130, 40);
            lbLineValName.TabIndex = 0;
            lbLineValName.Text = "행변수";
            lbLineValName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label lbLineVal = new System.Windows.Forms.Label();
            lbLineVal.AutoSize = true;
            lbLineVal.Dock = System.Windows.Forms.DockStyle.Fill;
            lbLineVal.Location = new System.Drawing.Point(3, 0);
            lbLineVal.Name = "lbLineVal";
            lbLineVal.Size = new System.Drawing.Size(130, 40);
            lbLineVal.TabIndex = 0;
            lbLineVal.Text = linevar;
            lbLineVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            TableLayoutPanel tpNameVal = new System.Windows.Forms.TableLayoutPanel();
            tpNameVal.ColumnCount = 2;
            tpNameVal.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            tpNameVal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            tpNameVal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            tpNameVal.Dock = System.Windows.Forms.DockStyle.Fill;
            tpNameVal.Location = new System.Drawing.Point(4, 4);
            tpNameVal.Name = "tpNameVal";

            // Group mode adds a third name row. Its three 50 percent row styles are relative, so
            // each row gets a third of the height.
            if (LGSV.lstGroupVal.Items.Count > 0)
            {
                Label lbGroupName = new Label();
                lbGroupName.AutoSize = true;
                lbGroupName.BackColor = System.Drawing.Color.AliceBlue;
                lbGroupName.Dock = System.Windows.Forms.DockStyle.Fill;
                lbGroupName.Location = new System.Drawing.Point(3, 0);
                lbGroupName.Name = "lbGroupName";
                lbGroupName.Size = new System.Drawing.Size(130, 40);
                lbGroupName.TabIndex = 0;
                lbGroupName.Text = "그룹변수";
                lbGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                Label lbGroupVal = new Label();
                lbGroupVal.AutoSize = true;
                lbGroupVal.Dock = System.Windows.Forms.DockStyle.Fill;
                lbGroupVal.Location = new System.Drawing.Point(3, 0);
                lbGroupVal.Name = "lbGroupVal";
                lbGroupVal.Size = new System.Drawing.Size(130, 40);
                lbGroupVal.TabIndex = 0;
                // The group variable's name is the text after ':' in the item at groupIndex; an
                // item without ':' throws IndexOutOfRangeException.
                string[] group = LGSV.lstGroupVal.Items[groupIndex].ToString().Split(':');
                lbGroupVal.Text = group[1];
                lbGroupVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                tpNameVal.RowCount = 3;

                tpNameVal.Controls.Add(lbColumnVal, 1, 1);
                tpNameVal.Controls.Add(lbLineValName, 0, 0);
                tpNameVal.Controls.Add(lbColumnName, 0, 1);
                tpNameVal.Controls.Add(lbLineVal, 1, 0);
                tpNameVal.Controls.Add(lbGroupName, 0, 2);
                tpNameVal.Controls.Add(lbGroupVal, 1, 2);
                tpNameVal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
                tpNameVal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
                tpNameVal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            }
            else
            {
                tpNameVal.Controls.Add(lbColumnVal, 1, 1);
                tpNameVal.Controls.Add(lbLineValName, 0, 0);
                tpNameVal.Controls.Add(lbColumnName, 0, 1);
                tpNameVal.Controls.Add(lbLineVal, 1, 0);
                tpNameVal.RowCount = 2;
                tpNameVal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
                tpNameVal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
                tpNameVal.Size = new System.Drawing.Size(249, 81);
            }
            tpNameVal.TabIndex = 0;

            TableLayoutPanel tlpNameInfo = new System.Windows.Forms.TableLayoutPanel();
            tlpNameInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            tlpNameInfo.ColumnCount = 2;
            tlpNameInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            tlpNameInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tlpNameInfo.Controls.Add(tpNameVal, 0, 0);
            tlpNameInfo.Controls.Add(tpResult, 1, 0);
            tlpNameInfo.Location = new System.Drawing.Point(114, 96);
            tlpNameInfo.Name = "tlpNameInfo";
            tlpNameInfo.RowCount = 1;
            tlpNameInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpNameInfo.Size = new System.Drawing.Size(429, 89);
            tlpNameInfo.TabIndex = 0;

            TableLayoutPanel tlpDataInfo = new System.Windows.Forms.TableLayoutPanel();
            tlpDataInfo.SuspendLayout();
            tlpDataInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            tlpDataInfo.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            tlpDataInfo.ColumnCount = 1;
            tlpDataInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // Both branches add the grid the same way, and it fills the single 100 percent row.
            if (LGSV.lstGroupVal.Items.Count > 0)
            {
                tlpDataInfo.Controls.Add(rgc_data);
            }
            else
            {
                tlpDataInfo.Controls.Add(rgc_data);
            }
            tlpDataInfo.RowCount = 1;
            // Height grows by 25 px per row value plus 200, so 4 row values give 300. The anchors
            // on all four sides then resize the panel with its cell.
            tlpDataInfo.Size = new System.Drawing.Size(500, LineData.Count() * 25 + 200);
            tlpDataInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpDataInfo.Location = new System.Drawing.Point(3, 49);
            tlpDataInfo.Name = "tlpDataInfo";
            tlpDataInfo.TabIndex = 1;

            TableLayoutPanel tpMain = new System.Windows.Forms.TableLayoutPanel();

            // Returned with layout still suspended; the caller resumes it after adding it to a tab
            // page.
            tpMain.SuspendLayout();
            tpMain.ColumnCount = 1;
            tpMain.AutoScroll = true;
            tpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tpMain.Controls.Add(tlpNameInfo, 0, 0);
            tpMain.Controls.Add(tlpDataInfo, 0, 1);
            tpMain.RowCount = 2;
            // The name strip gets a fixed 80 px, and the grid takes the rest of the tab.
            tpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100));
            tpMain.Size = new System.Drawing.Size(500, LineData.Count() * 25 + 200);
            tpMain.Location = new System.Drawing.Point(0, 0);
            tpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            tpMain.TabIndex = 0;

            tpNameVal.ResumeLayout(false);
            tpNameVal.PerformLayout();
            tpResult.ResumeLayout(false);
            tpResult.PerformLayout();
            tlpNameInfo.ResumeLayout(false);
            tlpNameInfo.PerformLayout();
            tlpDataInfo.ResumeLayout(false);
            tlpDataInfo.PerformLayout();
            this.ResumeLayout(false);
            return tpMain;
        }

        private void DrowTable(string strDataCount, string strMissingCount, string strSum, string strAverage, string strCenter, string strMin, string strMax, string mode, string Dispersion, string Deviation, string drange, string DispersionN_1, string DeviationN_1, string ilsa, string samsa, string saRange)
        {
        }       // 여러개의 변수를 선택했을 때 표시되는 화면

        /// <summary>
        /// Toggles the options column. While collapsed, the grid column takes 100 percent and the
        /// options column 0; while open they take 70 and 30. Column 1, the fixed 33 px button
        /// column, is never changed.
        /// </summary>
        private void btnOption_Click(object sender, EventArgs e)
        {
            TableLayoutColumnStyleCollection styles = TlpLayOut.ColumnStyles;
            if (bOptionflag == true)
            {
                bOptionflag = false;
                styles[0].SizeType = SizeType.Percent;
                styles[0].Width = 70;
                styles[2].SizeType = SizeType.Percent;
                styles[2].Width = 30;
            }
            else
            {
                bOptionflag = true;
                styles[0].SizeType = SizeType.Percent;
                styles[0].Width = 100;
                styles[2].SizeType = SizeType.Percent;
                styles[2].Width = 0;
            }
        }

        /// <summary>
        /// Rebuilds every tab from LGSV. The old pages are removed first because DrowData only
        /// appends.
        /// </summary>
        private void cbDecimal_SelectedIndexChanged(object sender, EventArgs e)
        {
            tab_Grid.Controls.Clear();
            // The rebuilt grids start with every percent row hidden, as InitGrid and InitGroupGrid
            // leave them, so the check box states must be applied again.
            DrowData();
            // The new grids show what the check boxes say.
            chkLine_Click(chkLine, EventArgs.Empty);
            chkColumn_Click(chkColumn, EventArgs.Empty);
            chkAll_Click(chkAll, EventArgs.Empty);
        }

        /// <summary>
        /// Click fires after the check box has toggled, so Checked is already the new state. This
        /// shows or hides the row-percent row, the row at offset 1 in every block; the column
        /// totals and the 전체% row after them are left to 전체%.
        /// </summary>
        private void chkLine_Click(object sender, EventArgs e)
        {
            if (chkLine.Checked)
            {
                // rgc_data.Count() is the LINQ count of the array, which is its Length, so every
                // grid of the last build is visited.
                for (int j = 0; j < rgc_data.Count(); j++)
                {
                    Worksheet sheet = rgc_data[j].CurrentWorksheet;
                    // Widens the label column to 80 px so the 행% caption shows beside its row.
                    sheet.ColumnHeaders[1].Width = 80;
                    // i stops before RowCount - 2, which leaves out the 열합계 and final 전체% rows.
                    // Example: with 2 row values RowCount is 10, i takes 0 and 4, and rows 1 and 5
                    // are shown.
                    for (int i = 0; i < sheet.RowCount - 2; i++)
                    {
                        if (i % 4 == 0)
                        {
                            sheet.ShowRows(i + 1, 1);
                        }
                    }
                }
            }
            else
            {
                for (int j = 0; j < rgc_data.Count(); j++)
                {
                    Worksheet sheet = rgc_data[j].CurrentWorksheet;
                    // The label column is hidden only when no box is checked. Checked already
                    // holds the new state of the clicked box.
                    if (chkLine.Checked == false && chkColumn.Checked == false && chkAll.Checked == false)
                        sheet.ColumnHeaders[1].Width = 0;
                    for (int i = 0; i < sheet.RowCount - 2; i++)
                    {
                        if (i % 4 == 0)
                        {
                            sheet.HideRows(i + 1, 1);
                        }
                    }
                }
            }
        }

        private void chkColumn_Click(object sender, EventArgs e)
        {
            if (chkColumn.Checked)
            {
                for (int j = 0; j < rgc_data.Count(); j++)
                {
                    Worksheet sheet = rgc_data[j].CurrentWorksheet;
                    sheet.ColumnHeaders[1].Width = 80;
                    // Shows the 열% row at offset 2 of each block.
                    for (int i = 0; i < sheet.RowCount; i++)
                    {
                        if (i % 4 == 0)
                        {
                            sheet.ShowRows(i + 2, 1);
                        }
                    }
                }
            }
            else
            {
                for (int j = 0; j < rgc_data.Count(); j++)
                {
                    Worksheet sheet = rgc_data[j].CurrentWorksheet;
                    // As with 행%, the label column closes only when all three boxes are clear.
                    if (chkLine.Checked == false && chkColumn.Checked == false && chkAll.Checked == false)
                        sheet.ColumnHeaders[1].Width = 0;
                    for (int i = 0; i < sheet.RowCount; i++)
                    {
                        if (i % 4 == 0)
                        {
                            sheet.HideRows(i + 2, 1);
                        }
                    }
                }
            }
        }

        private void chkAll_Click(object sender, EventArgs e)
        {
            if (chkAll.Checked)
            {
                for (int j = 0; j < rgc_data.Count(); j++)
                {
                    Worksheet sheet = rgc_data[j].CurrentWorksheet;
                    sheet.ColumnHeaders[1].Width = 80;
                    // Also opens the 전체 column, which holds each row value's share of N and the
                    // sum of the shares.
                    sheet.ColumnHeaders[sheet.ColumnCount-1].Width = 80;
                    for (int i = 0; i < sheet.RowCount; i++)
                    {
                        if (i % 4 == 0)
                        {
                            sheet.ShowRows(i + 3, 1);
                            // Also shows the appended 전체% row at the end. The call repeats on
                            // every block but always acts on the same row.
                            sheet.ShowRows(sheet.RowCount - 1, 1);
                        }
                    }
                }
            }
            else
            {
                for (int j = 0; j < rgc_data.Count(); j++)
                {
                    Worksheet sheet = rgc_data[j].CurrentWorksheet;
                    if (chkLine.Checked == false && chkColumn.Checked == false && chkAll.Checked == false)
                    {
                        sheet.ColumnHeaders[1].Width = 0;
                    }
                    // The 전체 column closes whenever 전체% is cleared, whatever the other boxes say.
                    sheet.ColumnHeaders[sheet.ColumnCount - 1].Width = 0;
                    for (int i = 0; i < sheet.RowCount; i++)
                    {
                        if (i % 4 == 0)
                        {
                            sheet.HideRows(i + 3, 1);
                            sheet.HideRows(sheet.RowCount - 1, 1);
                        }
                    }
                }
            }
        }
    }
}
