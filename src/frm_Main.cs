#region IMPORTS OF NAMESPACE

//모듈 란에 있는 모듈 다 가져오기
using Ionic.Zip;
using System;
using System.Drawing;
using System.Windows.Forms;
using unvell.ReoGrid;
using unvell.ReoGrid.DataFormat;
using unvell.ReoGrid.IO;
#endregion IMPORTS OF NAMESPACE


namespace Tongrami
{
    public partial class frm_Main : Form
    {
        #region Side메뉴 접힘, MouseEnter&Leave 관련
        /// <summary>
        /// Close button for the panel tracked by bMaterial. The flags bVariable, bDocument and
        /// bMaterial each become true once their panel is closed, and this handler picks a layout
        /// from which of the other two are already true. Every branch needs bMaterial to be false,
        /// so a second click after this panel is closed matches nothing and changes no layout.
        /// </summary>
        private void lbMaterialClose_Click(object sender, EventArgs e) //작업창 닫기 버튼 (자료등록창)
        {
            // Case where no panel is closed yet. Only the two rows of TplMaterial_Document change,
            // and TlpMainPanel's columns are left as they are.
            if (bVariable == false && bDocument == false && bMaterial == false)
            {
                // SizeType is set to Percent before Height so that 0 and 100 are read as shares of
                // the table's height. Row 0 gets none of it and row 1 takes all of it.
                TplMaterial_Document.RowStyles[0].SizeType = SizeType.Percent;
                TplMaterial_Document.RowStyles[0].Height = 0;
                TplMaterial_Document.RowStyles[1].SizeType = SizeType.Percent;
                TplMaterial_Document.RowStyles[1].Height = 100;
                // The flag is set after the resize here, while the later branches set it first.
                // Nothing between reads it, so the order has no effect inside this handler.
                bMaterial = true;
            }
            else if (bVariable == false && bMaterial == false && bDocument == true)
            {
                // Reached when the document-flagged panel is already closed and the
                // variable-flagged one is still open. Instead of resizing rows, column 0 of
                // TlpMainPanel shrinks to 0% and column 1 takes 100%.
                bMaterial = true;
                TlpMainPanel.ColumnStyles[0].SizeType = SizeType.Percent;
                TlpMainPanel.ColumnStyles[0].Width = 0;
                TlpMainPanel.ColumnStyles[1].SizeType = SizeType.Percent;
                TlpMainPanel.ColumnStyles[1].Width = 100;
            }
            else if (bDocument == false && bMaterial == false && bVariable == true)
            {
                // Reached when only the variable-flagged panel is closed. Row 0 of
                // TplMaterial_Document collapses as in the first case, and TlpMainPanel's columns
                // are also reset.
                bMaterial = true;
                TplMaterial_Document.RowStyles[0].SizeType = SizeType.Percent;
                TplMaterial_Document.RowStyles[0].Height = 0;
                TplMaterial_Document.RowStyles[1].SizeType = SizeType.Percent;
                TplMaterial_Document.RowStyles[1].Height = 100;
                // This column split is the reverse of the branch above: column 0 takes 100% and
                // column 1 drops to 0%.
                TlpMainPanel.ColumnStyles[0].SizeType = SizeType.Percent;
                TlpMainPanel.ColumnStyles[0].Width = 100;
                TlpMainPanel.ColumnStyles[1].SizeType = SizeType.Percent;
                TlpMainPanel.ColumnStyles[1].Width = 0;
            }
            else if (bMaterial == false && bVariable == true && bDocument == true)
            {
                // With the other two already closed, closing this one leaves nothing to show. Both
                // tables are hidden instead of resized, and their row and column styles keep
                // whatever values earlier clicks left in them.
                bMaterial = true;
                TplMaterial_Document.Hide();
                TlpMainPanel.Hide();
            }
        }

