/*
 * Sizes the main window's panes, builds its side menu, resets the data and variable worksheets,
 * and loads .xlsx, .xls and archive files into the data grid. The flags bMaterial, bDocument and
 * bVariable are true while their pane is closed. lbDocumentClose_Click sets bDocument, and each
 * reopen handler clears its own flag; both kinds of handler map the flag combination to row and
 * column percentages. toolStripCallFile_Click clears other forms' TopMost around its dialog, then
 * calls ScreenInit(true) to reset both sheets through Grid_Config once a file is chosen, and only
 * then reads the file. BoolInit collapses every side-menu section except the one named.
 */
using System.Configuration;
using System.Data;
using LiveSwitch.TextControl;
using unvell.ReoGrid;
using unvell.ReoGrid.IO;
using Tongrami.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using System.Security.AccessControl;
using System.Security.Principal;
using Ionic.Zip;
using Ionic.Zlib;

namespace Tongrami
{
    public partial class frm_Main : Form
    {
        #region 바탕화면 화면 구현소스
        /// <summary>
        /// Shows the closed variable panel again. Which layout results depends on which of the three panel flags
        /// are still set. TlpMainPanel column 0 is the material/document area and column 1 is the
        /// variable area. No branch matches when bVariable is already false.
        /// </summary>
        private void lbVariable_Click(object sender, EventArgs e)
        {
            // Only the variable pane was closed, so reopening it restores the default layout:
            // material and document rows split 50/50, the left column at 70% and the variable
            // column at 30%.
            if (bMaterial == false && bDocument == false && bVariable == true)
            {
                bVariable = false;
                // SizeType is set to Percent before each Height or Width so the number is taken as
                // a share of the panel, not as pixels.
                this.TplMaterial_Document.RowStyles[0].SizeType = SizeType.Percent;
                this.TplMaterial_Document.RowStyles[0].Height = 50F;
                this.TplMaterial_Document.RowStyles[1].SizeType = SizeType.Percent;
                this.TplMaterial_Document.RowStyles[1].Height = 50F;
                this.TlpMainPanel.ColumnStyles[0].SizeType = SizeType.Percent;
                this.TlpMainPanel.ColumnStyles[0].Width = 70F;
                this.TlpMainPanel.ColumnStyles[1].SizeType = SizeType.Percent;
                this.TlpMainPanel.ColumnStyles[1].Width = 30F;
            }
            else if (bMaterial == false && bDocument == true && bVariable == true)
            {
                // Material is open while document and variable are closed: row 0 (material) takes
                // 100% and row 1 is collapsed, while the variable column comes back at 30%.
                bVariable = false;
                this.TplMaterial_Document.RowStyles[0].SizeType = SizeType.Percent;
                this.TplMaterial_Document.RowStyles[0].Height = 100F;
                this.TplMaterial_Document.RowStyles[1].SizeType = SizeType.Percent;
                this.TplMaterial_Document.RowStyles[1].Height = 0F;
                this.TlpMainPanel.ColumnStyles[0].SizeType = SizeType.Percent;
                this.TlpMainPanel.ColumnStyles[0].Width = 70F;
                this.TlpMainPanel.ColumnStyles[1].SizeType = SizeType.Percent;
                this.TlpMainPanel.ColumnStyles[1].Width = 30F;
            }
            else if (bMaterial == true && bDocument == false && bVariable == true)
            {
                // Document is open while material and variable are closed: this is the reverse of
                // the case above, with row 0 collapsed and row 1 at 100%.
                bVariable = false;
                this.TplMaterial_Document.RowStyles[0].SizeType = SizeType.Percent;
                this.TplMaterial_Document.RowStyles[0].Height = 0F;
                this.TplMaterial_Document.RowStyles[1].SizeType = SizeType.Percent;
                this.TplMaterial_Document.RowStyles[1].Height = 100F;
                this.TlpMainPanel.ColumnStyles[0].SizeType = SizeType.Percent;
                this.TlpMainPanel.ColumnStyles[0].Width = 70F;
                this.TlpMainPanel.ColumnStyles[1].SizeType = SizeType.Percent;
                this.TlpMainPanel.ColumnStyles[1].Width = 30F;
            }
            else if (bMaterial == true && bDocument == true && bVariable == true)
            {
                // When all three are closed, lbDocumentClose_Click may have hidden both layout
                // panels, so they are shown again before sizing. Only the variable column gets
                // width (0/100), and both rows stay at 0%.
                bVariable = false;
                this.TplMaterial_Document.Show();
                this.TlpMainPanel.Show();
                this.TplMaterial_Document.RowStyles[0].SizeType = SizeType.Percent;
                this.TplMaterial_Document.RowStyles[0].Height = 0F;
                this.TplMaterial_Document.RowStyles[1].SizeType = SizeType.Percent;
                this.TplMaterial_Document.RowStyles[1].Height = 0F;
                this.TlpMainPanel.ColumnStyles[0].SizeType = SizeType.Percent;
                this.TlpMainPanel.ColumnStyles[0].Width = 0F;
                this.TlpMainPanel.ColumnStyles[1].SizeType = SizeType.Percent;
                this.TlpMainPanel.ColumnStyles[1].Width = 100F;
            }
        }
        /// <summary>
        /// Shows the closed document panel again by layout percentages. The branch is chosen from the current
        /// flag combination, and nothing changes if bDocument is false.
        /// </summary>
        private void lbDocument_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the document was closed: this gives the same default 50/50 rows and 70/30
            // columns that the other reopen handlers produce.
            if (bMaterial == false && bDocument == true && bVariable == false)
            {
                bDocument = false;
                this.TplMaterial_Document.RowStyles[0].SizeType = SizeType.Percent;
                this.TplMaterial_Document.RowStyles[0].Height = 50F;
                this.TplMaterial_Document.RowStyles[1].SizeType = SizeType.Percent;
                this.TplMaterial_Document.RowStyles[1].Height = 50F;
                this.TlpMainPanel.ColumnStyles[0].SizeType = SizeType.Percent;
                this.TlpMainPanel.ColumnStyles[0].Width = 70F;
                this.TlpMainPanel.ColumnStyles[1].SizeType = SizeType.Percent;
                this.TlpMainPanel.ColumnStyles[1].Width = 30F;
            }
            else if (bMaterial == false && bDocument == true && bVariable == true)
            {
                // Document and variable were closed: the rows return to 50/50, and the left column
                // takes 100% so the still-closed variable column stays at 0.
                bDocument = false;
                this.TplMaterial_Document.RowStyles[0].SizeType = SizeType.Percent;
                this.TplMaterial_Document.RowStyles[0].Height = 50F;
                this.TplMaterial_Document.RowStyles[1].SizeType = SizeType.Percent;
                this.TplMaterial_Document.RowStyles[1].Height = 50F;
                this.TlpMainPanel.ColumnStyles[0].SizeType = SizeType.Percent;
                this.TlpMainPanel.ColumnStyles[0].Width = 100F;
                this.TlpMainPanel.ColumnStyles[1].SizeType = SizeType.Percent;
                this.TlpMainPanel.ColumnStyles[1].Width = 0F;
            }
            else if (bMaterial == true && bDocument == true && bVariable == false)
            {
                // Material and document were closed: only row 1, the document, gets height, and
                // the variable column comes back at 30%.
                bDocument = false;
                this.TplMaterial_Document.RowStyles[0].SizeType = SizeType.Percent;
                this.TplMaterial_Document.RowStyles[0].Height = 0F;
                this.TplMaterial_Document.RowStyles[1].SizeType = SizeType.Percent;
                this.TplMaterial_Document.RowStyles[1].Height = 100F;
                this.TlpMainPanel.ColumnStyles[0].SizeType = SizeType.Percent;
                this.TlpMainPanel.ColumnStyles[0].Width = 70F;
                this.TlpMainPanel.ColumnStyles[1].SizeType = SizeType.Percent;
                this.TlpMainPanel.ColumnStyles[1].Width = 30F;
            }
            else if (bMaterial == true && bDocument == true && bVariable == true)
            {
                // All were closed: both panels are made visible again, then the document row and
                // the left column each take 100%, leaving material and variable at 0.
                bDocument = false;
                this.TplMaterial_Document.Show();
                this.TlpMainPanel.Show();
                this.TplMaterial_Document.RowStyles[0].SizeType = SizeType.Percent;
                this.TplMaterial_Document.RowStyles[0].Height = 0F;
                this.TplMaterial_Document.RowStyles[1].SizeType = SizeType.Percent;
                this.TplMaterial_Document.RowStyles[1].Height = 100F;
                this.TlpMainPanel.ColumnStyles[0].SizeType = SizeType.Percent;
                this.TlpMainPanel.ColumnStyles[0].Width = 100F;
                this.TlpMainPanel.ColumnStyles[1].SizeType = SizeType.Percent;
                this.TlpMainPanel.ColumnStyles[1].Width = 0F;
            }
        }
        /// <summary>
        /// Shows the closed material panel again. Row 0 holds material and row 1 holds document. The branch is
        /// chosen from the current flag combination, and nothing changes if bMaterial is false.
        /// </summary>
        private void lbMaterial_Click(object sender, EventArgs e)
        {
            // Only the material pane was closed: the default 50/50 rows and 70/30 columns are
            // restored.
            if (bMaterial == true && bDocument == false && bVariable == false)
            {
                bMaterial = false;
                this.TplMaterial_Document.RowStyles[0].SizeType = SizeType.Percent;
                this.TplMaterial_Document.RowStyles[0].Height = 50F;
                this.TplMaterial_Document.RowStyles[1].SizeType = SizeType.Percent;
                this.TplMaterial_Document.RowStyles[1].Height = 50F;
                this.TlpMainPanel.ColumnStyles[0].SizeType = SizeType.Percent;
                this.TlpMainPanel.ColumnStyles[0].Width = 70F;
                this.TlpMainPanel.ColumnStyles[1].SizeType = SizeType.Percent;
                this.TlpMainPanel.ColumnStyles[1].Width = 30F;
            }
            else if (bMaterial == true && bDocument == true && bVariable == false)
            {
                // Material and document were closed: material alone takes row 0 at 100% beside the
                // 30% variable column, and document stays at 0 because bDocument is still true.
                bMaterial = false;
                this.TplMaterial_Document.RowStyles[0].SizeType = SizeType.Percent;
                this.TplMaterial_Document.RowStyles[0].Height = 100F;
                this.TplMaterial_Document.RowStyles[1].SizeType = SizeType.Percent;
                this.TplMaterial_Document.RowStyles[1].Height = 0F;
                this.TlpMainPanel.ColumnStyles[0].SizeType = SizeType.Percent;
                this.TlpMainPanel.ColumnStyles[0].Width = 70F;
                this.TlpMainPanel.ColumnStyles[1].SizeType = SizeType.Percent;
                this.TlpMainPanel.ColumnStyles[1].Width = 30F;
            }
            else if (bMaterial == true && bDocument == false && bVariable == true)
            {
                // Material and variable were closed: the rows go back to 50/50 and the left column
                // widens to 100%, keeping the variable column at 0.
                bMaterial = false;
                this.TplMaterial_Document.RowStyles[0].SizeType = SizeType.Percent;
                this.TplMaterial_Document.RowStyles[0].Height = 50F;
                this.TplMaterial_Document.RowStyles[1].SizeType = SizeType.Percent;
                this.TplMaterial_Document.RowStyles[1].Height = 50F;
                this.TlpMainPanel.ColumnStyles[0].SizeType = SizeType.Percent;
                this.TlpMainPanel.ColumnStyles[0].Width = 100F;
                this.TlpMainPanel.ColumnStyles[1].SizeType = SizeType.Percent;
                this.TlpMainPanel.ColumnStyles[1].Width = 0F;
            }
            else if (bMaterial == true && bDocument == true && bVariable == true)
            {
                // All were closed: the panels are shown again and material alone fills the window,
                // with row 0 and column 0 both at 100%.
                bMaterial = false;
                this.TplMaterial_Document.Show();
                this.TlpMainPanel.Show();
                this.TplMaterial_Document.RowStyles[0].SizeType = SizeType.Percent;
                this.TplMaterial_Document.RowStyles[0].Height = 100F;
                this.TplMaterial_Document.RowStyles[1].SizeType = SizeType.Percent;
                this.TplMaterial_Document.RowStyles[1].Height = 0F;
                this.TlpMainPanel.ColumnStyles[0].SizeType = SizeType.Percent;
                this.TlpMainPanel.ColumnStyles[0].Width = 100F;
                this.TlpMainPanel.ColumnStyles[1].SizeType = SizeType.Percent;
                this.TlpMainPanel.ColumnStyles[1].Width = 0F;
            }
        }
        #endregion

