/*
 * Opens the statistics and graph dialogs from the main form and loads Excel workbooks into the
 * data grid. The test and graph entry points first run a data check and read the named-column and
 * data-cell counts, then open a modal dialog that receives this form. LoadExcel fills the data
 * sheet from an .xlsx file through ReoGrid or from an .xls file through OLE DB. AddVarList then
 * copies the row-0 variable names into the variable sheet, so column i of the data sheet matches
 * row i of the variable sheet. The data sheet's context menu, built while loading .xlsx files,
 * inserts and deletes rows and columns and keeps that match.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Web;
using Tongrami.Statistics;
using Tongrami.HighSchoolStatistics;
using Tongrami.Graph;
using unvell.ReoGrid;
using System.Drawing.Text;
using System.Diagnostics.Eventing.Reader;
namespace Tongrami
{ 
    public partial class frm_Main : Form
    { 
        private void MatchingSampleTtest()
        {
            // The flag is cleared before DataCheck so that only a failure reported during this
            // check makes the method return early.
            DataCheckfail = false;
            DataCheck();
            if (DataCheckfail == true) return;

            // The checks run in order: no named column, fewer than two, then no data. One named
            // column therefore gets the second message, and two named columns with no data get the
            // third.
            if (NamedColumnCount == 0)
            {
                MessageBoxShow("대응표본 T검정", "열에 변수명이 없습니다.");
                return;
            }
            if (NamedColumnCount < 2)
            {
                MessageBoxShow("대응표본 T검정", "대응표본 T검정은 최소한 2개 열에 변수명이 있어야 합니다.");
                return;
            }
            if (DataCellCount == 0)
            {
                MessageBoxShow("대응표본 T검정", "열에 데이터가 없습니다.");
                return;
            }
          
            // The dialog receives this form and blocks until it is closed. The local reference is
            // then dropped.
            frm_MatchingSampleTtest sa = new frm_MatchingSampleTtest(this);
            sa.ShowDialog();
            sa = null;
        }

        private void ProbabilityConcept()
        {
            frm_ProbabilityConcept sa = new frm_ProbabilityConcept(this);
            sa.ShowDialog();
            sa = null;
        }

        private void ConditionalProbability()
        {
            frm_ConditionalProbability_SelVal sa = new frm_ConditionalProbability_SelVal(this);
            sa.ShowDialog();
            sa = null;
        }

        /// <summary>
        /// This toolbar handler only forwards to the opener method, so the same dialog can be
        /// opened from code as well.
        /// </summary>
        private void tsbBinomialDistribution_Click(object sender, EventArgs e)
        {
            BinomialDistributionTest();
        }

        private void BinomialDistributionTest()
        {
            frm_BinomialDistribution sa = new frm_BinomialDistribution(this);
            sa.ShowDialog();
            sa = null;
        }

        private void tsbBinomialDistributionNormalityAsymptotic_Click(object sender, EventArgs e)
        {
            BinomialDistributionNormalityAsymptoticTest();
        }

        private void BinomialDistributionNormalityAsymptoticTest()
        {
            frm_BinomialDistributionNormalityAsymptotic sa = new frm_BinomialDistributionNormalityAsymptotic(this);
            sa.ShowDialog();
            sa = null;
        }

        /// <summary>
        /// Runs after a load and walks every column of the data sheet. For each column whose row-0
        /// cell holds a name, the name is copied into the same-numbered row of the variable sheet.
        /// Any exception is shown in a message box instead of being rethrown.
        /// </summary>
        private void AddVarList()
        {
            try
            {
                Worksheet wd = this.rgc_Data.CurrentWorksheet;
                if (wd == null)
                {
                    MessageBoxShow("엑셀 불러오기", "자료창 개체를 가져올 수 없습니다.");
                    return;
                }

                Worksheet wv = this.rgc_Variable.CurrentWorksheet;
                if (wd == null)
                {
                    MessageBoxShow("엑셀 불러오기", "변수창 개체를 가져올 수 없습니다.");
                    return;
                }

                // For example, a header "Score" in data column 2 is written to variable-sheet cell
                // (2, 0), and both cells become bold at size 9.
                for (int i = 0; i < wd.ColumnCount; i++)
                {
                    if (wd.Cells[0, i].Data != null)
                    {
                        string Val = wd.GetCellText(0, i).ToString().Trim();
                        // A header containing the text "Column" is erased and gets no variable
                        // entry. That variable row stays empty, so later columns still line up by
                        // index.
                        if (Val.IndexOf("Column") != -1)
                        {
                            wd.Cells[0, i].Data = null;
                            continue;
                        }
                        else
                        {
                            wd.Cells[0, i].Style.Bold = true;
                            wd.Cells[0, i].Style.FontSize = 9;
                            wv.Cells[i, 0].Data = wd.Cells[0, i].Data;
                            wv.Cells[i, 0].Style.Bold = true;
                            wv.Cells[i, 0].Style.FontSize = 9;
                            // Column 4 of the variable sheet gets the same fixed type label for
                            // every copied name.
                            wv.Cells[i, 4].Data = "연속형";
                            wv.Cells[i, 4].Style.FontSize = 9;
                        }
                    }
                }

                wd = null;
                wv = null;
            }
            catch (Exception ex)
            {
                MessageBoxShow("엑셀 불러오기", ex.Message);
            }
        }

        /// <summary>
        /// Picks the loader from the file extension, then builds the variable list. Extensions
        /// other than xlsx and xls load nothing, and errors from either path are caught and shown.
        /// </summary>
        private void LoadExcel(string _filename)
        {
            // The name is lowercased and split on dots, so "My.Data.XLSX" ends in "xlsx" and
            // "a.b.xls" ends in "xls".
            string[] pathParts = _filename.ToLower().Split('.');
            string _connString = "", _ExtendValue = "";
            string[] _arrSheetName = null;


            try
            {
                if (pathParts[pathParts.Length - 1].Equals("xlsx"))
                {
                    this.rgc_Data.Load(_filename, unvell.ReoGrid.IO.FileFormat.Excel2007);
                    // After loading, the sheet is resized to the fixed row limit and to 30
                    // columns, whatever the workbook held.
                    this.rgc_Data.CurrentWorksheet.RowCount = MAX_DATAGRID_ROWS;
                    this.rgc_Data.CurrentWorksheet.ColumnCount = 30;

                    Worksheet wd = this.rgc_Data.CurrentWorksheet;

                    RowHeader rh = wd.RowHeaders[0];
                    unvell.ReoGrid.ColumnHeader ch = wd.ColumnHeaders[0];
                    wd.SelectionForwardDirection = unvell.ReoGrid.SelectionForwardDirection.Down;

                    // The data grid's right-click menu is attached only on this .xlsx path.
                    ContextMenuStrip cms1 = new ContextMenuStrip();
                    cms1.Items.Add("행 삽입", null, this.OnLineInsert);
                    cms1.Items.Add("행 삭제", null, this.OnLineDelete);

                    cms1.Items.Add("열 삽입", null, this.OnColumnInsert);
                 
                    cms1.Items.Add("열 삭제", null, this.OnColumnDelete);
                    cms1.Items.Add("엑셀파일로 저장", null, this.OnExcelSave);

                    this.rgc_Data.ContextMenuStrip = cms1;
                    
                    int _cNo = wd.ColumnCount;
                    int _rNo = wd.RowCount;

                    System.Drawing.Color DeepColor;
                    DeepColor = new System.Drawing.Color();
                    DeepColor = System.Drawing.Color.FromArgb(240, 248, 255);

                    // A blank row is inserted at index 1 here and removed again at the end of this
                    // branch.
                    wd.InsertRows(1, 1);
                    for (int i = 0; i < _cNo; i++)
                    {
                        // Column headers are relabelled from 1, so column 0 shows "V1". Row 0 is
                        // made read-only, tinted and centred because it holds the variable names.
                        wd.ColumnHeaders[i].Text = "V" + (i + 1);
                        wd.Cells[0, i].IsReadOnly = true;
                        wd.Cells[0, i].Style.BackColor = DeepColor;
                        wd.SetRangeBorders(RangePosition.EntireRange, BorderPositions.All, RangeBorderStyle.SilverSolid);
                        wd.Cells[0, i].Style.HAlign = ReoGridHorAlign.Center;
                    }

                    // The count is raised by one for the inserted row. Row 0 gets a blank header
                    // and row i gets i - 1, so row 1 shows "0".
                    _rNo++;
                    for (int i = 0; i < _rNo; i++)
                    {
                        if (i == 0) wd.RowHeaders[i].Text = " ";
                        else wd.RowHeaders[i].Text = (i - 1).ToString();
                    }

                    // Focus goes to the range's start, row 1 column 0, the first cell under the
                    // names. The freeze at (1, 0) keeps row 0 in view while scrolling.
                    ReoGridRange rg = new ReoGridRange(1, 0, MAX_DATAGRID_ROWS + 1, 2);
                    wd.FocusPos = rg.StartPos;
                    wd.FreezeToCell(1, 0);
                    wd.DeleteRows(1, 1);
                }
                else if (pathParts[pathParts.Length - 1].Equals("xls"))
                {
                    // With HDR=YES the provider reads the sheet's first row as column names rather
                    // than as data.
                    _ExtendValue = string.Format("'Excel 8.0;HDR={0}'", "YES");
                    _connString = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties={1}", _filename, _ExtendValue);
                    this.excel_con = new OleDbConnection(_connString);
                    this.excel_con.Open();
                    this.dtSheets = this.excel_con.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                    if (dtSheets == null) _arrSheetName = null;
                    // One sheet name is kept per schema row.
                    _arrSheetName = new string[this.dtSheets.Rows.Count];
                    for (int i = 0; i < this.dtSheets.Rows.Count; i++)
                    {
                        // Quotes and "$" are stripped, so a TABLE_NAME of "'Sheet 1$'" becomes
                        // "Sheet 1".
                        _arrSheetName[i] = this.dtSheets.Rows[i]["TABLE_NAME"].ToString().Trim('\'').Replace("$", "");
                    }

                    // Only the first sheet is read. A "]" in its name is doubled so that it stays
                    // inside the bracketed identifier, and "$" is added back to address the sheet.
                    OleDbCommand oCmdSelect = new OleDbCommand(@"SELECT * FROM [" + _arrSheetName[0].Replace("]", "]]") + "$]", excel_con);
                    OleDbDataAdapter oinAdapter = new OleDbDataAdapter(oCmdSelect);
                    DataSet oinDataSet = new DataSet();
                    oinAdapter.Fill(oinDataSet);
                    DataTable destinationTable = oinDataSet.Tables[0];

                    Worksheet wd = this.rgc_Data.CurrentWorksheet;


                    // Column names become row-0 variable names, except names starting with "No".
                    // The data of those columns is still copied below.
                    for (int c = 0; c < destinationTable.Columns.Count; c++)
                    {
                        if (!destinationTable.Columns[c].ToString().StartsWith("No"))
                        {
                            wd.Cells[0, c].Data = destinationTable.Columns[c].ToString();
                        }
                    }

                    // Table row r goes to grid row r + 1, below the names, so table row 0 lands in
                    // grid row 1.
                    for (int r = 0; r < destinationTable.Rows.Count; r++)
                    {
                        for (int c = 0; c < destinationTable.Columns.Count; c++)
                        {
                            // Cells whose text is empty are skipped and leave the grid cell as it
                            // was.
                            if (!destinationTable.Rows[r][c].ToString().Equals(""))
                            {
                                wd.Cells[r + 1, c].Data = destinationTable.Rows[r][c].ToString();
                            }
                        }
                    }
                }

                // AddVarList runs only after one of the two loaders has run.
                if (pathParts[pathParts.Length - 1].Equals("xlsx") || pathParts[pathParts.Length - 1].Equals("xls"))
                {
                    AddVarList();
                }
            }
            catch (Exception x)
            {
                // Any failure while opening, reading or filling the grid ends up here as a message
                // box.
                MessageBoxShow("예제파일 불러오기", x.Message);
            }
        }

        #region 자료창 오른쪽 메뉴
        /// <summary>
        /// 선택한 행 자리에 빈 행 삽입 (0행 변수명 행 제외). 행 수는 MAX_DATAGRID_ROWS로 유지
        /// </summary>
        private void OnLineInsert(object sender, EventArgs e)
        {
            Worksheet wd = this.rgc_Data.CurrentWorksheet;
            // Row 0 holds the variable names, so a selection starting there is ignored.
            // Grid_Config runs after every structural change in this menu.
            if (wd.SelectionRange.Row < 1) return;
            wd.InsertRows(wd.SelectionRange.Row, 1);
            Grid_Config();
        }

        /// <summary>
        /// 선택한 행 삭제 (0행 변수명 행 제외)
        /// </summary>
        private void OnLineDelete(object sender, EventArgs e)
        {
            Worksheet wd = this.rgc_Data.CurrentWorksheet;
            if (wd.SelectionRange.Row < 1) return;
            wd.DeleteRows(wd.SelectionRange.Row, 1);
            Grid_Config();
        }

        /// <summary>
        /// 선택한 열 자리에 빈 열 삽입. 변수창 i행이 자료창 i열과 맞도록 변수창에도 빈 행 삽입
        /// </summary>
        private void OnColumnInsert(object sender, EventArgs e)
        {
            // The variable sheet gets a row at the same index as the new column, so names further
            // right keep their matching row.
            int col = this.rgc_Data.CurrentWorksheet.SelectionRange.Col;
            this.rgc_Data.CurrentWorksheet.InsertColumns(col, 1);
            this.rgc_Variable.CurrentWorksheet.InsertRows(col, 1);
            Grid_Config();
        }

        /// <summary>
        /// 선택한 열 삭제, 변수창의 같은 행도 삭제
        /// </summary>
        private void OnColumnDelete(object sender, EventArgs e)
        {
            int col = this.rgc_Data.CurrentWorksheet.SelectionRange.Col;
            this.rgc_Data.CurrentWorksheet.DeleteColumns(col, 1);
            this.rgc_Variable.CurrentWorksheet.DeleteRows(col, 1);
            Grid_Config();
        }

        /// <summary>
        /// 자료창을 엑셀(.xlsx) 파일로 저장
        /// </summary>
        private void OnExcelSave(object sender, EventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                // The dialog starts in a folder under the application directory and saves in the
                // Excel 2007 format. Cancelling saves nothing, and the using block disposes the
                // dialog.
                sfd.InitialDirectory = Application.StartupPath + "\\내파일";
                sfd.Filter = "엑셀 파일 (*.xlsx)|*.xlsx";
                if (sfd.ShowDialog(this) == DialogResult.OK)
                {
                    this.rgc_Data.Save(sfd.FileName, unvell.ReoGrid.IO.FileFormat.Excel2007);
                }
            }
        }
        #endregion

        private void lbstem_Click(object sender, EventArgs e)
        {
            DataCheckfail = false;
            DataCheck();
            if (DataCheckfail == true) return;

            // Both counts must be positive. Otherwise a missing name is reported before missing
            // data.
            if (NamedColumnCount > 0 && DataCellCount > 0)
            {
                StrmAndLeaf_Sel_Val ss = new StrmAndLeaf_Sel_Val(this);
                ss.StartPosition = FormStartPosition.CenterScreen;
                ss.ShowDialog();
            }
            else if (NamedColumnCount == 0) MessageBoxShow("줄기와 잎그림", "변수명이 없습니다.");
            else MessageBoxShow("줄기와 잎그림", "데이터가 없습니다.");
        }

        private void tsbBubble_Click(object sender, EventArgs e)
        {
            DataCheckfail = false;
            DataCheck();
            if (DataCheckfail == true) return;

            if (NamedColumnCount > 0 && DataCellCount > 0)
            {
                Bubble_Graph_Sel_Val ss = new Bubble_Graph_Sel_Val(this);
                ss.StartPosition = FormStartPosition.CenterScreen;
                ss.ShowDialog();
            }
            else if (NamedColumnCount == 0) MessageBoxShow("버블 그래프", "변수명이 없습니다.");
            else MessageBoxShow("버블 그래프", "데이터가 없습니다.");
        }

        private void tsbScatterGraph_Click(object sender, EventArgs e)
        {
            // Unlike the other graph handlers, this one runs a separate check and reads no failure
            // flag, so only the counts decide whether the dialog opens.
            DataCheckScatter();

            if (NamedColumnCount > 0 && DataCellCount > 0)
            {
                Scatter_Graph_Sel_Val ss = new Scatter_Graph_Sel_Val(this);
                ss.StartPosition = FormStartPosition.CenterScreen;
                ss.ShowDialog();
            }
            else if (NamedColumnCount == 0) MessageBoxShow("산점도 그래프", "변수명이 없습니다.");
            else MessageBoxShow("산점도 그래프", "데이터가 없습니다.");
        }

        private void tsbPopulationProportionTesting_Click(object sender, EventArgs e)
        {
            PopulationProportionTesting();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, and the base form is
            // disposed in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