        /// <summary>
        /// Close button for the panel tracked by bVariable. It uses the same three flags as
        /// lbMaterialClose_Click, and every branch needs bVariable to be false, so once it is true
        /// a click does nothing. The last case hides both tables when the other two panels are
        /// already closed.
        /// </summary>
        private void lbVariableColse_Click(object sender, EventArgs e) //작업창 닫기 버튼 (변수표창)
        {
            if (bMaterial == false && bDocument == false && bVariable == false)
            {
                // No panel closed yet: column 0 of TlpMainPanel takes 100% and column 1 drops to
                // 0%. No branch of this handler touches the rows of TplMaterial_Document.
                bVariable = true;
                TlpMainPanel.ColumnStyles[0].SizeType = SizeType.Percent;
                TlpMainPanel.ColumnStyles[0].Width = 100;
                TlpMainPanel.ColumnStyles[1].SizeType = SizeType.Percent;
                TlpMainPanel.ColumnStyles[1].Width = 0;

            }
            else if (bMaterial == false && bDocument == true && bVariable == false)
            {
                // Same column split as the first case. LptVariable is also given an explicit Size
                // of 0 wide by 864 high, the only pixel-based sizing in these close handlers; the
                // rest go through table styles.
                bVariable = true;
                TlpMainPanel.ColumnStyles[0].SizeType = SizeType.Percent;
                TlpMainPanel.ColumnStyles[0].Width = 100;
                TlpMainPanel.ColumnStyles[1].SizeType = SizeType.Percent;
                TlpMainPanel.ColumnStyles[1].Width = 0;
                LptVariable.Size = new Size(0, 864);
            }
            else if (bMaterial == true && bDocument == false && bVariable == false)
            {
                // Only the material-flagged panel is closed. The columns are set to 0/100 and then
                // to 100/0 in the lines after. The later assignments are the ones that remain, so
                // the handler ends with column 0 at 100% and column 1 at 0%.
                bVariable = true;
                TlpMainPanel.ColumnStyles[0].SizeType = SizeType.Percent;
                TlpMainPanel.ColumnStyles[0].Width = 0;
                TlpMainPanel.ColumnStyles[1].SizeType = SizeType.Percent;
                TlpMainPanel.ColumnStyles[1].Width = 100;
                TlpMainPanel.ColumnStyles[0].SizeType = SizeType.Percent;
                TlpMainPanel.ColumnStyles[0].Width = 100;
                TlpMainPanel.ColumnStyles[1].SizeType = SizeType.Percent;
                TlpMainPanel.ColumnStyles[1].Width = 0;
            }
            else if (bMaterial == true && bDocument == true && bVariable == false)
            {
                // Both other panels are already closed, so both tables are hidden, as in the last
                // case of lbMaterialClose_Click.
                bVariable = true;
                TplMaterial_Document.Hide();
                TlpMainPanel.Hide();
            }
        }
        #region 왼쪽 SideMenu
        /// <summary>
        /// MouseMove fires again and again while the pointer moves over the toggle. Each call sets
        /// the same SkyBlue, so events after the first change nothing.
        /// </summary>
        private void SideMenuHidden_MouseMove(object sender, MouseEventArgs e) //SideMenuHidden 버튼
        {
            SideMenuHidden.BackColor = Color.SkyBlue;
        }


        private void SideMenuHidden_MouseLeave(object sender, EventArgs e)
        {
            // Restores the resting color (68,90,100), the same value most submenu labels rest at.
            SideMenuHidden.BackColor = Color.FromArgb(68, 90, 100);
        }

        /// <summary>
        /// Flips bSideMenuHidden and starts the timer for the matching direction. The flag changes
        /// at the click, before the slide finishes, so it records the target state rather than the
        /// panel's current width.
        /// </summary>
        private void SideMenuHidden_Click(object sender, EventArgs e)
        {
            if (bSideMenuHidden == false)
            {
                bSideMenuHidden = true;
                // This handler only starts MenuSlideTimerUP; the timer's own tick handler narrows
                // TlpSideMenu and stops the timer at width 0.
                MenuSlideTimerUP.Start();
            }
            else
            {
                bSideMenuHidden = false;
                // MenuSlideTimerDown widens TlpSideMenu on each tick and stops itself once the
                // width reaches 238.
                MenuSlideTimerDown.Start();
            }
        }

        /// <summary>
        /// SideMenu 접기: 폭을 줄여 0이 되면 타이머 정지
        /// </summary>
        private void MenuSlideTimerUP_Tick(object sender, EventArgs e)
        {
            // Clamping with Math.Max makes the width land exactly on 0. From 238 the ticks give
            // 198, 158, 118, 78, 38 and then 0 rather than -2, so the equality test below matches
            // on the sixth tick.
            TlpSideMenu.Width = Math.Max(TlpSideMenu.Width - 40, 0);
            if (TlpSideMenu.Width == 0)
            {
                // Without this Stop the timer would keep firing and setting a width of 0 on every
                // tick.
                MenuSlideTimerUP.Stop();
            }
        }