        #region 사이드메뉴바 디자인
        /// <summary>
        /// Builds the side menu as one 40-pixel column and places ten menu panels in column 0, rows
        /// 0 to 9 from top to bottom. The column and row styles are appended to the existing
        /// collections rather than replacing them. Each call therefore adds one more column style
        /// and eleven more row styles.
        /// </summary>
        private void DefaultSideMenu()
        {
            TlpSideMenu.ColumnCount = 1;
            TlpSideMenu.ColumnStyles.Add(
                   new ColumnStyle(SizeType.Absolute, 40F)
                   );

            // The call is Controls.Add(control, column, row), so changing the row number here
            // reorders the menu.
            this.TlpSideMenu.Controls.Add(this.TlpFile, 0, 0);
            this.TlpSideMenu.Controls.Add(this.TlpEdit, 0, 1);             // 편집
            this.TlpSideMenu.Controls.Add(this.Tlpconversion, 0, 2);
            this.TlpSideMenu.Controls.Add(this.TlpGraph, 0, 3);
            this.TlpSideMenu.Controls.Add(this.TlpStatistics, 0, 4);       // 통계
            this.TlpSideMenu.Controls.Add(this.TlpHighStatistics, 0, 5);
            this.TlpSideMenu.Controls.Add(this.TlpDistribution, 0, 6);     // 분포
            this.TlpSideMenu.Controls.Add(this.TlpEstimate, 0, 7);
            this.TlpSideMenu.Controls.Add(this.TlpOpenWindow, 0, 8);
            this.TlpSideMenu.Controls.Add(this.TlpTongUse, 0, 9);       // 통그라미 사용법
            this.TlpSideMenu.Location = new System.Drawing.Point(3, 3);
            this.TlpSideMenu.Name = "TlpSideMenu";
            // RowCount is 11, one more than the ten panels placed above. The eleven parameterless
            // RowStyles added below are AutoSize, so each row takes its panel's height and row 10
            // stays empty.
            this.TlpSideMenu.RowCount = 11;
            this.TlpSideMenu.RowStyles.Add(
               new RowStyle()
               );
            this.TlpSideMenu.RowStyles.Add(
               new RowStyle()
               );
            this.TlpSideMenu.RowStyles.Add(
               new RowStyle()
               );
            this.TlpSideMenu.RowStyles.Add(
               new RowStyle()
               );
            this.TlpSideMenu.RowStyles.Add(
               new RowStyle()
               );
            this.TlpSideMenu.RowStyles.Add(
               new RowStyle()
               );
            this.TlpSideMenu.RowStyles.Add(
               new RowStyle()
               );
            this.TlpSideMenu.RowStyles.Add(
               new RowStyle()
               );
            this.TlpSideMenu.RowStyles.Add(
               new RowStyle()
               );
            this.TlpSideMenu.RowStyles.Add(
               new RowStyle()
               );
            this.TlpSideMenu.RowStyles.Add(
               new RowStyle()
               );
            this.TlpSideMenu.Size = new System.Drawing.Size(238, 441);
            this.TlpSideMenu.TabIndex = 0;
        }

