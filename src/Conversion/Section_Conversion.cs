/*
 * Recodes a numeric column into equal-width intervals: the constructor fills one combo with
 * numeric variables and one with free columns, choosing a variable shows its range and sets the
 * start value, and OK validates the inputs, recodes and closes. Both steps read values through
 * ReadValues, so blanks are skipped and one non-numeric cell stops the work. Results go to
 * frmmain's two sheets, with data column i paired to variable-sheet row i. The data sheet gets the
 * header and codes, and the variable sheet gets the name, labels and type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using unvell.ReoGrid;

namespace Tongrami.Conversion
{
    /// <summary>
    /// 구간변환: recodes a numeric variable into intervals of one width from a start value, the
    /// width given or got from a number of intervals, and writes the interval codes 1, 2, ... as
    /// a new variable into a free column, with "code:from~to" value labels.
    /// </summary>
    public class Section_Conversion : System.Windows.Forms.Form
    {
        #region ******* 컨트롤변수 선언부 *******
        /// <summary>"V{n}:{name}" for the variables not typed "문자형".</summary>
        private System.Windows.Forms.ComboBox cboSelVal;
        /// <summary>"V{n}:V{n}" for the columns with no name.</summary>
        private System.Windows.Forms.ComboBox cboNewVal;
        private System.Windows.Forms.TextBox txtNewValName;
        private System.Windows.Forms.TextBox txtStart;
        private System.Windows.Forms.TextBox txtWidth;
        private System.Windows.Forms.TextBox txtNum;
        private System.Windows.Forms.RadioButton raWidth;
        private System.Windows.Forms.RadioButton raNum;
        private System.Windows.Forms.Label lblSelVal;
        private System.Windows.Forms.Label lblRange;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.Label lblNewVal;
        private System.Windows.Forms.Label lblNewValName;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnClose;
        #endregion ******* 컨트롤변수 선언부 *******

        /// <summary>
        /// Owner form; its rgc_Data and rgc_Variable worksheets are the only data this dialog reads
        /// or writes.
        /// </summary>
        private frm_Main frmmain = null;

        public Section_Conversion(frm_Main main)
        {
            InitializeComponent();
            frmmain = main;
            // initCombo reads frmmain's sheets, so it must run after the field is assigned.
            initCombo();
        }

        private void initCombo()
        {
            Worksheet Sheet = frmmain.rgc_Data.CurrentWorksheet;
            Worksheet vSheet = frmmain.rgc_Variable.CurrentWorksheet;

            cboNewVal.Items.Add("선택");
            cboSelVal.Items.Add("선택");

            // A column with an empty header cell becomes a target. A named column goes to the
            // source list only when its type cell is set and is not "문자형". Named columns with no
            // type appear in neither list.
            for (int i = 0; i < Sheet.ColumnCount; i++)
            {
                if (Sheet.Cells[0, i].Data == null)
                {
                    cboNewVal.Items.Add("V" + (i + 1) + ":V" + (i + 1));
                }
                else if (vSheet.Cells[i, 4].Data != null && vSheet.Cells[i, 4].Data.ToString() != "문자형")
                {
                    cboSelVal.Items.Add("V" + (i + 1) + ":" + Sheet.Cells[0, i].Data.ToString());
                }
            }

            // Index 0 is the "선택" placeholder, which the other handlers treat as no choice. The
            // SelectedIndexChanged handler is already wired, so this only clears lblRange.
            cboNewVal.SelectedIndex = 0;
            cboSelVal.SelectedIndex = 0;
        }

        /// <summary>The data column of an item "V{n}:...".</summary>
        private int ColOf(ComboBox cbo)
        {
            // Example: "V12:키" gives "V12", then "12", then column 11. A placeholder item would
            // not parse, so callers check SelectedIndex first.
            return int.Parse(cbo.Text.Split(':')[0].Substring(1)) - 1;
        }

        /// <summary>
        /// Reads the filled cells below row 0 of the chosen variable into rows and values; false
        /// (after a message) when one is not a number.
        /// </summary>
        private bool ReadValues(List<int> rows, List<double> values)
        {
            Worksheet sheet = frmmain.rgc_Data.CurrentWorksheet;
            int nCol = ColOf(cboSelVal);
            // Row 0 holds the variable name, so data starts at row 1. rows keeps each value's
            // sheet row so codes go back to the same rows past any blanks.
            for (int i = 1; i < sheet.RowCount; i++)
            {
                object o = sheet.Cells[i, nCol].Data;
                double d;
                if (o == null || o.ToString().Trim() == "")
                {
                    continue;
                }
                if (!double.TryParse(o.ToString(), out d))
                {
                    frmmain.MessageBoxShow("구간변환", "숫자가 아닌 자료가 있습니다.");
                    // The lists may already be partly filled; callers drop them on false.
                    return false;
                }
                rows.Add(i);
                values.Add(d);
            }
            return true;
        }

        private void cboSelVal_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Shows the range of the chosen variable and starts the intervals at its minimum.
            List<double> values = new List<double>();
            lblRange.Text = "";
            // Short-circuit order matters: ReadValues runs only for a real variable, and Count > 0
            // keeps Min and Max off an empty list.
            if (cboSelVal.SelectedIndex > 0 && ReadValues(new List<int>(), values) && values.Count > 0)
            {
                lblRange.Text = "최솟값 " + values.Min() + "    최댓값 " + values.Max();
                // Any earlier start typed by the user is overwritten on each new selection.
                txtStart.Text = values.Min().ToString();
            }
        }

        private void ra_CheckedChanged(object sender, System.EventArgs e)
        {
            // Both radio buttons share this handler, so only the active mode's box is editable.
            // txtNum starts disabled to match raWidth's initial check.
            txtWidth.Enabled = raWidth.Checked;
            txtNum.Enabled = raNum.Checked;
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            double dStart, dWidth = 0;
            int nNum = 0;
            if (cboSelVal.SelectedIndex <= 0)
            {
                frmmain.MessageBoxShow("구간변환", "변수를 선택해야 합니다.");
                return;
            }
            if (cboNewVal.SelectedIndex <= 0)
            {
                frmmain.MessageBoxShow("구간변환", "새변수를 선택해야 합니다.");
                return;
            }
            if (txtNewValName.Text.Trim() == "")
            {
                frmmain.MessageBoxShow("구간변환", "새변수명을 작성해주세요.");
                return;
            }
            if (!double.TryParse(txtStart.Text, out dStart))
            {
                frmmain.MessageBoxShow("구간변환", "시작값을 숫자로 입력해 주세요.");
                return;
            }
            // dWidth is parsed only in width mode. In count mode it stays 0 until it is derived
            // below.
            if (raWidth.Checked && (!double.TryParse(txtWidth.Text, out dWidth) || dWidth <= 0))
            {
                frmmain.MessageBoxShow("구간변환", "구간 너비를 0보다 큰 숫자로 입력해 주세요.");
                return;
            }
            if (raNum.Checked && (!int.TryParse(txtNum.Text, out nNum) || nNum < 1))
            {
                frmmain.MessageBoxShow("구간변환", "구간 개수를 1 이상의 정수로 입력해 주세요.");
                return;
            }

            List<int> rows = new List<int>();
            List<double> values = new List<double>();
            if (!ReadValues(rows, values))
            {
                return;
            }
            if (values.Count == 0)
            {
                frmmain.MessageBoxShow("구간변환", "선택한 변수에 자료가 없습니다.");
                return;
            }
            // A start above the minimum would give the smallest values a code of 0 or less.
            if (dStart > values.Min())
            {
                frmmain.MessageBoxShow("구간변환", "시작값은 최솟값보다 클 수 없습니다.");
                return;
            }
            // n intervals reach from the start to the maximum, which closes the last one.
            if (raNum.Checked)
            {
                // Example: start 10, max 50, 4 intervals gives width 10. If max equals start,
                // width becomes 0.
                dWidth = (values.Max() - dStart) / nNum;
            }
            // Past this the recoding groups nothing, and the labels grow with every interval.
            if ((values.Max() - dStart) / dWidth > 100)
            {
                frmmain.MessageBoxShow("구간변환", "구간이 100개를 넘습니다.\r\n구간 너비나 개수를 다시 정해 주세요.");
                return;
            }

            Worksheet sheet = frmmain.rgc_Data.CurrentWorksheet;
            Worksheet vSheet = frmmain.rgc_Variable.CurrentWorksheet;
            int nNewValCol = ColOf(cboNewVal);
            int nMaxCode = 1;
            for (int i = 0; i < rows.Count; i++)
            {
                // Interval k holds start + (k-1)*width <= x < start + k*width; the rounding keeps a
                // value on a bound, such as 0.3 for width 0.1, out of the interval below it.
                int nCode = dWidth > 0 ? (int)Math.Floor(Math.Round((values[i] - dStart) / dWidth, 9)) + 1 : 1;
                // In count mode the maximum lies on start + n*width and would get code n+1; this
                // folds it into interval n.
                if (raNum.Checked && nCode > nNum)
                {
                    nCode = nNum;
                }
                // Starting at 1 guarantees at least one label, even when width is 0.
                nMaxCode = Math.Max(nMaxCode, nCode);
                // Codes are written as text. Blank source rows leave the new column's cell
                // untouched.
                sheet.Cells[rows[i], nNewValCol].Data = nCode.ToString();
            }

            string sLabels = "";
            for (int k = 1; k <= nMaxCode; k++)
            {
                // Example: start 0, width 10, three codes gives "1:0~10/2:10~20/3:20~30". Rounding
                // to 6 places hides float noise such as 0.30000000000000004.
                sLabels += (k == 1 ? "" : "/") + k + ":" + Math.Round(dStart + (k - 1) * dWidth, 6) + "~" + Math.Round(dStart + k * dWidth, 6);
            }

            sheet.Cells[0, nNewValCol].Style.Bold = true;
            sheet.Cells[0, nNewValCol].Style.FontSize = 9;
            sheet.Cells[0, nNewValCol].Data = txtNewValName.Text.Trim();
            vSheet.Cells[nNewValCol, 0].Style.Bold = true;
            vSheet.Cells[nNewValCol, 0].Style.FontSize = 9;
            vSheet.Cells[nNewValCol, 0].Data = txtNewValName.Text.Trim();
            vSheet.Cells[nNewValCol, 1].Data = sLabels;
            // With a name and a non-"문자형" type set here, the next initCombo lists this column as a
            // source and no longer as a target.
            vSheet.Cells[nNewValCol, 4].Data = "연속형";
            vSheet.AutoFitColumnWidth(1, false);

            // Every earlier return leaves the dialog open so the input can be corrected.
            Close();
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        #region ******* Section_Conversion에 대한 Windows Form 디자이너에서 생성한 코드 *******
        /// <summary>
        /// Lays out the controls and wires the four event handlers. CancelButton makes Escape close
        /// the dialog through btnClose.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboSelVal = new System.Windows.Forms.ComboBox();
            this.cboNewVal = new System.Windows.Forms.ComboBox();
            this.txtNewValName = new System.Windows.Forms.TextBox();
            this.txtStart = new System.Windows.Forms.TextBox();
            this.txtWidth = new System.Windows.Forms.TextBox();
            this.txtNum = new System.Windows.Forms.TextBox();
            this.raWidth = new System.Windows.Forms.RadioButton();
            this.raNum = new System.Windows.Forms.RadioButton();
            this.lblSelVal = new System.Windows.Forms.Label();
            this.lblRange = new System.Windows.Forms.Label();
            this.lblStart = new System.Windows.Forms.Label();
            this.lblNewVal = new System.Windows.Forms.Label();
            this.lblNewValName = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSelVal
            // 
            this.lblSelVal.Location = new System.Drawing.Point(15, 15);
            this.lblSelVal.Name = "lblSelVal";
            this.lblSelVal.Size = new System.Drawing.Size(90, 23);
            this.lblSelVal.Text = "변수";
            this.lblSelVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboSelVal
            // 
            this.cboSelVal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSelVal.Location = new System.Drawing.Point(110, 15);
            this.cboSelVal.Name = "cboSelVal";
            this.cboSelVal.Size = new System.Drawing.Size(230, 23);
            this.cboSelVal.TabIndex = 0;
            this.cboSelVal.SelectedIndexChanged += new System.EventHandler(this.cboSelVal_SelectedIndexChanged);
            // 
            // lblRange
            // 
            this.lblRange.Location = new System.Drawing.Point(110, 42);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new System.Drawing.Size(230, 23);
            this.lblRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStart
            // 
            this.lblStart.Location = new System.Drawing.Point(15, 70);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(90, 23);
            this.lblStart.Text = "시작값";
            this.lblStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtStart
            // 
            this.txtStart.Location = new System.Drawing.Point(110, 70);
            this.txtStart.Name = "txtStart";
            this.txtStart.Size = new System.Drawing.Size(230, 23);
            this.txtStart.TabIndex = 1;
            // 
            // raWidth
            // 
            this.raWidth.Checked = true;
            this.raWidth.Location = new System.Drawing.Point(15, 100);
            this.raWidth.Name = "raWidth";
            this.raWidth.Size = new System.Drawing.Size(90, 23);
            this.raWidth.TabIndex = 2;
            this.raWidth.Text = "구간 너비";
            this.raWidth.CheckedChanged += new System.EventHandler(this.ra_CheckedChanged);
            // 
            // txtWidth
            // 
            this.txtWidth.Location = new System.Drawing.Point(110, 100);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(230, 23);
            this.txtWidth.TabIndex = 3;
            // 
            // raNum
            // 
            this.raNum.Location = new System.Drawing.Point(15, 130);
            this.raNum.Name = "raNum";
            this.raNum.Size = new System.Drawing.Size(90, 23);
            this.raNum.TabIndex = 4;
            this.raNum.Text = "구간 개수";
            this.raNum.CheckedChanged += new System.EventHandler(this.ra_CheckedChanged);
            // 
            // txtNum
            // 
            this.txtNum.Enabled = false;
            this.txtNum.Location = new System.Drawing.Point(110, 130);
            this.txtNum.Name = "txtNum";
            this.txtNum.Size = new System.Drawing.Size(230, 23);
            this.txtNum.TabIndex = 5;
            // 
            // lblNewVal
            // 
            this.lblNewVal.Location = new System.Drawing.Point(15, 170);
            this.lblNewVal.Name = "lblNewVal";
            this.lblNewVal.Size = new System.Drawing.Size(90, 23);
            this.lblNewVal.Text = "새변수";
            this.lblNewVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboNewVal
            // 
            this.cboNewVal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNewVal.Location = new System.Drawing.Point(110, 170);
            this.cboNewVal.Name = "cboNewVal";
            this.cboNewVal.Size = new System.Drawing.Size(230, 23);
            this.cboNewVal.TabIndex = 6;
            // 
            // lblNewValName
            // 
            this.lblNewValName.Location = new System.Drawing.Point(15, 200);
            this.lblNewValName.Name = "lblNewValName";
            this.lblNewValName.Size = new System.Drawing.Size(90, 23);
            this.lblNewValName.Text = "새변수명";
            this.lblNewValName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNewValName
            // 
            this.txtNewValName.Location = new System.Drawing.Point(110, 200);
            this.txtNewValName.Name = "txtNewValName";
            this.txtNewValName.Size = new System.Drawing.Size(230, 23);
            this.txtNewValName.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(185, 245);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 28);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "확인";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(265, 245);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 28);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Section_Conversion
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(355, 288);
            this.Controls.Add(this.lblSelVal);
            this.Controls.Add(this.cboSelVal);
            this.Controls.Add(this.lblRange);
            this.Controls.Add(this.lblStart);
            this.Controls.Add(this.txtStart);
            this.Controls.Add(this.raWidth);
            this.Controls.Add(this.txtWidth);
            this.Controls.Add(this.raNum);
            this.Controls.Add(this.txtNum);
            this.Controls.Add(this.lblNewVal);
            this.Controls.Add(this.cboNewVal);
            this.Controls.Add(this.lblNewValName);
            this.Controls.Add(this.txtNewValName);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("나눔고딕", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Section_Conversion";
            this.ShowInTaskbar = false;
            this.Text = "구간변환";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
