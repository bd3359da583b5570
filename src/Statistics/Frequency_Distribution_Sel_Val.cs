/*
 * Builds a frequency table for one variable picked from a list. The constructor fills the list
 * from the main form. OK reads the chosen column's non-empty cells from the data grid and counts
 * each distinct value. It writes each value's count, relative, cumulative and cumulative relative
 * frequency into a new Frequency_Distribution window, then closes the dialog. The result window
 * only holds the grid and takes all its content from this dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using unvell.ReoGrid;

namespace Tongrami.Statistics
{
    /// <summary>
    /// 도수분포표 변수 선택. OK counts the values of the chosen variable and shows the table in a
    /// Frequency_Distribution window.
    /// </summary>
    public class Frequency_Distribution_Sel_Val : Form
    {
        #region ******* 컨트롤변수 선언부 *******
        private ListBox lstVal;
        private Label lblVal;
        private Button btnOK;
        private Button btnClose;
        #endregion ******* 컨트롤변수 선언부 *******

        /// <summary>
        /// The main form supplies the data grid, the variable grid and the message box used here.
        /// </summary>
        private frm_Main frmmain = null;

        public Frequency_Distribution_Sel_Val(frm_Main main)
        {
            InitializeComponent();
            frmmain = main;

            Basic_Statistics_Sel_Val.AddVariables(frmmain, lstVal.Items, false);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstVal.SelectedItem == null)
            {
                frmmain.MessageBoxShow("도수분포표", "변수를 선택해야 합니다.");
                return;
            }
            string[] item = lstVal.SelectedItem.ToString().Split(':');
            // The item text is a one-character prefix, a 1-based column number, ':' and the name,
            // so "x3:age" gives nCol 2 and item[1] "age".
            int nCol = Convert.ToInt32(item[0].Substring(1)) - 1;

            Worksheet sheet = frmmain.rgc_Data.CurrentWorksheet;
            List<string> values = new List<string>();
            // Row 0 holds the variable name, which Valiable_Setting writes there, so data starts
            // at row 1; blank cells are skipped so they never form a class.
            for (int r = 1; r < sheet.RowCount; r++)
            {
                if (Basic_Statistics_Sel_Val.CellText(sheet, r, nCol) != "")
                    values.Add(Basic_Statistics_Sel_Val.CellText(sheet, r, nCol));
            }
            if (values.Count == 0)
            {
                frmmain.MessageBoxShow("도수분포표", item[1] + " 변수에 데이터가 없습니다.");
                return;
            }

            // Values in numeric order when all are numbers, otherwise in text order.
            double d;
            List<string> classes = values.Distinct().ToList();
            // If even one value fails to parse, every value sorts as text, so "10" lands before
            // "9".
            if (classes.All(s => double.TryParse(s, out d)))
                classes = classes.OrderBy(s => double.Parse(s)).ToList();
            else
                classes.Sort();

            // Value labels "1:남자/2:여자" from the variable grid.
            string labels = Basic_Statistics_Sel_Val.CellText(frmmain.rgc_Variable.CurrentWorksheet, nCol, 1);

            Frequency_Distribution frm = new Frequency_Distribution();
            frm.Text = "도수분포표 - " + item[1];
            Worksheet result = frm.rgc_Freq.CurrentWorksheet;
            result.ColumnCount = 5;
            // There is one row per distinct value, plus a final total row.
            result.RowCount = classes.Count + 1;
            result.RowHeaderWidth = 0;
            string[] headers = { "변숫값", "도수", "상대도수", "누적도수", "누적상대도수" };
            for (int c = 0; c < 5; c++)
            {
                result.ColumnHeaders[c].Text = headers[c];
                result.ColumnHeaders[c].Width = 95;
            }

            int nCum = 0;
            for (int i = 0; i < classes.Count; i++)
            {
                // Values are matched by exact text, so "1" and "1.0" count as separate classes.
                // For example, values 1, 1, 2 give rows "1 | 2 | 0.667 | 2 | 0.667" and "2 | 1 |
                // 0.333 | 3 | 1.000".
                int nFreq = values.Count(s => s == classes[i]);
                nCum += nFreq;
                result[i, 0] = Cross_Table.ValueLabel(labels, classes[i]);
                result[i, 1] = nFreq.ToString();
                result[i, 2] = ((double)nFreq / values.Count).ToString("0.000");
                result[i, 3] = nCum.ToString();
                result[i, 4] = ((double)nCum / values.Count).ToString("0.000");
            }
            result[classes.Count, 0] = "합계";
            result[classes.Count, 1] = values.Count.ToString();
            // The total's relative frequency is written as a fixed "1.000" instead of a sum, and
            // its cumulative cells stay empty.
            result[classes.Count, 2] = "1.000";
            result.Cells[classes.Count, 0].Style.TextColor = unvell.ReoGrid.Graphics.SolidColor.Blue;

            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();
            // The result window was shown without an owner, so it stays open after this dialog
            // closes.
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lstVal = new System.Windows.Forms.ListBox();
            this.lblVal = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblVal
            // 
            this.lblVal.Location = new System.Drawing.Point(12, 9);
            this.lblVal.Name = "lblVal";
            this.lblVal.Size = new System.Drawing.Size(190, 15);
            this.lblVal.Text = "변수";
            // 
            // lstVal
            // 
            this.lstVal.Location = new System.Drawing.Point(12, 27);
            this.lstVal.Name = "lstVal";
            this.lstVal.Size = new System.Drawing.Size(190, 172);
            this.lstVal.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(46, 212);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 27);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "확인";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(127, 212);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "취소";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Frequency_Distribution_Sel_Val
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(229, 234, 241);
            this.ClientSize = new System.Drawing.Size(214, 251);
            this.Controls.Add(this.lblVal);
            this.Controls.Add(this.lstVal);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frequency_Distribution_Sel_Val";
            this.Text = "도수분포표 - 변수 선택";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// 도수분포표 결과 창: one read-only grid, filled by Frequency_Distribution_Sel_Val.
    /// </summary>
    public class Frequency_Distribution : Form
    {
        /// <summary>
        /// The grid is public so the selection dialog can fill it after constructing the form.
        /// </summary>
        public ReoGridControl rgc_Freq;

        public Frequency_Distribution()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.rgc_Freq = new unvell.ReoGrid.ReoGridControl();
            this.SuspendLayout();
            // 
            // rgc_Freq
            // 
            this.rgc_Freq.BackColor = System.Drawing.Color.White;
            this.rgc_Freq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgc_Freq.Name = "rgc_Freq";
            this.rgc_Freq.Readonly = true;
            this.rgc_Freq.SetSettings(unvell.ReoGrid.WorkbookSettings.View_ShowSheetTabControl, false);
            // 
            // Frequency_Distribution
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 360);
            this.Controls.Add(this.rgc_Freq);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frequency_Distribution";
            this.Text = "도수분포표";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