        /// <summary>
        /// Sets RowCount to 12 and appends twelve RowStyles of 45 pixels each. It places no
        /// controls and sets no column style. TableLayoutPanel matches styles to rows by their
        /// position in RowStyles, so these styles apply to whichever row indexes they land on after
        /// any styles already present.
        /// </summary>
        private void DefaultDrawingMenu()
        {
            this.TlpSideMenu.Name = "TlpSideMenu";
            this.TlpSideMenu.RowCount = 12;
            this.TlpSideMenu.RowStyles.Add(
                new RowStyle(SizeType.Absolute, 45)
                );
            this.TlpSideMenu.RowStyles.Add(
                new RowStyle(SizeType.Absolute, 45)
                );
            this.TlpSideMenu.RowStyles.Add(
                new RowStyle(SizeType.Absolute, 45)
                );
            this.TlpSideMenu.RowStyles.Add(
                new RowStyle(SizeType.Absolute, 45)
                );
            this.TlpSideMenu.RowStyles.Add(
                new RowStyle(SizeType.Absolute, 45)
                );
            this.TlpSideMenu.RowStyles.Add(
                new RowStyle(SizeType.Absolute, 45)
                );
            this.TlpSideMenu.RowStyles.Add(
                new RowStyle(SizeType.Absolute, 45)
                );
            this.TlpSideMenu.RowStyles.Add(
                new RowStyle(SizeType.Absolute, 45)
                );
            this.TlpSideMenu.RowStyles.Add(
                new RowStyle(SizeType.Absolute, 45)
                );
            this.TlpSideMenu.RowStyles.Add(
                new RowStyle(SizeType.Absolute, 45)
                );
            this.TlpSideMenu.RowStyles.Add(
                new RowStyle(SizeType.Absolute, 45)
                );
            this.TlpSideMenu.RowStyles.Add(
                new RowStyle(SizeType.Absolute, 45)
                );
        }