        /// <summary>
        /// SideMenu 펼치기: 폭을 238까지 늘리면 타이머 정지
        /// </summary>
        private void MenuSlideTimerDown_Tick(object sender, EventArgs e)
        {
            // Math.Min caps the step at 238. From 0 the ticks give 40, 80, 120, 160, 200 and then
            // 238 rather than 240, so the check below matches. A start mid-slide, for example from
            // 118, gives 158, 198 and then 238.
            TlpSideMenu.Width = Math.Min(TlpSideMenu.Width + 40, 238);
            if (TlpSideMenu.Width == 238)
            {
                MenuSlideTimerDown.Stop();
            }
        }

        /// <summary>
        /// Header panels such as TlpFile use a darker hover color (34,45,50) and return to
        /// (47,62,68) on leave. Submenu labels use the pair (80,164,214) and (68,90,100) instead.
        /// </summary>
        private void TlpFile_MouseMove(object sender, MouseEventArgs e)
        {
            TlpFile.BackColor = Color.FromArgb(34, 45, 50);
        }

        private void TlpFile_MouseLeave(object sender, EventArgs e)
        {
            TlpFile.BackColor = Color.FromArgb(47, 62, 68);
        }

        /// <summary>
        /// The labels inside the header repaint TlpFile rather than themselves. In Windows Forms,
        /// moving the pointer from a panel onto a child control raises MouseLeave on the panel.
        /// Without these handlers, TlpFile would switch back to its resting color while the pointer
        /// is over one of its labels.
        /// </summary>
        private void lbFile_MouseMove(object sender, MouseEventArgs e)
        {
            TlpFile.BackColor = Color.FromArgb(34, 45, 50);
        }

        /// <summary>
        /// Leaving the label restores the panel's resting color. If the pointer goes from the label
        /// back onto the panel, TlpFile_MouseMove sets the hover color again on the next movement.
        /// </summary>
        private void lbFile_MouseLeave(object sender, EventArgs e)
        {
            TlpFile.BackColor = Color.FromArgb(47, 62, 68);
        }

        /// <summary>
        /// lbFile2 follows the same rule as lbFile: it paints TlpFile, so all three controls share
        /// one highlight.
        /// </summary>
        private void lbFile2_MouseMove(object sender, MouseEventArgs e)
        {
            TlpFile.BackColor = Color.FromArgb(34, 45, 50);
        }

        private void lbFile2_MouseLeave(object sender, EventArgs e)
        {
            TlpFile.BackColor = Color.FromArgb(47, 62, 68);
        }

        /// <summary>
        /// Submenu entry: it highlights itself on movement and restores itself on leave. It never
        /// touches the header panel's color.
        /// </summary>
        private void lbNewFile_MouseMove(object sender, MouseEventArgs e)
        {
            lbNewFile.BackColor = Color.FromArgb(80, 164, 214);
        }

        /// <summary>
        /// Restores (68,90,100), the resting color shared by lbExFile, lbCallFile, lbSaveFile and
        /// lbRandomFile below.
        /// </summary>
        private void lbNewFileMouseLeave(object sender, EventArgs e)
        {
            lbNewFile.BackColor = Color.FromArgb(68, 90, 100);
        }

        private void lbExFile_MouseMove(object sender, MouseEventArgs e)
        {
            lbExFile.BackColor = Color.FromArgb(80, 164, 214);

        }

        private void lbExFile_MouseLeave(object sender, EventArgs e)
        {
            lbExFile.BackColor = Color.FromArgb(68, 90, 100);
        }

        private void lbCallFile_MouseMove(object sender, MouseEventArgs e)
        {
            lbCallFile.BackColor = Color.FromArgb(80, 164, 214);
        }

        private void lbCallFile_MouseLeave(object sender, EventArgs e)
        {
            lbCallFile.BackColor = Color.FromArgb(68, 90, 100);
        }

        private void lbSaveFile_MouseMove(object sender, MouseEventArgs e)
        {
            lbSaveFile.BackColor = Color.FromArgb(80, 164, 214);
        }

        private void lbSaveFile_MouseLeave(object sender, EventArgs e)
        {
            lbSaveFile.BackColor = Color.FromArgb(68, 90, 100);
        }

        /// <summary>
        /// The leave handler is declared before the move handler here. The order of methods in the
        /// class has no effect on which event runs first.
        /// </summary>
        private void lbRandomFile_MouseLeave(object sender, EventArgs e)
        {
            lbRandomFile.BackColor = Color.FromArgb(68, 90, 100);
        }

        private void lbRandomFile_MouseMove(object sender, MouseEventArgs e)
        {
            lbRandomFile.BackColor = Color.FromArgb(80, 164, 214);
        }

