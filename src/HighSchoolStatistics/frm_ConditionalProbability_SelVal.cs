/*
 * Lets the user pick one row variable and one column variable, then turns the data sheet into
 * value pairs for the cross-table form. btnMove_Click moves names between lstVal and the two
 * target lists and refuses a second pick. btnOK_Click checks the picks, collects rows where both
 * values are present, and reads each variable's labels from the variable sheet. Only after all
 * public fields are filled does it open frm_CondProbCrossTable with this dialog and close.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using unvell.ReoGrid;

namespace Tongrami.HighSchoolStatistics
{
    /// <summary>
    /// 조건부확률 변수 선택. One row and one column variable are picked from the named columns;
    /// OK fills the members frm_CondProbCrossTable reads and opens it.
    /// </summary>
    public class frm_ConditionalProbability_SelVal : Form
    {
        #region ******* 컨트롤변수 선언부 *******
        private ListBox lstVal;
        public ListBox lstLineVal;
        public ListBox lstColumnVal;
        private Label lblVal;
        private Label lblLineVal;
        private Label lblColumnVal;
        private Button btnLineAdd;
        private Button btnLineDel;
        private Button btnColumnAdd;
        private Button btnColumnDel;
        private Button btnOK;
        private Button btnClose;
        #endregion ******* 컨트롤변수 선언부 *******

        #region ******* 변수 선언부 *******
        /// <summary>
        /// Supplies the data sheet, the variable sheet, the variable names and the message boxes
        /// used by every handler.
        /// </summary>
        public frm_Main frmmain = null;
        /// <summary>
        /// {row var index, column var index, row value, column value}, one per data row with both
        /// values filled.
        /// </summary>
        public List<string[]> myList = new List<string[]>();
        /// <summary>
        /// Value labels ("value:label/...") of the column and the row variable, "" when none.
        /// </summary>
        public string[] strValSub = null;
        /// <summary>
        /// Like strValSub, a one-element array built in btnOK_Click.
        /// </summary>
        public string[] strLineValSub = null;
        /// <summary>
        /// Data rows left out because the row or the column value is blank.
        /// </summary>
        public int nDropDataRowCnt = 0;
        #endregion ******* 변수 선언부 *******

        public frm_ConditionalProbability_SelVal(frm_Main main)
        {
            InitializeComponent();
            frmmain = main;

            // Fills lstVal once at construction, so variables added to the main form later do not
            // appear until the dialog is reopened.
            Statistics.Basic_Statistics_Sel_Val.AddVariables(frmmain, lstVal.Items, false);
        }

        /// <summary>
        /// The probability is worked out on a single table, so each list takes one variable.
        /// </summary>
        private void btnMove_Click(object sender, EventArgs e)
        {
            // The remove buttons are tested first, so taking a variable back is always allowed; an
            // add button only moves when its target list is still empty.
            if (sender == btnLineDel) Statistics.Basic_Statistics_Sel_Val.MoveItem(lstLineVal, lstVal);
            else if (sender == btnColumnDel) Statistics.Basic_Statistics_Sel_Val.MoveItem(lstColumnVal, lstVal);
            else if (sender == btnLineAdd && lstLineVal.Items.Count > 0)
                frmmain.MessageBoxShow("조건부확률", "행변수는 하나만 선택할 수 있습니다.");
            else if (sender == btnColumnAdd && lstColumnVal.Items.Count > 0)
                frmmain.MessageBoxShow("조건부확률", "열변수는 하나만 선택할 수 있습니다.");
            else Statistics.Basic_Statistics_Sel_Val.MoveItem(lstVal, sender == btnLineAdd ? lstLineVal : lstColumnVal);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstLineVal.Items.Count == 0)
            {
                frmmain.MessageBoxShow("조건부확률", "행변수를 선택해야 합니다.");
                return;
            }
            if (lstColumnVal.Items.Count == 0)
            {
                frmmain.MessageBoxShow("조건부확률", "열변수를 선택해야 합니다.");
                return;
            }

            Worksheet sheet = frmmain.rgc_Data.CurrentWorksheet;
            Worksheet vSheet = frmmain.rgc_Variable.CurrentWorksheet;
            // ColOf maps the picked list item to its column index on the data sheet; the same
            // index is later used as a row of the variable sheet.
            int nLineCol = Statistics.Basic_Statistics_Sel_Val.ColOf(lstLineVal.Items[0]);
            int nColumnCol = Statistics.Basic_Statistics_Sel_Val.ColOf(lstColumnVal.Items[0]);

            // Rows up to the last one holding either value are data rows; those with a blank
            // are left out and counted.
            int nLast = 0;
            // Starts at row 1, so row 0 is never read. nLast stays 0 when no row has either value,
            // which leaves myList empty. Example: values in rows 1–5, with row 3 missing its
            // column value → nLast = 5, one row dropped, four pairs kept.
            for (int r = 1; r < sheet.RowCount; r++)
            {
                if (Statistics.Basic_Statistics_Sel_Val.CellText(sheet, r, nLineCol) + Statistics.Basic_Statistics_Sel_Val.CellText(sheet, r, nColumnCol) != "")
                    nLast = r;
            }
            // Cleared here because an early return below leaves the dialog open, and a second OK
            // click must not add to the first click's pairs.
            myList.Clear();
            nDropDataRowCnt = 0;
            for (int r = 1; r <= nLast; r++)
            {
                string sLine = Statistics.Basic_Statistics_Sel_Val.CellText(sheet, r, nLineCol);
                string sColumn = Statistics.Basic_Statistics_Sel_Val.CellText(sheet, r, nColumnCol);
                if (sLine == "" || sColumn == "")
                    nDropDataRowCnt++;
                else
                    myList.Add(new string[] { "0", "0", sLine, sColumn });
            }
            // Every data row had a blank, so there is nothing to tabulate.
            if (myList.Count == 0)
            {
                frmmain.MessageBoxShow("조건부확률", "행변수와 열변수가 함께 입력된 데이터가 없습니다.");
                return;
            }

            // The variable sheet is read at the row matching the data column, and column 1 of that
            // row holds the label text.
            strLineValSub = new string[] { Statistics.Basic_Statistics_Sel_Val.CellText(vSheet, nLineCol, 1) };
            strValSub = new string[] { Statistics.Basic_Statistics_Sel_Val.CellText(vSheet, nColumnCol, 1) };

            // Created only after myList, nDropDataRowCnt and both label arrays are set, and shown
            // before this dialog closes itself.
            frm_CondProbCrossTable frm = new frm_CondProbCrossTable(this);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// All four arrow buttons share btnMove_Click, which tells them apart by sender; the dialog
        /// is TopMost.
        /// </summary>
        private void InitializeComponent()
        {
            this.lstVal = new System.Windows.Forms.ListBox();
            this.lstLineVal = new System.Windows.Forms.ListBox();
            this.lstColumnVal = new System.Windows.Forms.ListBox();
            this.lblVal = new System.Windows.Forms.Label();
            this.lblLineVal = new System.Windows.Forms.Label();
            this.lblColumnVal = new System.Windows.Forms.Label();
            this.btnLineAdd = new System.Windows.Forms.Button();
            this.btnLineDel = new System.Windows.Forms.Button();
            this.btnColumnAdd = new System.Windows.Forms.Button();
            this.btnColumnDel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblVal
            // 
            this.lblVal.Location = new System.Drawing.Point(12, 9);
            this.lblVal.Name = "lblVal";
            this.lblVal.Size = new System.Drawing.Size(150, 15);
            this.lblVal.Text = "변수";
            // 
            // lstVal
            // 
            this.lstVal.Location = new System.Drawing.Point(12, 27);
            this.lstVal.Name = "lstVal";
            this.lstVal.Size = new System.Drawing.Size(150, 172);
            this.lstVal.TabIndex = 0;
            // 
            // btnLineAdd
            // 
            this.btnLineAdd.Location = new System.Drawing.Point(172, 35);
            this.btnLineAdd.Name = "btnLineAdd";
            this.btnLineAdd.Size = new System.Drawing.Size(32, 25);
            this.btnLineAdd.TabIndex = 1;
            this.btnLineAdd.Text = "▶";
            this.btnLineAdd.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // btnLineDel
            // 
            this.btnLineDel.Location = new System.Drawing.Point(172, 65);
            this.btnLineDel.Name = "btnLineDel";
            this.btnLineDel.Size = new System.Drawing.Size(32, 25);
            this.btnLineDel.TabIndex = 2;
            this.btnLineDel.Text = "◀";
            this.btnLineDel.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // lblLineVal
            // 
            this.lblLineVal.Location = new System.Drawing.Point(214, 9);
            this.lblLineVal.Name = "lblLineVal";
            this.lblLineVal.Size = new System.Drawing.Size(150, 15);
            this.lblLineVal.Text = "행변수";
            // 
            // lstLineVal
            // 
            this.lstLineVal.Location = new System.Drawing.Point(214, 27);
            this.lstLineVal.Name = "lstLineVal";
            this.lstLineVal.Size = new System.Drawing.Size(150, 76);
            this.lstLineVal.TabIndex = 3;
            // 
            // btnColumnAdd
            // 
            this.btnColumnAdd.Location = new System.Drawing.Point(172, 134);
            this.btnColumnAdd.Name = "btnColumnAdd";
            this.btnColumnAdd.Size = new System.Drawing.Size(32, 25);
            this.btnColumnAdd.TabIndex = 4;
            this.btnColumnAdd.Text = "▶";
            this.btnColumnAdd.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // btnColumnDel
            // 
            this.btnColumnDel.Location = new System.Drawing.Point(172, 164);
            this.btnColumnDel.Name = "btnColumnDel";
            this.btnColumnDel.Size = new System.Drawing.Size(32, 25);
            this.btnColumnDel.TabIndex = 5;
            this.btnColumnDel.Text = "◀";
            this.btnColumnDel.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // lblColumnVal
            // 
            this.lblColumnVal.Location = new System.Drawing.Point(214, 108);
            this.lblColumnVal.Name = "lblColumnVal";
            this.lblColumnVal.Size = new System.Drawing.Size(150, 15);
            this.lblColumnVal.Text = "열변수";
            // 
            // lstColumnVal
            // 
            this.lstColumnVal.Location = new System.Drawing.Point(214, 126);
            this.lstColumnVal.Name = "lstColumnVal";
            this.lstColumnVal.Size = new System.Drawing.Size(150, 76);
            this.lstColumnVal.TabIndex = 6;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(208, 212);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 27);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "확인";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(289, 212);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "취소";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frm_ConditionalProbability_SelVal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(229, 234, 241);
            this.ClientSize = new System.Drawing.Size(378, 251);
            this.Controls.Add(this.lblVal);
            this.Controls.Add(this.lstVal);
            this.Controls.Add(this.btnLineAdd);
            this.Controls.Add(this.btnLineDel);
            this.Controls.Add(this.lblLineVal);
            this.Controls.Add(this.lstLineVal);
            this.Controls.Add(this.btnColumnAdd);
            this.Controls.Add(this.btnColumnDel);
            this.Controls.Add(this.lblColumnVal);
            this.Controls.Add(this.lstColumnVal);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_ConditionalProbability_SelVal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "조건부확률 - 변수 선택";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