        /// <summary>
        /// Collapses every side-menu section except the one whose caption is passed. Each case sets
        /// the other eight section flags to false and their arrow labels to "&lt;". The named
        /// section's own flag and label are left for the caller. Matching is an exact string
        /// comparison, and a string that matches no case changes nothing.
        /// </summary>
        private void BoolInit(string strSide)
        {
            switch (strSide)
            {
                // Flags and labels are not always named alike: bSideChange goes with lbconversion2
                // and bSideedit with lbEdit2. A new section needs its pair added to every case.
                case "파일":
                    this.bSideedit = false;   // 편집
                    this.bSideChange = false;
                    this.bSideGraph = false;
                    this.bSideStatistics = false;
                    this.bSideOpenWindow = false;

                    this.lbEdit2.Text = "<";
                    this.lbconversion2.Text = "<";
                    this.lbGraph2.Text = "<";
                    this.lbStatistics2.Text = "<";
                    this.lbOpenWindow2.Text = "<";

                    this.bSideHighStatistics = false;
                    this.lbHighStatistics2.Text = "<";
                    this.bSideDistribution = false;
                    this.lbDistribution2.Text = "<";
                    this.bSideEstimate = false;
                    this.lbEstimate2.Text = "<";
                    break;
                case "편집":
                    this.bSideFile = false;
                    this.bSideChange = false;
                    this.bSideGraph = false;
                    this.bSideStatistics = false;
                    this.bSideOpenWindow = false;

                    this.lbFile2.Text = "<";
                    this.lbconversion2.Text = "<";
                    this.lbGraph2.Text = "<";
                    this.lbStatistics2.Text = "<";
                    this.lbOpenWindow2.Text = "<";

                    this.bSideHighStatistics = false;
                    this.lbHighStatistics2.Text = "<";
                    this.bSideDistribution = false;
                    this.lbDistribution2.Text = "<";
                    this.bSideEstimate = false;
                    this.lbEstimate2.Text = "<";
                    break;
                case "변환":
                    this.bSideFile = false;
                    this.bSideedit = false;
                    this.bSideGraph = false;
                    this.bSideStatistics = false;
                    this.bSideOpenWindow = false;

                    this.lbFile2.Text = "<";
                    this.lbEdit2.Text = "<";
                    this.lbGraph2.Text = "<";
                    this.lbStatistics2.Text = "<";
                    this.lbOpenWindow2.Text = "<";

                    this.bSideHighStatistics = false;
                    this.lbHighStatistics2.Text = "<";
                    this.bSideDistribution = false;
                    this.lbDistribution2.Text = "<";
                    this.bSideEstimate = false;
                    this.lbEstimate2.Text = "<";
                    break;
                case "그래프":
                    this.bSideFile = false;
                    this.bSideedit = false;
                    this.bSideChange = false;
                    this.bSideStatistics = false;
                    this.bSideOpenWindow = false;

                    this.lbFile2.Text = "<";
                    this.lbEdit2.Text = "<";
                    this.lbconversion2.Text = "<";
                    this.lbStatistics2.Text = "<";
                    this.lbOpenWindow2.Text = "<";

                    this.bSideHighStatistics = false;
                    this.lbHighStatistics2.Text = "<";
                    this.bSideDistribution = false;
                    this.lbDistribution2.Text = "<";
                    this.bSideEstimate = false;
                    this.lbEstimate2.Text = "<";
                    break;
                case "통계":
                    this.bSideFile = false;
                    this.bSideedit = false;
                    this.bSideChange = false;
                    this.bSideGraph = false;
                    this.bSideOpenWindow = false;

                    this.lbFile2.Text = "<";
                    this.lbEdit2.Text = "<";
                    this.lbconversion2.Text = "<";
                    this.lbGraph2.Text = "<";
                    this.lbOpenWindow2.Text = "<";

                    this.bSideHighStatistics = false;
                    this.lbHighStatistics2.Text = "<";
                    this.bSideDistribution = false;
                    this.lbDistribution2.Text = "<";
                    this.bSideEstimate = false;
                    this.lbEstimate2.Text = "<";
                    break;
                // In this case the pair left unchanged is bSideHighStatistics with
                // lbHighStatistics2.
                case "표본추출":
                    this.bSideFile = false;
                    this.bSideedit = false;
                    this.bSideChange = false;
                    this.bSideGraph = false;
                    this.bSideStatistics = false;
                    this.bSideDistribution = false;
                    this.bSideEstimate = false;
                    this.bSideOpenWindow = false;

                    this.lbFile2.Text = "<";
                    this.lbEdit2.Text = "<";
                    this.lbconversion2.Text = "<";
                    this.lbStatistics2.Text = "<";
                    this.lbDistribution2.Text = "<";
                    this.lbEstimate2.Text = "<";
                    this.lbGraph2.Text = "<";
                    this.lbOpenWindow2.Text = "<";
                    break;
                case "분포":
                    this.bSideFile = false;
                    this.bSideedit = false;
                    this.bSideChange = false;
                    this.bSideGraph = false;
                    this.bSideStatistics = false;
                    this.bSideHighStatistics = false;
                    this.bSideEstimate = false;
                    this.bSideOpenWindow = false;

                    this.lbFile2.Text = "<";
                    this.lbEdit2.Text = "<";
                    this.lbconversion2.Text = "<";
                    this.lbStatistics2.Text = "<";
                    this.lbHighStatistics2.Text = "<";
                    this.lbEstimate2.Text = "<";
                    this.lbGraph2.Text = "<";
                    this.lbOpenWindow2.Text = "<";
                    break;
                case "추정과검정":
                    this.bSideFile = false;
                    this.bSideedit = false;
                    this.bSideChange = false;
                    this.bSideGraph = false;
                    this.bSideStatistics = false;
                    this.bSideHighStatistics = false;
                    this.bSideDistribution = false;
                    this.bSideOpenWindow = false;

                    this.lbFile2.Text = "<";
                    this.lbEdit2.Text = "<";
                    this.lbconversion2.Text = "<";
                    this.lbStatistics2.Text = "<";
                    this.lbHighStatistics2.Text = "<";
                    this.lbDistribution2.Text = "<";
                    this.lbGraph2.Text = "<";
                    this.lbOpenWindow2.Text = "<";
                    break;
                // Here bSideOpenWindow and lbOpenWindow2 are left unchanged. This switch has no
                // case for the TlpTongUse menu entry.
                case "창열기":
                    this.bSideFile = false;
                    this.bSideedit = false;
                    this.bSideChange = false;
                    this.bSideGraph = false;
                    this.bSideStatistics = false;

                    this.lbFile2.Text = "<";
                    this.lbEdit2.Text = "<";
                    this.lbconversion2.Text = "<";
                    this.lbGraph2.Text = "<";
                    this.lbStatistics2.Text = "<";

                    this.bSideHighStatistics = false;
                    this.lbHighStatistics2.Text = "<";
                    this.bSideDistribution = false;
                    this.lbDistribution2.Text = "<";
                    this.bSideEstimate = false;
                    this.lbEstimate2.Text = "<";
                    break;

            }
        }
        #endregion