        /// <summary>
        /// TlpEdit follows the TlpFile header pattern. The panel and its labels lbEdit and lbEdit2
        /// all paint TlpEdit, so the highlight stays on as the pointer crosses between them.
        /// </summary>
        private void TlpEdit_MouseMove(object sender, MouseEventArgs e)
        {
            TlpEdit.BackColor = Color.FromArgb(34, 45, 50);
        }

        private void TlpEdit_MouseLeave(object sender, EventArgs e)
        {
            TlpEdit.BackColor = Color.FromArgb(47, 62, 68);
        }

        private void lbEdit2_MouseMove(object sender, MouseEventArgs e)
        {
            TlpEdit.BackColor = Color.FromArgb(34, 45, 50);
        }

        private void lbEdit2_MouseLeave(object sender, EventArgs e)
        {
            TlpEdit.BackColor = Color.FromArgb(47, 62, 68);
        }

        /// <summary>
        /// lbEditSet colors only itself, with the submenu pair, and leaves TlpEdit alone.
        /// </summary>
        private void lbEditSet_MouseMove(object sender, MouseEventArgs e)
        {
            lbEditSet.BackColor = Color.FromArgb(80, 164, 214);
        }

        private void lbEditSet_MouseLeave(object sender, EventArgs e)
        {
            lbEditSet.BackColor = Color.FromArgb(68, 90, 100);
        }

        /// <summary>
        /// lbEdit is declared after lbEditSet, but like lbEdit2 it repaints TlpEdit with the header
        /// pair.
        /// </summary>
        private void lbEdit_MouseMove(object sender, MouseEventArgs e)
        {
            TlpEdit.BackColor = Color.FromArgb(34, 45, 50);
        }

        private void lbEdit_MouseLeave(object sender, EventArgs e)
        {
            TlpEdit.BackColor = Color.FromArgb(47, 62, 68);
        }

        /// <summary>
        /// In the Tlpconversion group, the panel, lbconversion and lbconversion2 all set
        /// Tlpconversion's color. Any of the three can start or end the highlight.
        /// </summary>
        private void Tlpconversion_MouseMove(object sender, MouseEventArgs e)
        {
            Tlpconversion.BackColor = Color.FromArgb(34, 45, 50);
        }

        private void Tlpconversion_MouseLeave(object sender, EventArgs e)
        {
            Tlpconversion.BackColor = Color.FromArgb(47, 62, 68);
        }

        private void lbconversion2_MouseMove(object sender, MouseEventArgs e)
        {
            Tlpconversion.BackColor = Color.FromArgb(34, 45, 50);
        }

        private void lbconversion2_MouseLeave(object sender, EventArgs e)
        {
            Tlpconversion.BackColor = Color.FromArgb(47, 62, 68);
        }

        /// <summary>
        /// lbSelcon and lbVarCal color only themselves, using the submenu pair.
        /// </summary>
        private void lbSelcon_MouseMove(object sender, MouseEventArgs e)
        {
            lbSelcon.BackColor = Color.FromArgb(80, 164, 214);
        }

        private void lbSelcon_MouseLeave(object sender, EventArgs e)
        {
            lbSelcon.BackColor = Color.FromArgb(68, 90, 100);
        }

        private void lbVarCal_MouseMove(object sender, MouseEventArgs e)
        {
            lbVarCal.BackColor = Color.FromArgb(80, 164, 214);
        }

        private void lbVarCal_MouseLeave(object sender, EventArgs e)
        {
            lbVarCal.BackColor = Color.FromArgb(68, 90, 100);
        }

        /// <summary>
        /// lbconversion appears after lbSelcon and lbVarCal in the file, but it paints
        /// Tlpconversion with the header pair, like the panel's own handlers.
        /// </summary>
        private void lbconversion_MouseMove(object sender, MouseEventArgs e)
        {
            Tlpconversion.BackColor = Color.FromArgb(34, 45, 50);
        }

        private void lbconversion_MouseLeave(object sender, EventArgs e)
        {
            Tlpconversion.BackColor = Color.FromArgb(47, 62, 68);
        }

        /// <summary>
        /// In the TlpGraph group, the panel, lbGraph and lbGraph2 share one highlight on TlpGraph.
        /// </summary>
        private void TlpGraph_MouseMove(object sender, MouseEventArgs e)
        {
            TlpGraph.BackColor = Color.FromArgb(34, 45, 50);
        }

        private void TlpGraph_MouseLeave(object sender, EventArgs e)
        {
            TlpGraph.BackColor = Color.FromArgb(47, 62, 68);
        }

        private void lbGraph_MouseMove(object sender, MouseEventArgs e)
        {
            TlpGraph.BackColor = Color.FromArgb(34, 45, 50);
        }

