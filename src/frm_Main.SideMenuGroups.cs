/*
 * Builds and toggles the collapsible side menu of the main form, and opens the variable-settings
 * dialog from it. Each header click handler clears TlpSideMenu, flips its own open flag, fills its
 * submenu panel once (guarded by a create flag), then adds every header panel back with the
 * submenu panel in the row just below its header. Closing a group hands the rebuild to
 * DefaultSideMenu. lbEditSet is one label shared by the edit and conversion submenus, so whichever
 * group opens takes it back. lbEditSet_Click reads the focused variable row and that variable's
 * data column, then fills a modal dialog with its sorted distinct values, colours and labels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using unvell.ReoGrid;
using unvell.ReoGrid.Graphics;


namespace Tongrami
{
    public partial class frm_Main : Form
    {
        /// <summary>
        /// Opens or closes the file group. Opening builds the five file labels once, lays out the
        /// side menu with TlpFileNew just under the TlpFile header, turns the arrow to "∨" and
        /// calls BoolInit with the group name. A second click closes the group through
        /// DefaultSideMenu and turns the arrow back to "&lt;".
        /// </summary>
        void lbFile_Click(object sender, EventArgs e)
        {
            // The side menu is emptied on every click, so both branches must refill it: the open
            // branch re-adds each panel by hand, and the close branch relies on DefaultSideMenu.
            TlpSideMenu.Controls.Clear();

            // bSideFile records whether the file group is open; clicking its header flips it
            // between the two branches.
            if (!bSideFile)
            {
                bSideFile = true;

                // The += subscriptions below run only on the first opening. Without the
                // bSideFileCreate guard, each reopening would add the handlers again, and one
                // click would run toolStripNewFile_Click and the others several times.
                if (!bSideFileCreate)
                {
                    // file - 새파일
                    lbNewFile.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
                    lbNewFile.Location = new System.Drawing.Point(43, 6);
                    lbNewFile.Name = "lbNewFile";
                    lbNewFile.Size = new System.Drawing.Size(144, 27);
                    lbNewFile.TabIndex = 0;
                    lbNewFile.Text = "▶ 새파일";
                    lbNewFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    lbNewFile.MouseLeave += new System.EventHandler(this.lbNewFileMouseLeave);
                    lbNewFile.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbNewFile_MouseMove);
                    // Clicking the side label runs the same handler as the matching toolbar
                    // button, so both start the same action.
                    lbNewFile.Click += new System.EventHandler(this.toolStripNewFile_Click);
                    lbNewFile.Cursor = System.Windows.Forms.Cursors.Hand;

                    // file - 예제파일
                    lbExFile.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
                    lbExFile.Location = new System.Drawing.Point(43, 45);
                    lbExFile.Name = "lbExFile";
                    lbExFile.Size = new System.Drawing.Size(144, 27);
                    lbExFile.TabIndex = 0;
                    lbExFile.Text = "▶ 예제파일";
                    lbExFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    lbExFile.MouseLeave += new System.EventHandler(this.lbExFile_MouseLeave);
                    lbExFile.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbExFile_MouseMove);
                    lbExFile.Click += new System.EventHandler(this.TsbExFileOpen_Click);
                    lbExFile.Cursor = System.Windows.Forms.Cursors.Hand;

                    // file - 불러오기
                    lbCallFile.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
                    lbCallFile.Location = new System.Drawing.Point(43, 45);
                    lbCallFile.Name = "lbCallFile";
                    lbCallFile.Size = new System.Drawing.Size(144, 27);
                    lbCallFile.TabIndex = 0;
                    lbCallFile.Text = "▶ 불러오기";
                    lbCallFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    lbCallFile.MouseLeave += new System.EventHandler(this.lbCallFile_MouseLeave);
                    lbCallFile.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbCallFile_MouseMove);
                    lbCallFile.Click += new System.EventHandler(this.toolStripCallFile_Click);
                    lbCallFile.Cursor = System.Windows.Forms.Cursors.Hand;

                    // file - 저장하기
                    lbSaveFile.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
                    lbSaveFile.Location = new System.Drawing.Point(43, 84);
                    lbSaveFile.Name = "lbSaveFile";
                    lbSaveFile.Size = new System.Drawing.Size(144, 27);
                    lbSaveFile.TabIndex = 0;
                    lbSaveFile.Text = "▶ 저장하기";
                    lbSaveFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    lbSaveFile.MouseLeave += new System.EventHandler(this.lbSaveFile_MouseLeave);
                    lbSaveFile.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbSaveFile_MouseMove);
                    lbSaveFile.Click += new System.EventHandler(this.toolStripSaveFile_Click);
                    lbSaveFile.Cursor = System.Windows.Forms.Cursors.Hand;

                    // file - 랜덤자료생성
                    lbRandomFile.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
                    lbRandomFile.Location = new System.Drawing.Point(43, 84);
                    lbRandomFile.Name = "lbRandomFile";
                    lbRandomFile.Size = new System.Drawing.Size(144, 27);
                    lbRandomFile.TabIndex = 0;
                    lbRandomFile.Text = "▶ 랜덤자료생성";
                    lbRandomFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    lbRandomFile.MouseLeave += new System.EventHandler(this.lbRandomFile_MouseLeave);
                    lbRandomFile.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbRandomFile_MouseMove);
                    lbRandomFile.Click += new System.EventHandler(this.tsbRandomCreate_Click);
                    lbRandomFile.Cursor = System.Windows.Forms.Cursors.Hand;

                    // The submenu panel has three columns: a 40 px indent, a 150 px column that
                    // holds the labels, and a last column with the default style. Each label sits
                    // in column 1 of its own row.
                    TlpFileNew.Controls.Clear();
                    TlpFileNew.ColumnCount = 3;
                    TlpFileNew.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
                    TlpFileNew.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
                    TlpFileNew.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
                    // The labels go in rows 0 to 4 in menu order, which matches RowCount 5 and the
                    // five 39 px row styles added below.
                    TlpFileNew.Controls.Add(this.lbNewFile, 1, 0);
                    TlpFileNew.Controls.Add(this.lbExFile, 1, 1);
                    TlpFileNew.Controls.Add(this.lbCallFile, 1, 2);
                    TlpFileNew.Controls.Add(this.lbSaveFile, 1, 3);
                    TlpFileNew.Controls.Add(this.lbRandomFile, 1, 4);
                    TlpFileNew.Location = new System.Drawing.Point(3, 318);
                    TlpFileNew.Name = "TlpFileNew";
                    TlpFileNew.RowCount = 5;
                    TlpFileNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
                    TlpFileNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
                    TlpFileNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
                    TlpFileNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
                    TlpFileNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
                    // The height of 195 is 5 rows × 39 px, so the panel fits its rows exactly.
                    TlpFileNew.Size = new System.Drawing.Size(232, 195);
                    TlpFileNew.TabIndex = 2;
                    TlpFileNew.Font = toolStrip1.Font;

                    // From here on, reopening skips the build and reuses the panel and its labels
                    // as they are.
                    bSideFileCreate = true;
                }

                // The panels are re-added in fixed row order 0 to 10, with the open group's
                // submenu panel placed directly after its header. This is how the open group shows
                // as expanded in place.
                TlpSideMenu.ColumnCount = 1;
                TlpSideMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
                TlpSideMenu.Controls.Add(this.TlpFile, 0, 0);
                TlpSideMenu.Controls.Add(this.TlpFileNew, 0, 1);
                TlpSideMenu.Controls.Add(this.TlpEdit, 0, 2);
                TlpSideMenu.Controls.Add(this.Tlpconversion, 0, 3);
                TlpSideMenu.Controls.Add(this.TlpGraph, 0, 4);
                TlpSideMenu.Controls.Add(this.TlpStatistics, 0, 5);
                TlpSideMenu.Controls.Add(this.TlpHighStatistics, 0, 6);
                TlpSideMenu.Controls.Add(this.TlpDistribution, 0, 7);
                TlpSideMenu.Controls.Add(this.TlpEstimate, 0, 8);
                TlpSideMenu.Controls.Add(this.TlpOpenWindow, 0, 9);
                TlpSideMenu.Controls.Add(this.TlpTongUse, 0, 10);
                TlpSideMenu.Location = new System.Drawing.Point(3, 3);
                // DefaultDrawingMenu is called after the panels are added and before the size is
                // set; what it draws is defined elsewhere in the form.
                DefaultDrawingMenu();
                TlpSideMenu.Size = new System.Drawing.Size(238, 441);
                TlpSideMenu.TabIndex = 0;

                // The submenu is given its background colour on every opening, not only when it is
                // built.
                TlpFileNew.BackColor = Color.FromArgb(68, 90, 100);
                lbFile2.Text = "∨";

                // BoolInit gets the group's display name, the same string each group handler
                // passes for itself.
                BoolInit("파일");
            }
            else
            {
                bSideFile = false;

                // The close branch does not rebuild the layout here; DefaultSideMenu refills the
                // side menu, which was cleared above.
                DefaultSideMenu();

                lbFile2.Text = "<";
            }
        }

        /// <summary>
        /// Opens or closes the edit group the same way as the file group. Its submenu holds only
        /// lbEditSet, which opens the variable-settings dialog.
        /// </summary>
        void lbEdit_Click(object sender, EventArgs e)
        {
            TlpSideMenu.Controls.Clear();

            if (!bSideedit)
            {
                bSideedit = true;

                // This guard keeps this panel from attaching the edit label's handlers more than
                // once; 변환 attaches them too, so each is removed before it is added.
                if (!bSideeditCreate)
                {
                    //edit - 변수설정
                    lbEditSet.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
                    lbEditSet.Location = new System.Drawing.Point(43, 6);
                    lbEditSet.Name = "lbEditSet";
                    lbEditSet.Size = new System.Drawing.Size(144, 27);
                    lbEditSet.TabIndex = 0;
                    lbEditSet.Text = "▶ 변수설정";
                    lbEditSet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    lbEditSet.MouseLeave -= new System.EventHandler(this.lbEditSet_MouseLeave);
                    lbEditSet.MouseLeave += new System.EventHandler(this.lbEditSet_MouseLeave);
                    lbEditSet.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.lbEditSet_MouseMove);
                    lbEditSet.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbEditSet_MouseMove);
                    lbEditSet.Click -= new System.EventHandler(this.lbEditSet_Click);
                    lbEditSet.Click += new System.EventHandler(this.lbEditSet_Click);
                    lbEditSet.Cursor = System.Windows.Forms.Cursors.Hand;

                    // A 1-row panel: the 40/150/auto column layout used by every submenu, with
                    // lbEditSet in column 1.
                    TlpEditNew.Controls.Clear();
                    TlpEditNew.ColumnCount = 3;
                    TlpEditNew.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
                    TlpEditNew.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
                    TlpEditNew.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
                    TlpEditNew.Controls.Add(this.lbEditSet, 1, 0);
                    TlpEditNew.Location = new System.Drawing.Point(3, 318);
                    TlpEditNew.Name = "TlpEditNew";
                    TlpEditNew.RowCount = 1;
                    TlpEditNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
                    // The height of 39 matches the single 39 px row.
                    TlpEditNew.Size = new System.Drawing.Size(232, 39);
                    TlpEditNew.TabIndex = 2;
                    TlpEditNew.Font = toolStrip1.Font;

                    bSideeditCreate = true;
                }
                // lbEditSet is shared with the conversion panel, so it is put back here each time.
                TlpEditNew.Controls.Add(this.lbEditSet, 1, 0);

                TlpSideMenu.ColumnCount = 1;
                TlpSideMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
                TlpSideMenu.Controls.Add(this.TlpFile, 0, 0);
                TlpSideMenu.Controls.Add(this.TlpEdit, 0, 1);
                TlpSideMenu.Controls.Add(this.TlpEditNew, 0, 2);
                TlpSideMenu.Controls.Add(this.Tlpconversion, 0, 3);
                TlpSideMenu.Controls.Add(this.TlpGraph, 0, 4);
                TlpSideMenu.Controls.Add(this.TlpStatistics, 0, 5);
                TlpSideMenu.Controls.Add(this.TlpHighStatistics, 0, 6);
                TlpSideMenu.Controls.Add(this.TlpDistribution, 0, 7);
                TlpSideMenu.Controls.Add(this.TlpEstimate, 0, 8);
                TlpSideMenu.Controls.Add(this.TlpOpenWindow, 0, 9);
                TlpSideMenu.Controls.Add(this.TlpTongUse, 0, 10);
                TlpSideMenu.Location = new System.Drawing.Point(3, 3);
                DefaultDrawingMenu();
                TlpSideMenu.Size = new System.Drawing.Size(238, 441);
                TlpSideMenu.TabIndex = 0;

                TlpEditNew.BackColor = Color.FromArgb(68, 90, 100);
                lbEdit2.Text = "∨";
                BoolInit("편집");
            }
            else
            {
                bSideedit = false;

                DefaultSideMenu();

                lbEdit2.Text = "<";
            }
        }

        /// <summary>
        /// Opens the variable-settings dialog for the variable whose row has focus in rgc_Variable.
        /// The dialog gets the name from the row header and text fields from cells 0, 2, 3 and 4.
        /// Its ReoValueName grid is filled with the sorted distinct values of the matching column
        /// of rgc_Data, each with a palette colour. Labels parsed from the variable's cell 1 go in
        /// the third column. The dialog is shown modally.
        /// </summary>
        void lbEditSet_Click(object sender, EventArgs e)
        {
            Valiable_Setting frm = new Valiable_Setting(this);

            Worksheet wsVar = rgc_Variable.CurrentWorksheet;

            // A row in the variable sheet stands for a column in the data sheet. So the focused
            // row, here and as cellCurrent.Row further down, is the column index into rgc_Data.
            int iSelCol = wsVar.FocusPos.Row;
            CellPosition cellCurrent = wsVar.FocusPos;

            // ReoValueName is reshaped into three columns: value, colour swatch and value label.
            // The row header is hidden, so only these three columns show.
            Worksheet wsValueName = frm.ReoValueName.CurrentWorksheet;
            // One column is deleted before the count is set to 3, so the grid starts from whatever
            // the dialog's designer left and is then fixed at three columns.
            wsValueName.DeleteColumns(0, 1);
            wsValueName.ColumnCount = 3;
            wsValueName.RowCount = 1;
            wsValueName.ColumnHeaders[0].Text = "[변숫값]";
            wsValueName.ColumnHeaders[1].Text = " ";
            wsValueName.ColumnHeaders[2].Text = "[변숫값명]";
            wsValueName.RowHeaderWidth = 0;
            wsValueName.ColumnHeaders[1].Width = 30;
            wsValueName.ColumnHeaders[2].Width = 130;

            // The variable's name is the text of its row header in the variable sheet, not a cell
            // value.
            string sName = wsVar.RowHeaders[cellCurrent.Row].Text;

            // The dialog is told which variable row it was opened for.
            frm.iSelRow = cellCurrent.Row;

            string sValUse = "";
            // Each cell is read only when non-null, so an empty attribute cell arrives in the
            // dialog as an empty string instead of failing on ToString.
            if (wsVar.GetCellData(cellCurrent.Row, 0) != null)
            {
                sValUse = wsVar.GetCellData(cellCurrent.Row, 0).ToString();
            }

            string sValueName = "";
            if (wsVar.GetCellData(cellCurrent.Row, 2) != null)
            {
                sValueName = wsVar.GetCellData(cellCurrent.Row, 2).ToString();
            }

            string sScaleLevel = "";
            if (wsVar.GetCellData(cellCurrent.Row, 3) != null)
            {
                sScaleLevel = wsVar.GetCellData(cellCurrent.Row, 3).ToString();
            }

            string sRole = "";
            if (wsVar.GetCellData(cellCurrent.Row, 4) != null)
            {
                sRole = wsVar.GetCellData(cellCurrent.Row, 4).ToString();
            }

            // Variable name
            frm.textBox2.Text = sName;
            // Type of Vars
            frm.textBox1.Text = sValUse;
            // Vars label
            frm.textBox3.Text = sValueName;
            // Measurement
            frm.textBox4.Text = sScaleLevel;
            // Role
            frm.comboBox1.Text = sRole;

            //전역변수 넣기
            frm.lstValueName = lstValueName;
            frm.lstValueColor = lstValueColor;

            // rgc_Data holds the observations. The variable's values are read down the column
            // whose index equals the focused variable row.
            Worksheet wsData = rgc_Data.CurrentWorksheet;

            ///////////////////
            // 데이터 개수 세기
            int iColCount = 0;

            // Counts the filled cells of the column, skipping null or empty cells.
            for (int i = 0; i < wsData.RowCount; i++)
            {
                // The count includes row 0 when it is filled, while the value loop below starts at
                // row 1. That is why the count is reduced by one next.
                if (wsData.Cells[i, iSelCol].Data != null && wsData.Cells[i, iSelCol].Data != "")
                {
                    iColCount++;
                }
            }

            ///////////////////
            // 변숫값 Row
            wsValueName.RowCount = Math.Max(iColCount - 1, 0);

            // With fewer than two filled cells (at most row 0 and nothing else, or an empty
            // column), the value grid is hidden. The dialog still opens with its text fields.
            if (iColCount < 2)
            {
                frm.ReoValueName.Visible = false;
            }

            //데이터 담을 공간
            List<string> sColumnValues = new List<string>();

            ///////////////////
            // 데이터 순자 확인
            if (wsData.Cells[0, cellCurrent.Row].Data != null)
            {
                // Starts at row 1, so the cell in row 0 is left out of the values. Like the count
                // above, this loop skips empty cells.
                for (int i = 1; i < wsData.RowCount; i++)
                {
                    if (wsData.Cells[i, cellCurrent.Row].Data != null && wsData.Cells[i, cellCurrent.Row].Data != "")
                    {
                        sColumnValues.Add(wsData.Cells[i, cellCurrent.Row].Data.ToString());
                    }
                }
            }

            // The first pass is a plain string sort, so numbers are in text order. For example,
            // "10", "2", "9" stay in that order here.
            sColumnValues.Sort();

            //버블정렬
            for (int i = 0; i < sColumnValues.Count(); i++)
            {
                // The bubble passes then reorder adjacent pairs numerically. They swap only when
                // both strings parse as double and the left value is larger, so for "10", "2", "9"
                // the first pass gives "2", "9", "10".
                for (int j = 0; j < sColumnValues.Count() - 1; j++)
                {
                    // A pair where either side is not a number is never swapped. Text values keep
                    // the order from the string sort, and they can block numbers from moving past
                    // them.
                    if (double.TryParse(sColumnValues[j], out double x1) && double.TryParse(sColumnValues[j + 1], out double x2) && x1 > x2)
                    {
                        string temp = sColumnValues[j];
                        sColumnValues[j] = sColumnValues[j + 1];
                        sColumnValues[j + 1] = temp;
                    }
                }
            }

            //////////////
            //중복제거
            List<string> sValue = new List<string>();
            // Removes duplicates while keeping the first occurrence of each value, so the sorted
            // order survives. For example, "1", "1", "2" becomes "1", "2".
            for (int i = 0 ; i < sColumnValues.Count; i++)
            {
                if (sValue.Contains(sColumnValues[i]))
                {
                    continue;
                }
                else
                    sValue.Add(sColumnValues[i]);                
            }            

            // Total Count
            wsValueName.RowCount = sValue.Count();

            // A 12-entry colour palette. Colours are picked by cycling through it with an offset
            // of the variable's column, so different variables start at different colours.
            string[] conColor = new string[12] {"#F79646", "#4F81BD", "#C0504D", "#9BBB59", "#8064A2",
                                            "#4BACC6","#CC7B38","#40699C","#9E413E","#7F9A48","#695185","#3C8DA3"};
            // i runs from 1, so every cell index uses i - 1. Row r of the grid gets value r on a
            // grey, centred cell.
            for (int i = 1; i <= sValue.Count(); i++)
            {
                wsValueName.Cells[i - 1, 0].Data = sValue[i - 1];
                wsValueName.Cells[i - 1, 0].Style.BackColor = Color.FromArgb(224, 224, 224);
                wsValueName.Cells[i - 1, 0].Style.HAlign = ReoGridHorAlign.Center;

                // The swatch colour for row r is palette entry (iSelCol + r) % 12. For example,
                // iSelCol = 3 and r = 10 give index 13 % 12 = 1.
                wsValueName.Cells[i - 1, 1].Style.BackColor = ColorTranslator.FromHtml(conColor[(iSelCol + (i - 1)) % 12]);
            }

            ///////////////////
            // 변숫값
            ///////////////////
            if (wsVar.Cells[iSelCol, 1].Data != null && wsVar.Cells[iSelCol, 1].Data != "")
            {
                // Cell 1 of the variable row holds the value labels as one string. Pairs are
                // separated by '/' and each pair is value:label, for example "1:Yes/2:No".
                string sValueLabels = wsVar.Cells[iSelCol, 1].Data.ToString();
                // Each pair is later split on ':'. Part 0 must equal the value text exactly (no
                // trimming), while part 1 is trimmed before it is shown.
                string[] sValueLabelPairs = sValueLabels.Split('/');

                for (int i = 0; i < wsValueName.RowCount; i++)
                {
                    // A null value cell is replaced with an empty string so ToString below has
                    // something to call. It would then match only a pair whose value part is
                    // empty.
                    if (wsValueName.Cells[i, 0].Data == null)
                    {
                        wsValueName.Cells[i, 0].Data = "";
                    }
                    string sData = wsValueName.Cells[i, 0].Data.ToString();

                    for (int j = 0; j < sValueLabelPairs.Length; j++)
                    {
                        string[] sPair = sValueLabelPairs[j].Split(':');

                        // The first pair whose value matches supplies the label; break stops the
                        // search, so for a value listed twice the later pair is ignored.
                        if (sData == sPair[0])
                        {
                            // Whitespace around the label is removed, so "2: No" shows "No".
                            string sLabel = sPair[1].Trim();

                            wsValueName.Cells[i, 0].Style.BackColor = Color.FromArgb(224, 224, 224);
                            wsValueName.Cells[i, 0].Style.HAlign = ReoGridHorAlign.Center;

                            wsValueName.Cells[i, 2].Data = sLabel;

                            // Indexes of 12 or more wrap around with % 12; smaller indexes are
                            // used directly. Either way the swatch gets the same colour as in the
                            // first loop. For example, iSelCol = 5 and i = 8 give 13, which wraps
                            // to 1.
                            if ((conColor.Length - 1) < (iSelCol + i))
                            {
                                wsValueName.Cells[i, 1].Style.BackColor = ColorTranslator.FromHtml(conColor[(iSelCol + i) % 12]);
                            }
                            else
                            {
                                wsValueName.Cells[i, 1].Style.BackColor = ColorTranslator.FromHtml(conColor[(iSelCol + i)]);
                            }

                            break;
                        }


                    }
                }
            }

            // The read-only range covers every value row and the first two columns. The value and
            // swatch columns are fixed, and only the label column can be edited.
            wsValueName.Ranges[0, 0, wsValueName.RowCount, 2].IsReadonly = true;

            frm.StartPosition = FormStartPosition.CenterScreen;
            // ShowDialog blocks until the dialog closes, so the variable sheet cannot change while
            // the dialog is being used.
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens or closes the conversion group. Its submenu lists interval conversion, variable
        /// calculation and the shared lbEditSet label in rows 0 to 2, and the toggle works like the
        /// file group.
        /// </summary>
        void lbChange_Click(object sender, EventArgs e)
        {
            TlpSideMenu.Controls.Clear();


            if (!bSideChange)
            {
                bSideChange = true;

                // lbEditSet's handlers are removed before they are added in this build as well. So
                // building both the edit and conversion panels leaves the label with one
                // subscription per event, whichever panel is built first.
                if (!bSideChangeCreate)
                {

                    // 구간변환
                    lbSelcon.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
                    lbSelcon.Location = new System.Drawing.Point(43, 6);
                    lbSelcon.Name = "lbSelcon";
                    lbSelcon.Size = new System.Drawing.Size(144, 27);
                    lbSelcon.TabIndex = 0;
                    lbSelcon.Text = "▶ 구간변환";
                    lbSelcon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    lbSelcon.MouseLeave += new System.EventHandler(this.lbSelcon_MouseLeave);
                    lbSelcon.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbSelcon_MouseMove);
                    lbSelcon.Click += new System.EventHandler(this.lbSelcon_Click);
                    lbSelcon.Cursor = System.Windows.Forms.Cursors.Hand;

                    // 변수계산
                    lbVarCal.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
                    lbVarCal.Location = new System.Drawing.Point(43, 45);
                    lbVarCal.Name = "lbVarCal";
                    lbVarCal.Size = new System.Drawing.Size(144, 27);
                    lbVarCal.TabIndex = 0;
                    lbVarCal.Text = "▶ 변수계산";
                    lbVarCal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    lbVarCal.MouseLeave += new System.EventHandler(this.lbVarCal_MouseLeave);
                    lbVarCal.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbVarCal_MouseMove);
                    lbVarCal.Click += new System.EventHandler(this.lbVarCal_Click);
                    lbVarCal.Cursor = System.Windows.Forms.Cursors.Hand;

                    //edit - 변수설정
                    lbEditSet.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
                    lbEditSet.Location = new System.Drawing.Point(43, 84);
                    lbEditSet.Name = "lbEditSet";
                    lbEditSet.Size = new System.Drawing.Size(144, 27);
                    lbEditSet.TabIndex = 0;
                    lbEditSet.Text = "▶ 변수설정";
                    lbEditSet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    lbEditSet.MouseLeave -= new System.EventHandler(this.lbEditSet_MouseLeave);
                    lbEditSet.MouseLeave += new System.EventHandler(this.lbEditSet_MouseLeave);
                    lbEditSet.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.lbEditSet_MouseMove);
                    lbEditSet.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbEditSet_MouseMove);
                    lbEditSet.Click -= new System.EventHandler(this.lbEditSet_Click);
                    lbEditSet.Click += new System.EventHandler(this.lbEditSet_Click);
                    lbEditSet.Cursor = System.Windows.Forms.Cursors.Hand;

                    TlpconversionNew.Controls.Clear();
                    TlpconversionNew.ColumnCount = 3;
                    TlpconversionNew.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
                    TlpconversionNew.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
                    TlpconversionNew.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
                    TlpconversionNew.Controls.Add(this.lbSelcon, 1, 0);
                    TlpconversionNew.Controls.Add(this.lbVarCal, 1, 1);
                    TlpconversionNew.Controls.Add(this.lbEditSet, 1, 2);
                    TlpconversionNew.Location = new System.Drawing.Point(3, 318);
                    TlpconversionNew.Name = "TlpconversionNew";
                    TlpconversionNew.RowCount = 3;
                    TlpconversionNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
                    TlpconversionNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
                    TlpconversionNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
                    // The height of 117 is 3 rows × 39 px.
                    TlpconversionNew.Size = new System.Drawing.Size(232, 117);
                    TlpconversionNew.TabIndex = 2;
                    TlpconversionNew.Font = toolStrip1.Font;

                    bSideChangeCreate = true;
                }
                // A WinForms control has one parent, so after the edit panel has taken lbEditSet
                // it has to be added here again. Adding it moves it out of TlpEditNew and into row
                // 2 of this panel.
                TlpconversionNew.Controls.Add(this.lbEditSet, 1, 2);

                // Same fixed row order as the other groups, with TlpconversionNew placed in row 3
                // just under the conversion header.
                TlpSideMenu.ColumnCount = 1;
                TlpSideMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
                TlpSideMenu.Controls.Add(this.TlpFile, 0, 0);
                TlpSideMenu.Controls.Add(this.TlpEdit, 0, 1);
                TlpSideMenu.Controls.Add(this.Tlpconversion, 0, 2);
                TlpSideMenu.Controls.Add(this.TlpconversionNew, 0, 3);
                TlpSideMenu.Controls.Add(this.TlpGraph, 0, 4);
                TlpSideMenu.Controls.Add(this.TlpStatistics, 0, 5);
                TlpSideMenu.Controls.Add(this.TlpHighStatistics, 0, 6);
                TlpSideMenu.Controls.Add(this.TlpDistribution, 0, 7);
                TlpSideMenu.Controls.Add(this.TlpEstimate, 0, 8);
                TlpSideMenu.Controls.Add(this.TlpOpenWindow, 0, 9);
                TlpSideMenu.Controls.Add(this.TlpTongUse, 0, 10);
                TlpSideMenu.Location = new System.Drawing.Point(3, 3);
                DefaultDrawingMenu();
                TlpSideMenu.Size = new System.Drawing.Size(238, 441);
                TlpSideMenu.TabIndex = 0;

                TlpconversionNew.BackColor = Color.FromArgb(68, 90, 100);
                lbconversion2.Text = "∨";

                BoolInit("변환");
            }
            else
            {
                bSideChange = false;

                DefaultSideMenu();

                lbconversion2.Text = "<";
            }
        }

        /// <summary>
        /// 그래프 메뉴 열기/닫기. lbFile_Click과 같은 방식으로, 하위 버튼은 툴바 버튼과 같은 일을 함
        /// </summary>
        void lbGraph_Click(object sender, EventArgs e)
        {
            // The graph group clears the side menu and toggles the same way as the other groups.
            // Only the submenu build is delegated to SideSubMenu.
            TlpSideMenu.Controls.Clear();

            if (!bSideGraph)
            {
                bSideGraph = true;

                if (!bSideGraphCreate)
                {
                    // The five arrays are matched by position: entry i of each array belongs to
                    // label i. All must have at least as many entries as the label array, here
                    // nine.
                    SideSubMenu(TlpGraphNew,
                        new Label[] { lbBar, lbcircle, lbPoint, lbstem, lbHistogram, lbBox, lbLine, lbScatter, lbSimulation },
                        new string[] { "▶ 막대그래프", "▶ 원,띠,레이더 그래프", "▶ 점그래프", "▶ 줄기와 잎그림", "▶ 히스토그램", "▶ 상자그래프", "▶ 꺾은선그래프", "▶ 산점도", "▶ 시뮬레이션" },
                        new EventHandler[] { tsbBarGraph_Click, tsbCircleGraph_Click, tsbPointGraph_Click, lbstem_Click, tsbHistogramGraph_Click, tsbBoxGraph_Click, tsbLineGraph_Click, tsbScatterGraph_Click, tsbSimul_Click },
                        new MouseEventHandler[] { lbBar_MouseMove, lbcircle_MouseMove, lbPoint_MouseMove, lbstem_MouseMove, lbHistogram_MouseMove, lbBox_MouseMove, lbLine_MouseMove, lbScatter_MouseMove, lbSimulation_MouseMove },
                        new EventHandler[] { lbBar_MouseLeave, lbcircle_MouseLeave, lbPoint_MouseLeave, lbstem_MouseLeave, lbHistogram_MouseLeave, lbBox_MouseLeave, lbLine_MouseLeave, lbScatter_MouseLeave, lbSimulation_MouseLeave });
                    // SideSubMenu adds handlers with +=, so this flag is what keeps the graph
                    // handlers from being attached more than once.
                    bSideGraphCreate = true;
                }

                TlpSideMenu.ColumnCount = 1;
                TlpSideMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
                TlpSideMenu.Controls.Add(this.TlpFile, 0, 0);
                TlpSideMenu.Controls.Add(this.TlpEdit, 0, 1);
                TlpSideMenu.Controls.Add(this.Tlpconversion, 0, 2);
                TlpSideMenu.Controls.Add(this.TlpGraph, 0, 3);
                // TlpGraphNew takes row 4, right after the TlpGraph header in row 3.
                TlpSideMenu.Controls.Add(this.TlpGraphNew, 0, 4);
                TlpSideMenu.Controls.Add(this.TlpStatistics, 0, 5);
                TlpSideMenu.Controls.Add(this.TlpHighStatistics, 0, 6);
                TlpSideMenu.Controls.Add(this.TlpDistribution, 0, 7);
                TlpSideMenu.Controls.Add(this.TlpEstimate, 0, 8);
                TlpSideMenu.Controls.Add(this.TlpOpenWindow, 0, 9);
                TlpSideMenu.Controls.Add(this.TlpTongUse, 0, 10);
                TlpSideMenu.Location = new System.Drawing.Point(3, 3);
                DefaultDrawingMenu();
                TlpSideMenu.Size = new System.Drawing.Size(238, 441);
                TlpSideMenu.TabIndex = 0;

                TlpGraphNew.BackColor = Color.FromArgb(68, 90, 100);
                lbGraph2.Text = "∨";
                BoolInit("그래프");
            }
            else
            {
                bSideGraph = false;

                DefaultSideMenu();

                lbGraph2.Text = "<";
            }
        }

        /// <summary>
        /// 통계 메뉴 열기/닫기. lbFile_Click과 같은 방식
        /// </summary>
        void lbStatistics_Click(object sender, EventArgs e)
        {
            // The statistics group toggles in the same way, with five submenu labels built by
            // SideSubMenu.
            TlpSideMenu.Controls.Clear();

            if (!bSideStatistics)
            {
                bSideStatistics = true;

                if (!bSideStatisticsCreate)
                {
                    // The first three labels reuse the toolbar statistics handlers. The two
                    // probability labels go to their own handlers, which call ProbabilityConcept
                    // and ConditionalProbability.
                    SideSubMenu(TlpStatisticsNew,
                        new Label[] { lbfundamental, lbFrequency, lbCross, lbProbabilityConcept, lbConditionalProbability },
                        new string[] { "▶ 기초통계량", "▶ 도수분포표", "▶ 교차표", "▶ 확률의 개념", "▶ 조건부확률" },
                        new EventHandler[] { tsbBasic_Statistics_Click, tsbFrequency_Distribution_Click, tsbCross_Table_Click, lbProbabilityConcept_Click, lbConditionalProbability_Click },
                        new MouseEventHandler[] { lbfundamental_MouseMove, lbFrequency_MouseMove, lbCross_MouseMove, lbProbabilityConcept_MouseMove, lbConditionalProbability_MouseMove },
                        new EventHandler[] { lbfundamental_MouseLeave, lbFrequency_MouseLeave, lbCross_MouseLeave, lbProbabilityConcept_MouseLeave, lbConditionalProbability_MouseLeave });
                    bSideStatisticsCreate = true;
                }

                TlpSideMenu.ColumnCount = 1;
                TlpSideMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
                TlpSideMenu.Controls.Add(this.TlpFile, 0, 0);
                TlpSideMenu.Controls.Add(this.TlpEdit, 0, 1);
                TlpSideMenu.Controls.Add(this.Tlpconversion, 0, 2);
                TlpSideMenu.Controls.Add(this.TlpGraph, 0, 3);
                TlpSideMenu.Controls.Add(this.TlpStatistics, 0, 4);
                // TlpStatisticsNew takes row 5, right after the TlpStatistics header in row 4.
                TlpSideMenu.Controls.Add(this.TlpStatisticsNew, 0, 5);
                TlpSideMenu.Controls.Add(this.TlpHighStatistics, 0, 6);
                TlpSideMenu.Controls.Add(this.TlpDistribution, 0, 7);
                TlpSideMenu.Controls.Add(this.TlpEstimate, 0, 8);
                TlpSideMenu.Controls.Add(this.TlpOpenWindow, 0, 9);
                TlpSideMenu.Controls.Add(this.TlpTongUse, 0, 10);
                TlpSideMenu.Location = new System.Drawing.Point(3, 3);
                DefaultDrawingMenu();
                TlpSideMenu.Size = new System.Drawing.Size(238, 441);
                TlpSideMenu.TabIndex = 0;

                TlpStatisticsNew.BackColor = Color.FromArgb(68, 90, 100);
                lbStatistics2.Text = "∨";
                BoolInit("통계");
            }
            else
            {
                bSideStatistics = false;

                DefaultSideMenu();

                lbStatistics2.Text = "<";
            }
        }

        /// <summary>
        /// 그래프, 통계 하위 버튼과 그 틀을 한 번 만듦. 버튼은 39 pixel 행마다 하나, 가운데 150 pixel 열
        /// </summary>
        private void SideSubMenu(TableLayoutPanel panel, Label[] labels, string[] texts, EventHandler[] clicks, MouseEventHandler[] moves, EventHandler[] leaves)
        {
            // The panel is emptied and then filled with one label per row in column 1. Column and
            // row styles are appended with Add, and handlers are attached with +=, so each panel
            // should be built by this method only once.
            panel.Controls.Clear();
            panel.ColumnCount = 3;
            panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            // The row count follows the label array, so texts, clicks, moves and leaves must be
            // indexed in the same order as labels.
            panel.RowCount = labels.Length;
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
                labels[i].Size = new System.Drawing.Size(144, 27);
                labels[i].Text = texts[i];
                labels[i].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                // Handlers are attached here and never removed, so a second call on the same
                // labels would make each event fire twice.
                labels[i].MouseLeave += leaves[i];
                labels[i].MouseMove += moves[i];
                labels[i].Click += clicks[i];
                labels[i].Cursor = System.Windows.Forms.Cursors.Hand;
                panel.Controls.Add(labels[i], 1, i);
                panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            }
            // The height grows with the label count at 39 px per row: 9 graph labels give 351, and
            // 5 statistics labels give 195.
            panel.Size = new System.Drawing.Size(232, 39 * labels.Length);
            panel.Font = toolStrip1.Font;
        }

        /// <summary>
        /// Passes the click straight to ProbabilityConcept with no arguments.
        /// </summary>
        void lbProbabilityConcept_Click(object sender, EventArgs e)
        {
            ProbabilityConcept();
        }

        /// <summary>
        /// Passes the click straight to ConditionalProbability with no arguments.
        /// </summary>
        void lbConditionalProbability_Click(object sender, EventArgs e)
        {
            ConditionalProbability();
        }

        /// <summary>
        /// Opens the variable-calculation dialog modally, centred on the screen, and passes it this
        /// form.
        /// </summary>
        void lbVarCal_Click(object sender, EventArgs e)
        {
            Conversion.Section_ValCal frm = new Conversion.Section_ValCal(this);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the interval-conversion dialog modally, centred on the screen, and passes it this
        /// form in the same way.
        /// </summary>
        void lbSelcon_Click(object sender, EventArgs e)
        {
            Conversion.Section_Conversion frm = new Conversion.Section_Conversion(this);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();
        }


    }
}