        private void TplMaterial_Document_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Closes the document pane by setting bDocument and shrinking its row or column, depending
        /// on which other panes are still open. When nothing sized is left to show, it hides
        /// TplMaterial_Document and TlpMainPanel outright. The all-closed branches of the three
        /// reopen handlers above call Show() to bring them back.
        /// </summary>
        private void lbDocumentClose_Click(object sender, EventArgs e)
        {
            // All panes are open: the document row collapses and material takes row 0 at 100%,
            // while the column widths are left as they were.
            if (bVariable == false && bDocument == false && bMaterial == false)
            {
                this.TplMaterial_Document.RowStyles[0].SizeType = SizeType.Percent;
                this.TplMaterial_Document.RowStyles[0].Height = 100F;
                this.TplMaterial_Document.RowStyles[1].SizeType = SizeType.Percent;
                this.TplMaterial_Document.RowStyles[1].Height = 0F;
                bDocument = true;
            }
            else if (bVariable == false && bMaterial == true && bDocument == false)
            {
                // Material is closed and variable is open: instead of sizing rows, the whole left
                // column goes to 0 and the variable column takes 100%.
                bDocument = true;
                this.TlpMainPanel.ColumnStyles[0].SizeType = SizeType.Percent;
                this.TlpMainPanel.ColumnStyles[0].Width = 0F;
                this.TlpMainPanel.ColumnStyles[1].SizeType = SizeType.Percent;
                this.TlpMainPanel.ColumnStyles[1].Width = 100F;
            }
            else if (bDocument == false && bMaterial == false && bVariable == true)
            {
                // Variable is closed and material is open: material fills row 0 and the left
                // column fills the whole width.
                bDocument = true;
                this.TplMaterial_Document.RowStyles[0].SizeType = SizeType.Percent;
                this.TplMaterial_Document.RowStyles[0].Height = 100F;
                this.TplMaterial_Document.RowStyles[1].SizeType = SizeType.Percent;
                this.TplMaterial_Document.RowStyles[1].Height = 0F;
                this.TlpMainPanel.ColumnStyles[0].SizeType = SizeType.Percent;
                this.TlpMainPanel.ColumnStyles[0].Width = 100F;
                this.TlpMainPanel.ColumnStyles[1].SizeType = SizeType.Percent;
                this.TlpMainPanel.ColumnStyles[1].Width = 0F;
            }
            else
            {
                // This branch is reached when material and variable are both closed, and also
                // whenever bDocument was already true. In either case both layout panels are
                // hidden rather than sized.
                bDocument = true;
                this.TplMaterial_Document.Hide();
                this.TlpMainPanel.Hide();
            }
        }
        /// <summary>
        /// Asks for confirmation in a modal frm_ComMessage, then passes its bJobStat, read after
        /// ShowDialog returns, to ScreenInit. When that value is false, nothing is reset.
        /// </summary>
        private void toolStripNewFile_Click(object sender, EventArgs e)
        {
            frm_ComMessage frm = new frm_ComMessage();
            frm.lbl_Title.Text = "초기화";
            frm.lbl_Message.Text = "입력한 데이터를 초기화합니다. 저장하지 않은 데이터는 되돌릴 수 없습니다.";
            frm.btnOk.Visible = true;
            frm.ShowDialog();
            ScreenInit(frm.bJobStat);
        }