        private void lbGraph_MouseLeave(object sender, EventArgs e)
        {
            TlpGraph.BackColor = Color.FromArgb(47, 62, 68);
        }

        private void lbGraph2_MouseMove(object sender, MouseEventArgs e)
        {
            TlpGraph.BackColor = Color.FromArgb(34, 45, 50);
        }

        private void lbGraph2_MouseLeave(object sender, EventArgs e)
        {
            TlpGraph.BackColor = Color.FromArgb(47, 62, 68);
        }

        /// <summary>
        /// lbBar, lbcircle, lbPoint, lbstem and lbHistogram each color only themselves and rest at
        /// (68,90,100).
        /// </summary>
        private void lbBar_MouseMove(object sender, MouseEventArgs e)
        {
            lbBar.BackColor = Color.FromArgb(80, 164, 214);
        }

        private void lbBar_MouseLeave(object sender, EventArgs e)
        {
            lbBar.BackColor = Color.FromArgb(68, 90, 100);
        }

        private void lbcircle_MouseMove(object sender, MouseEventArgs e)
        {
            lbcircle.BackColor = Color.FromArgb(80, 164, 214);
        }

        private void lbcircle_MouseLeave(object sender, EventArgs e)
        {
            lbcircle.BackColor = Color.FromArgb(68, 90, 100);
        }

        private void lbPoint_MouseMove(object sender, MouseEventArgs e)
        {
            lbPoint.BackColor = Color.FromArgb(80, 164, 214);
        }

        private void lbPoint_MouseLeave(object sender, EventArgs e)
        {
            lbPoint.BackColor = Color.FromArgb(68, 90, 100);
        }

        private void lbstem_MouseMove(object sender, MouseEventArgs e)
        {
            lbstem.BackColor = Color.FromArgb(80, 164, 214);
        }

        private void lbstem_MouseLeave(object sender, EventArgs e)
        {
            lbstem.BackColor = Color.FromArgb(68, 90, 100);
        }

        private void lbHistogram_MouseMove(object sender, MouseEventArgs e)
        {
            lbHistogram.BackColor = Color.FromArgb(80, 164, 214);
        }

        private void lbHistogram_MouseLeave(object sender, EventArgs e)
        {
            lbHistogram.BackColor = Color.FromArgb(68, 90, 100);
        }

        private void lbBox_MouseMove(object sender, MouseEventArgs e)
        {
            lbBox.BackColor = Color.FromArgb(80, 164, 214);
        }

        private void lbBox_MouseLeave(object sender, EventArgs e)
        {
            // The resting color here is (69,90,100), not the (68,90,100) used by most submenu
            // entries. The same value appears for lbLine, lbScatter and lbSimulation.
            lbBox.BackColor = Color.FromArgb(69, 90, 100);
        }

        /// <summary>
        /// lbLine hovers with the same (80,164,214) as every other submenu entry; only its leave
        /// color differs.
        /// </summary>
        private void lbLine_MouseMove(object sender, MouseEventArgs e)
        {
            lbLine.BackColor = Color.FromArgb(80, 164, 214);
        }

        private void lbLine_MouseLeave(object sender, EventArgs e)
        {
            lbLine.BackColor = Color.FromArgb(69, 90, 100);
        }

        private void lbScatter_MouseMove(object sender, MouseEventArgs e)
        {
            lbScatter.BackColor = Color.FromArgb(80, 164, 214);
        }

        private void lbScatter_MouseLeave(object sender, EventArgs e)
        {
            lbScatter.BackColor = Color.FromArgb(69, 90, 100);
        }

        private void lbSimulation_MouseMove(object sender, MouseEventArgs e)
        {
            lbSimulation.BackColor = Color.FromArgb(80, 164, 214);
        }

        private void lbSimulation_MouseLeave(object sender, EventArgs e)
        {
            lbSimulation.BackColor = Color.FromArgb(69, 90, 100);
        }

        /// <summary>
        /// In the TlpStatistics group, lbStatistics, the panel and lbStatistics2 all write
        /// TlpStatistics' color with the header pair.
        /// </summary>
        private void lbStatistics_MouseMove(object sender, MouseEventArgs e)
        {
            TlpStatistics.BackColor = Color.FromArgb(34, 45, 50);
        }

        private void lbStatistics_MouseLeave(object sender, EventArgs e)
        {
            TlpStatistics.BackColor = Color.FromArgb(47, 62, 68);
        }

        private void TlpStatistics_MouseMove(object sender, MouseEventArgs e)
        {
            TlpStatistics.BackColor = Color.FromArgb(34, 45, 50);
        }