        /// <summary>
        /// Resets the grids, document, open child forms and the analysis, group, line and column
        /// lists only when Job_Stat is true; when the user cancels, nothing changes.
        /// </summary>
        private void ScreenInit(bool Job_Stat)
        {
            if (Job_Stat == true)
            {
                // Both worksheets are reset before Grid_Config, which then reapplies sizes,
                // headers, borders, the read-only name row and the context menu to the emptied
                // sheets.
                var wsVar = rgc_Variable.CurrentWorksheet;
                var wsData = rgc_Data.CurrentWorksheet;
                wsData.Reset();
                wsVar.Reset();
                Grid_Config();
                Edt_Dcument.Html = null;
                // Open forms are copied to a list first because closing a form removes it from
                // Application.OpenForms, and changing that collection during foreach would throw.
                List<Form> FormStorage = new List<Form>();
                // 생성 된 Form Name List
                foreach (Form f in Application.OpenForms)
                    FormStorage.Add(f);

                // The test is on the Name string, so the main form is spared only while its Name
                // stays "frm_Main".
                foreach (Form f in FormStorage)
                {
                    // frm_Main Form을 제외한 Form은 Close
                    if (f.Name != "frm_Main") f.Close();
                }
                Anallist.Clear();
                Grouplist.Clear();
                lineList.Clear();
                columnList.Clear();
            }
        }

        /// <summary>
        /// 자료창과 변수창의 기본 설정. 자료창은 MAX_DATAGRID_ROWS x 30, 열 머리글 V1..V30,
        /// 0행은 변수명(읽기전용). 변수창은 i행이 자료창 i열을 설명하며 5열
        /// (변수명, 변숫값, 변수설명, 측정수준, 유형). 데이터는 지우지 않음.
        /// </summary>
        private void Grid_Config()
        {
            Worksheet wsData = rgc_Data.CurrentWorksheet;
            wsData.RowCount = MAX_DATAGRID_ROWS;
            wsData.ColumnCount = 30;
            // After an edit the selection moves down, so values are typed in column by column.
            wsData.SelectionForwardDirection = unvell.ReoGrid.SelectionForwardDirection.Down;

            // A new menu is built on each call and replaces the old one on rgc_Data. The .xlsx
            // branch of toolStripCallFile_Click builds the same five items, so a change here must
            // be repeated there.
            ContextMenuStrip cms = new ContextMenuStrip();
            cms.Items.Add("행 삽입", null, new EventHandler(OnLineInsert));
            cms.Items.Add("행 삭제", null, new EventHandler(OnLineDelete));
            cms.Items.Add("열 삽입", null, new EventHandler(OnColumnInsert));
            cms.Items.Add("열 삭제", null, new EventHandler(OnColumnDelete));
            cms.Items.Add("엑셀파일로 저장", null, new EventHandler(OnExcelSave));
            rgc_Data.ContextMenuStrip = cms;

            // The loop bound is ColumnCount, so the 30 set above decides how many V headers and
            // name cells are styled; for i = 0 the header reads "V1".
            for (int i = 0; i < wsData.ColumnCount; i++)
            {
                wsData.ColumnHeaders[i].Text = "V" + (i + 1);
                wsData.Cells[0, i].IsReadOnly = true;
                wsData.Cells[0, i].Style.BackColor = Color.FromArgb(240, 248, 255);
                wsData.Cells[0, i].Style.HAlign = unvell.ReoGrid.ReoGridHorAlign.Center;
            }
            // Borders are applied to the entire range after the row 0 styling, so every cell gets
            // the silver grid lines, not only the name row.
            wsData.SetRangeBorders(RangePosition.EntireRange, BorderPositions.All, RangeBorderStyle.SilverSolid);

            // Row 0 gets a blank header and row i shows i, so the visible numbers count data rows
            // starting at 1 under the name row.
            wsData.RowHeaders[0].Text = " ";
            for (int i = 1; i < wsData.RowCount; i++)
            {
                wsData.RowHeaders[i].Text = i.ToString();
            }
            // Focus is moved off row 0 because that row is read-only. The column is kept, so focus
            // at (0, 3) becomes (1, 3).
            if (wsData.FocusPos.Row == 0)
            {
                wsData.FocusPos = new CellPosition(1, wsData.FocusPos.Col);
            }
            // Freezing at (1, 0) pins row 0 only, keeping the names visible while scrolling; no
            // columns are frozen.
            wsData.FreezeToCell(1, 0);

            Worksheet wsVar = rgc_Variable.CurrentWorksheet;
            // RowCount comes from wsData.ColumnCount, so changing the data column count also
            // changes the number of variable rows. Each row's header "V(i+1)" matches the header
            // of data column i.
            wsVar.RowCount = wsData.ColumnCount;
            wsVar.ColumnCount = 5;
            wsVar.ColumnHeaders[0].Text = "변수명";
            wsVar.ColumnHeaders[1].Text = "변숫값";
            wsVar.ColumnHeaders[2].Text = "변수설명";
            wsVar.ColumnHeaders[3].Text = "측정수준";
            wsVar.ColumnHeaders[4].Text = "유형";
            for (int i = 0; i < wsVar.RowCount; i++)
            {
                wsVar.RowHeaders[i].Text = "V" + (i + 1);
            }
            wsVar.SetRangeBorders(RangePosition.EntireRange, BorderPositions.All, RangeBorderStyle.SilverSolid);
            // Readonly is set on the whole variable control, so the user cannot type into any of
            // its cells.
            rgc_Variable.Readonly = true;
        }

        /// <summary>
        /// Loads a user-chosen file into the grids, picking the reader by extension. An .xlsx file
        /// is read through ReoGrid, and an .xls file through an OLE DB query of the first sheet.
        /// Any other extension is treated as an archive, unpacked into the Temp folder and passed
        /// to LoadFile. ScreenInit(true) runs as soon as a file is picked, before any reading.
        /// AddVarList runs at the end for the two Excel formats only.
        /// </summary>
        private void toolStripCallFile_Click(object sender, EventArgs e)
        {
            String filename = null;
            String[] tables = null;

            using (OpenFileDialog opd = new OpenFileDialog())
            {
                opd.InitialDirectory = Application.StartupPath + "\\내파일";
                opd.Filter = "Tong files (*.tong)|*.tong|엑셀 파일 (*.xls)|*.xls|엑셀 파일 (*.xlsx)|*.xlsx";
                // Other forms lose TopMost before the dialog opens. A cancel restores it with
                // TopMost_Stat(true), but the OK path does not call TopMost_Stat again in this
                // method.
                TopMost_Stat(false);
                if (opd.ShowDialog(this) == DialogResult.OK)
                {
                    filename = opd.FileName;
                    // The reset happens before the file is read, so the previous data is gone even
                    // if reading then throws.
                    ScreenInit(true);
                }
                else
                {
                    TopMost_Stat(true);
                    return;
                }
            }

            // The extension is taken as the text after the last dot and compared in lower case.
            string[] fileNameParts = filename.ToLower().Split('.');
            // For example, "Report.v2.XLSX" splits into "report", "v2" and "xlsx" and takes this
            // branch. A path with no dot yields a single part, the whole lowercased path, and
            // falls through to the archive branch.
            if (fileNameParts[fileNameParts.Length - 1].Equals("xlsx"))
            {
                // Whatever size the workbook had, the sheet is then resized to MAX_DATAGRID_ROWS
                // by 30, the same shape Grid_Config gives an empty sheet.
                rgc_Data.Load(filename, FileFormat.Excel2007);
                rgc_Data.CurrentWorksheet.RowCount = MAX_DATAGRID_ROWS;
                rgc_Data.CurrentWorksheet.ColumnCount = 30;
                var currentWorksheet = rgc_Data.CurrentWorksheet;
                currentWorksheet.SelectionForwardDirection = unvell.ReoGrid.SelectionForwardDirection.Down;


                ContextMenuStrip cms = new ContextMenuStrip();
                cms.Items.Add("행 삽입", null, new EventHandler(OnLineInsert));
                cms.Items.Add("행 삭제", null, new EventHandler(OnLineDelete));
                cms.Items.Add("열 삽입", null, new EventHandler(OnColumnInsert));
                cms.Items.Add("열 삭제", null, new EventHandler(OnColumnDelete));
                cms.Items.Add("엑셀파일로 저장", null, new EventHandler(OnExcelSave));
                rgc_Data.ContextMenuStrip = cms;

                // Both counts are read after that resize and before the row insert below, so
                // rowCount equals MAX_DATAGRID_ROWS here.
                int columnCount = currentWorksheet.ColumnCount;
                int rowCount = currentWorksheet.RowCount;
                Color headerColor;
                headerColor = Color.FromArgb(240, 248, 255);
                Color headerBorderColor;
                headerBorderColor = Color.FromArgb(208, 215, 229);

                // A row is inserted at index 1 while row 0, the workbook's first row, is styled as
                // the read-only name row. DeleteRows(1, 1) removes this row again after the
                // headers are numbered and the freeze is set.
                currentWorksheet.InsertRows(1, 1);
                for (int i = 0; i < columnCount; i++)
                {
                    currentWorksheet.ColumnHeaders[i].Text = "V" + (i + 1);
                    currentWorksheet.Cells[0, i].IsReadOnly = true;
                    currentWorksheet.Cells[0, i].Style.BackColor = headerColor;
                    currentWorksheet.SetRangeBorders(RangePosition.EntireRange, BorderPositions.InsideHorizontal | BorderPositions.InsideVertical | BorderPositions.OutsideBottom | BorderPositions.OutsideLeft | BorderPositions.OutsideRight | BorderPositions.OutsideTop, RangeBorderStyle.SilverSolid);
                    currentWorksheet.Cells[0, i].Style.HAlign = unvell.ReoGrid.ReoGridHorAlign.Center;
                }

                // rowCount was read before the insert, so it is raised by one to cover the added
                // row. The headers then run blank for row 0, "0" for the inserted row 1 and "1"
                // for row 2, the first workbook data row.
                rowCount++;
                for (int i = 0; i < rowCount; i++)
                {
                    if (i == 0)
                        currentWorksheet.RowHeaders[i].Text = " ";
                    else
                        currentWorksheet.RowHeaders[i].Text = (i - 1).ToString();
                }

                // Only this range's StartPos is used: row 1, column 0, the first cell under the
                // name row.
                var position = new ReoGridRange(1, 0, 1 + 31, 2);
                currentWorksheet.FocusPos = position.StartPos;

                currentWorksheet.FreezeToCell(1, 0);
                // Removing the inserted row leaves the workbook's own rows directly under row 0.
                currentWorksheet.DeleteRows(1, 1);
            }
            else if (fileNameParts[fileNameParts.Length - 1].Equals("xls"))
            {
                // HDR=YES makes the provider treat the sheet's first row as column names. Those
                // names therefore reach the grid through dt.Columns, not as a data row.
                string connectionString = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties='Excel 8.0;HDR={1}'", filename, "YES");
                excel_con = new OleDbConnection(connectionString);
                excel_con.Open();
                // The schema table has one row per table the provider reports. A TABLE_NAME such
                // as "'Data Sheet$'" is trimmed of quotes and stripped of "$" to give "Data
                // Sheet". The "$" is added back inside the brackets of the query.
                dtSheets = excel_con.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, null);
                if (dtSheets == null)
                {
                    tables = null;
                }
                tables = new String[dtSheets.Rows.Count];
                for (int i = 0; i < dtSheets.Rows.Count; i++)
                {
                    tables[i] = dtSheets.Rows[i]["TABLE_NAME"].ToString().Trim('\'').Replace("$", "");
                }
                // Only tables[0] is queried, so data on any other sheet is not loaded.
                OleDbCommand cmd = new OleDbCommand("SELECT * FROM [" + tables[0] + "$]", excel_con);
                OleDbDataAdapter adapter = new OleDbDataAdapter(cmd);
                DataSet dataSet = new DataSet();
                adapter.Fill(dataSet);
                DataTable dt = dataSet.Tables[0];

                var grid = rgc_Data.CurrentWorksheet;
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    // Column names are copied into row 0 unless they start with "No".
                    if (!dt.Columns[i].ToString().StartsWith("No"))
                    {
                        // Names are written to row 0 at the same column index. A skipped name
                        // therefore leaves its row 0 cell empty, and later columns do not shift
                        // left.
                        grid.Cells[0, i].Data = dt.Columns[i].ToString();
                    }
                }