        private void TlpStatistics_MouseLeave(object sender, EventArgs e)
        {
            TlpStatistics.BackColor = Color.FromArgb(47, 62, 68);
        }

        private void lbStatistics2_MouseMove(object sender, MouseEventArgs e)
        {
            TlpStatistics.BackColor = Color.FromArgb(34, 45, 50);
        }

        private void lbStatistics2_MouseLeave(object sender, EventArgs e)
        {
            TlpStatistics.BackColor = Color.FromArgb(47, 62, 68);
        }

        /// <summary>
        /// lbfundamental, lbFrequency and lbCross color only themselves with the submenu pair.
        /// </summary>
        private void lbfundamental_MouseMove(object sender, MouseEventArgs e)
        {
            lbfundamental.BackColor = Color.FromArgb(80, 164, 214);
        }

        private void lbfundamental_MouseLeave(object sender, EventArgs e)
        {
            lbfundamental.BackColor = Color.FromArgb(68, 90, 100);
        }

        private void lbFrequency_MouseMove(object sender, MouseEventArgs e)
        {
            lbFrequency.BackColor = Color.FromArgb(80, 164, 214);
        }

        private void lbFrequency_MouseLeave(object sender, EventArgs e)
        {
            lbFrequency.BackColor = Color.FromArgb(68, 90, 100);
        }

        private void lbCross_MouseMove(object sender, MouseEventArgs e)
        {
            lbCross.BackColor = Color.FromArgb(80, 164, 214);
        }

        private void lbCross_MouseLeave(object sender, EventArgs e)
        {
            lbCross.BackColor = Color.FromArgb(68, 90, 100);
        }

        /// <summary>
        /// TlpHighStatistics uses the same three-part pattern: both labels and the panel paint the
        /// panel.
        /// </summary>
        private void lbHighStatistics_MouseMove(object sender, MouseEventArgs e)
        {
            TlpHighStatistics.BackColor = Color.FromArgb(34, 45, 50);
        }

        private void lbHighStatistics_MouseLeave(object sender, EventArgs e)
        {
            TlpHighStatistics.BackColor = Color.FromArgb(47, 62, 68);
        }

        private void TlpHighStatistics_MouseMove(object sender, MouseEventArgs e)
        {
            TlpHighStatistics.BackColor = Color.FromArgb(34, 45, 50);
        }

        private void TlpHighStatistics_MouseLeave(object sender, EventArgs e)
        {
            TlpHighStatistics.BackColor = Color.FromArgb(47, 62, 68);
        }

        private void lbHighStatistics2_MouseMove(object sender, MouseEventArgs e)
        {
            TlpHighStatistics.BackColor = Color.FromArgb(34, 45, 50);
        }

        private void lbHighStatistics2_MouseLeave(object sender, EventArgs e)
        {
            TlpHighStatistics.BackColor = Color.FromArgb(47, 62, 68);
        }

        /// <summary>
        /// lbSampleExtraction and lbSampleAvgDistribution color only themselves.
        /// </summary>
        private void lbSampleExtraction_MouseMove(object sender, MouseEventArgs e)
        {
            lbSampleExtraction.BackColor = Color.FromArgb(80, 164, 214);
        }

        private void lbSampleExtraction_MouseLeave(object sender, EventArgs e)
        {
            lbSampleExtraction.BackColor = Color.FromArgb(68, 90, 100);
        }

        private void lbSampleAvgDistribution_MouseMove(object sender, MouseEventArgs e)
        {
            lbSampleAvgDistribution.BackColor = Color.FromArgb(80, 164, 214);
        }

        private void lbSampleAvgDistribution_MouseLeave(object sender, EventArgs e)
        {
            lbSampleAvgDistribution.BackColor = Color.FromArgb(68, 90, 100);
        }

        /// <summary>
        /// In the TlpDistribution group, lbDistribution, the panel and lbDistribution2 all paint
        /// TlpDistribution.
        /// </summary>
        private void lbDistribution_MouseMove(object sender, MouseEventArgs e)
        {
            TlpDistribution.BackColor = Color.FromArgb(34, 45, 50);
        }

        private void lbDistribution_MouseLeave(object sender, EventArgs e)
        {
            TlpDistribution.BackColor = Color.FromArgb(47, 62, 68);
        }

        private void TlpDistribution_MouseMove(object sender, MouseEventArgs e)
        {
            TlpDistribution.BackColor = Color.FromArgb(34, 45, 50);
        }

        private void TlpDistribution_MouseLeave(object sender, EventArgs e)
        {
            TlpDistribution.BackColor = Color.FromArgb(47, 62, 68);
        }

        private void lbDistribution2_MouseMove(object sender, MouseEventArgs e)
        {
            TlpDistribution.BackColor = Color.FromArgb(34, 45, 50);
        }

        private void lbDistribution2_MouseLeave(object sender, EventArgs e)
        {
            TlpDistribution.BackColor = Color.FromArgb(47, 62, 68);
        }

        /// <summary>
        /// The two binomial entries color only themselves with the submenu pair.
        /// </summary>
        private void lbBinomialDistribution_MouseMove(object sender, MouseEventArgs e)
        {
            lbBinomialDistribution.BackColor = Color.FromArgb(80, 164, 214);
        }

        private void lbBinomialDistribution_MouseLeave(object sender, EventArgs e)
        {
            lbBinomialDistribution.BackColor = Color.FromArgb(68, 90, 100);
        }

        private void lbBinomialDistributionNormalityAsymptotic_MouseMove(object sender, MouseEventArgs e)
        {
            lbBinomialDistributionNormalityAsymptotic.BackColor = Color.FromArgb(80, 164, 214);
        }

        private void lbBinomialDistributionNormalityAsymptotic_MouseLeave(object sender, EventArgs e)
        {
            lbBinomialDistributionNormalityAsymptotic.BackColor = Color.FromArgb(68, 90, 100);
        }

        /// <summary>
        /// In the TlpEstimate group, lbEstimate, the panel and lbEstimate2 all paint TlpEstimate.
        /// </summary>
        private void lbEstimate_MouseMove(object sender, MouseEventArgs e)
        {
            TlpEstimate.BackColor = Color.FromArgb(34, 45, 50);
        }

        private void lbEstimate_MouseLeave(object sender, EventArgs e)
        {
            TlpEstimate.BackColor = Color.FromArgb(47, 62, 68);
        }

        private void TlpEstimate_MouseMove(object sender, MouseEventArgs e)
        {
            TlpEstimate.BackColor = Color.FromArgb(34, 45, 50);
        }

        private void TlpEstimate_MouseLeave(object sender, EventArgs e)
        {
            TlpEstimate.BackColor = Color.FromArgb(47, 62, 68);
        }

        private void lbEstimate2_MouseMove(object sender, MouseEventArgs e)
        {
            TlpEstimate.BackColor = Color.FromArgb(34, 45, 50);
        }

        private void lbEstimate2_MouseLeave(object sender, EventArgs e)
        {
            TlpEstimate.BackColor = Color.FromArgb(47, 62, 68);
        }

        /// <summary>
        /// Entries from here through lbConditionalProbability each color only themselves with the
        /// common hover and resting pair.
        /// </summary>
        private void lbSampleAvgEstimation_MouseMove(object sender, MouseEventArgs e)
        {
            lbSampleAvgEstimation.BackColor = Color.FromArgb(80, 164, 214);
        }

        private void lbSampleAvgEstimation_MouseLeave(object sender, EventArgs e)
        {
            lbSampleAvgEstimation.BackColor = Color.FromArgb(68, 90, 100);
        }

        private void lbPopulationProportionEstimation_MouseMove(object sender, MouseEventArgs e)
        {
            lbPopulationProportionEstimation.BackColor = Color.FromArgb(80, 164, 214);
        }

        private void lbPopulationProportionEstimation_MouseLeave(object sender, EventArgs e)
        {
            lbPopulationProportionEstimation.BackColor = Color.FromArgb(68, 90, 100);
        }

        private void lbStatisticalHypothesisTesting_MouseMove(object sender, MouseEventArgs e)
        {
            lbStatisticalHypothesisTesting.BackColor = Color.FromArgb(80, 164, 214);
        }

        private void lbStatisticalHypothesisTesting_MouseLeave(object sender, EventArgs e)
        {
            lbStatisticalHypothesisTesting.BackColor = Color.FromArgb(68, 90, 100);
        }

        private void lbPopulationProportionTesting_MouseMove(object sender, MouseEventArgs e)
        {
            lbPopulationProportionTesting.BackColor = Color.FromArgb(80, 164, 214);
        }

        private void lbPopulationProportionTesting_MouseLeave(object sender, EventArgs e)
        {
            lbPopulationProportionTesting.BackColor = Color.FromArgb(68, 90, 100);
        }

        private void lbIndependentSampleTtest_MouseMove(object sender, MouseEventArgs e)
        {
            lbIndependentSampleTtest.BackColor = Color.FromArgb(80, 164, 214);
        }

        private void lbIndependentSampleTtest_MouseLeave(object sender, EventArgs e)
        {
            lbIndependentSampleTtest.BackColor = Color.FromArgb(68, 90, 100);
        }