                // DataTable row i goes to grid row i + 1, under the name row, so the first data
                // row (i = 0) lands in row 1. Each value is written as its ToString() text, so
                // numbers arrive as strings. Values whose text is empty, including DBNull, leave
                // the cell untouched.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {


                        if (!dt.Rows[i][j].ToString().Equals(""))
                        {
                            grid.Cells[i + 1, j].Data = dt.Rows[i][j].ToString();
                        }
                    }
                }
            }
            else
            {
                // The name after the last backslash is joined to the Temp folder path to form
                // CallFilePath. The archive itself is unpacked from its original location.
                string strFileName = filename.Substring(filename.LastIndexOf("\\") + 1);
                string TotmpPath = Application.StartupPath + "\\Temp\\";
                CallFilePath = TotmpPath + strFileName;
                //파일 임시 폴더 생성
                DirectoryInfo tempDir = new DirectoryInfo(TotmpPath);
                // Every file already in Temp is deleted, with read-only ones cleared first, so
                // entries from an earlier archive cannot be read as this one's. Subfolders are
                // left alone, and GetFiles needs the Temp folder to exist already.
                foreach (FileInfo file in tempDir.GetFiles())
                {
                    file.IsReadOnly = false;
                    file.Delete();
                }

                //Temp폴더에 압축 해제
                TestWeb.ZipManager.UnZipFiles(filename, TotmpPath, null, false);

                SendFilePath = TotmpPath;

                // Five fixed entry names are read from the unpacked folder in this order, each
                // passed with its own index from 0 to 4.
                LoadFile(TotmpPath + "data.txt", 0);
                LoadFile(TotmpPath + "param.txt", 1);
                LoadFile(TotmpPath + "paramsetting.txt", 2);
                LoadFile(TotmpPath + "document.xml", 3);
                LoadFile(TotmpPath + "graph.xml", 4);
                // The window title is set only in this branch; Excel loads leave it unchanged.
                this.Text = "예시기관 - 통그라미";
            }
            // The extension test is repeated here so that AddVarList runs only after an .xlsx or
            // .xls load; the archive branch does not call it.
            if (fileNameParts[fileNameParts.Length - 1].Equals("xlsx") || fileNameParts[fileNameParts.Length - 1].Equals("xls"))
            {
                AddVarList();
            }
        }

        /// <summary>
        /// 폼 우선순위 Setting
        /// </summary>
        /// <param name="Job_Stat">true : 전체 우선순위 맨 앞,false : 자신폼 맨앞</param>
        private void TopMost_Stat(bool Job_Stat)
        {
            // As in ScreenInit, the forms are copied to a list before the loops touch them.
            List<Form> FormStorage = new List<Form>();

            // 생성 된 Form Name List
            foreach (Form f in Application.OpenForms)
                FormStorage.Add(f);

            // For example, toolStripCallFile_Click calls this with false before its file dialog
            // and with true after a cancel, so every other form drops TopMost and then gets it
            // back.
            foreach (Form f in FormStorage)
            {
                // frm_Main Form을 제외한 Form은 TopMost true 표시. (다른 폼 클릭시 앞으로 나옴)
                if (f.Name != "frm_Main")
                    f.TopMost = Job_Stat;
            }

            // The main form is set to non-topmost whatever the argument, and the first loop skips
            // it, so Job_Stat never makes it topmost.
            foreach (Form f in FormStorage)
            {
                if (f.Name == "frm_Main")
                    f.TopMost = false;
            }
        }

        /// <summary>
        /// 현재 파일을 사용하고 있는지 확인
        /// Exception 발생 시 안열림
        /// </summary>
        /// <param name="path">파일 경로</param>
        private void IsAccessAble(string path)
        {
            FileStream fs = null;

            // FileShare.None asks for exclusive access, so the open fails if any other handle to
            // the file is open.
            try
            {
                //Exception 발생의 여부에 따라 파일 소유 확인
                fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.None);
            }
            //IOException이 발생했을 경우 사용중인 파일이므로 반환
            catch (System.IO.IOException)
            {
                // FileNotFoundException and DirectoryNotFoundException derive from IOException, so
                // a missing path also returns here. UnauthorizedAccessException and argument
                // errors are not caught and reach the caller.
                return;
            }
            finally
            {
                // fs stays null when the constructor threw, hence the check. When the open
                // succeeded, the stream is closed so the probe itself does not keep the file
                // locked.
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }
    }
}