        private void lbMatchingSampleTtest_MouseMove(object sender, MouseEventArgs e)
        {
            lbMatchingSampleTtest.BackColor = Color.FromArgb(80, 164, 214);
        }

        private void lbMatchingSampleTtest_MouseLeave(object sender, EventArgs e)
        {
            lbMatchingSampleTtest.BackColor = Color.FromArgb(68, 90, 100);
        }

        private void lbProbabilityConcept_MouseMove(object sender, MouseEventArgs e)
        {
            lbProbabilityConcept.BackColor = Color.FromArgb(80, 164, 214);
        }

        private void lbProbabilityConcept_MouseLeave(object sender, EventArgs e)
        {
            lbProbabilityConcept.BackColor = Color.FromArgb(68, 90, 100);
        }

        private void lbConditionalProbability_MouseMove(object sender, MouseEventArgs e)
        {
            lbConditionalProbability.BackColor = Color.FromArgb(80, 164, 214);
        }

        private void lbConditionalProbability_MouseLeave(object sender, EventArgs e)
        {
            lbConditionalProbability.BackColor = Color.FromArgb(68, 90, 100);
        }

        /// <summary>
        /// In the TlpOpenWindow group, lbOpenWindow, the panel and lbOpenWindow2 all paint
        /// TlpOpenWindow.
        /// </summary>
        private void lbOpenWindow_MouseMove(object sender, MouseEventArgs e)
        {
            TlpOpenWindow.BackColor = Color.FromArgb(34, 45, 50);
        }

        private void lbOpenWindow_MouseLeave(object sender, EventArgs e)
        {
            TlpOpenWindow.BackColor = Color.FromArgb(47, 62, 68);
        }

        private void TlpOpenWindow_MouseMove(object sender, MouseEventArgs e)
        {
            TlpOpenWindow.BackColor = Color.FromArgb(34, 45, 50);
        }

        private void TlpOpenWindow_MouseLeave(object sender, EventArgs e)
        {
            TlpOpenWindow.BackColor = Color.FromArgb(47, 62, 68);
        }

        private void lbOpenWindow2_MouseMove(object sender, MouseEventArgs e)
        {
            TlpOpenWindow.BackColor = Color.FromArgb(34, 45, 50);
        }

        private void lbOpenWindow2_MouseLeave(object sender, EventArgs e)
        {
            TlpOpenWindow.BackColor = Color.FromArgb(47, 62, 68);
        }

        /// <summary>
        /// lbDocument, lbVariable and lbMaterial only change color in these handlers, each on
        /// itself, with the submenu pair.
        /// </summary>
        private void lbDocument_MouseMove(object sender, MouseEventArgs e)
        {
            lbDocument.BackColor = Color.FromArgb(80, 164, 214);
        }

        private void lbDocument_MouseLeave(object sender, EventArgs e)
        {
            lbDocument.BackColor = Color.FromArgb(68, 90, 100);
        }

        private void lbVariable_MouseMove(object sender, MouseEventArgs e)
        {
            lbVariable.BackColor = Color.FromArgb(80, 164, 214);
        }

        private void lbVariable_MouseLeave(object sender, EventArgs e)
        {
            lbVariable.BackColor = Color.FromArgb(68, 90, 100);
        }

        private void lbMaterial_MouseMove(object sender, MouseEventArgs e)
        {
            lbMaterial.BackColor = Color.FromArgb(80, 164, 214);
        }

        private void lbMaterial_MouseLeave(object sender, EventArgs e)
        {
            lbMaterial.BackColor = Color.FromArgb(68, 90, 100);
        }

        /// <summary>
        /// In the TlpTongUse group, only the panel and lbTongUse paint TlpTongUse; unlike the other
        /// header groups, there is no second label here.
        /// </summary>
        private void TlpTongUse_MouseMove(object sender, MouseEventArgs e)
        {
            TlpTongUse.BackColor = Color.FromArgb(34, 45, 50);
        }

        private void TlpTongUse_MouseLeave(object sender, EventArgs e)
        {
            TlpTongUse.BackColor = Color.FromArgb(47, 62, 68);
        }

        private void lbTongUse_MouseMove(object sender, MouseEventArgs e)
        {
            TlpTongUse.BackColor = Color.FromArgb(34, 45, 50);
        }

        private void lbTongUse_MouseLeave(object sender, EventArgs e)
        {
            TlpTongUse.BackColor = Color.FromArgb(47, 62, 68);
        }
        #endregion
        #endregion

    }
}
