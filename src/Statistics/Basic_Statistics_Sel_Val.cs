/*
 * Collects the variable choices for the basic statistics report from the main window's data grid,
 * whose row 0 holds the names, and its variable grid, whose row n describes data column n. The
 * constructor lists the named columns, and the arrow buttons move "V{n}:{name}" items between the
 * lists. OK then checks the analysis columns, copies their cells and builds the grouped records.
 * ColOf turns an item back into its column, so the item text and the grid columns must stay in
 * step. Cross_Table_Sel_Val reuses the static helpers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using unvell.ReoGrid;

namespace Tongrami.Statistics
{
    /// <summary>
    /// 기초통계량 변수 선택. Analysis variables (numbers only) and at most one group variable are
    /// picked from the named columns; OK fills the members Basic_Statistics reads and opens it.
    /// </summary>
    public class Basic_Statistics_Sel_Val : Form
    {
        #region ******* 컨트롤변수 선언부 *******
        private ListBox lstVal;
        public ListBox lstAnaVal;
        public ListBox lstGroupVal;
        private Label lblVal;
        private Label lblAnaVal;
        private Label lblGroupVal;
        private Button btnAnaAdd;
        private Button btnAnaDel;
        private Button btnGroupAdd;
        private Button btnGroupDel;
        private Button btnOK;
        private Button btnClose;
        #endregion ******* 컨트롤변수 선언부 *******

        #region ******* 변수 선언부 *******
        private frm_Main frmmain = null;
        /// <summary>
        /// Number of data rows: rows 1..iCount of the data grid, the last one holding a value of
        /// a chosen variable.
        /// </summary>
        public int iCount = 0;
        /// <summary>
        /// [analysis variable, row - 1]: the cell text, "" for a blank.
        /// </summary>
        public string[,] strArray = null;
        /// <summary>
        /// {group variable index, category}, one per row whose group value and every analysis
        /// value are filled; these rows give the categories of the grouped tables.
        /// </summary>
        public List<string[]> strGroupArray = new List<string[]>();
        /// <summary>
        /// {group variable index, analysis variable index, value, category}. A value goes in
        /// when it and its row's group value are filled.
        /// </summary>
        public List<string[]> myListArray = new List<string[]>();
        /// <summary>
        /// Value labels ("value:label/...") of each group variable, "" when none.
        /// </summary>
        public string[] strValSub = null;
        #endregion ******* 변수 선언부 *******

        public Basic_Statistics_Sel_Val(frm_Main main)
        {
            InitializeComponent();
            frmmain = main;

            // false: text-typed columns are listed too, because OK rejects non-numeric analysis
            // values itself.
            AddVariables(frmmain, lstVal.Items, false);
        }

        /// <summary>
        /// Lists the data grid's named variables as "V{n}:{name}"; with bNumeric the columns
        /// typed "문자형" are left out. The other selection dialogs use it too.
        /// </summary>
        internal static void AddVariables(frm_Main main, IList items, bool bNumeric)
        {
            // Type text for data column i sits in row i, column 4 of the variable sheet.
            Worksheet sheet = main.rgc_Data.CurrentWorksheet;
            Worksheet vSheet = main.rgc_Variable.CurrentWorksheet;
            for (int i = 0; i < sheet.ColumnCount; i++)
            {
                // Unnamed columns are skipped, so numbering can have gaps: names only in columns 0
                // and 2 give "V1:..." and "V3:...".
                if (CellText(sheet, 0, i) != "" && !(bNumeric && CellText(vSheet, i, 4) == "문자형"))
                {
                    items.Add("V" + (i + 1).ToString() + ":" + CellText(sheet, 0, i));
                }
            }
        }

        internal static string CellText(Worksheet sheet, int row, int col)
        {
            // Null counts as blank, and trimming makes whitespace-only cells blank too; callers
            // treat "" as a missing value.
            object data = sheet.Cells[row, col].Data;
            return data == null ? "" : data.ToString().Trim();
        }

        /// <summary>
        /// "V3:키" -> data column 2.
        /// </summary>
        internal static int ColOf(object item)
        {
            // Only the text before the first ':' is parsed, so a name holding ':' still maps back;
            // 'V' is dropped and 1 subtracted.
            return Convert.ToInt32(item.ToString().Split(':')[0].Substring(1)) - 1;
        }

        internal static void MoveItem(ListBox from, ListBox to)
        {
            // With nothing selected the click does nothing; otherwise the item is appended to the
            // target before leaving the source.
            if (from.SelectedItem == null)
                return;
            to.Items.Add(from.SelectedItem);
            from.Items.Remove(from.SelectedItem);
        }

        private void btnMove_Click(object sender, EventArgs e)
        {
            // The last branch can only be btnGroupAdd; it refuses a second item, so these buttons
            // keep at most one group variable.
            if (sender == btnAnaAdd) MoveItem(lstVal, lstAnaVal);
            else if (sender == btnAnaDel) MoveItem(lstAnaVal, lstVal);
            else if (sender == btnGroupDel) MoveItem(lstGroupVal, lstVal);
            else if (lstGroupVal.Items.Count > 0)
                frmmain.MessageBoxShow("기초 통계량", "그룹변수는 하나만 선택할 수 있습니다.");
            else MoveItem(lstVal, lstGroupVal);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstAnaVal.Items.Count == 0)
            {
                frmmain.MessageBoxShow("기초 통계량", "분석변수를 선택해야 합니다.");
                return;
            }

            Worksheet sheet = frmmain.rgc_Data.CurrentWorksheet;
            Worksheet vSheet = frmmain.rgc_Variable.CurrentWorksheet;
            int nAna = lstAnaVal.Items.Count;
            double dValue;

            // Every analysis variable needs at least one value, and only numbers.
            iCount = 0;
            // Row 0 holds names, so scanning starts at row 1; values in rows 2 and 5 give nLast 5,
            // and iCount is the largest nLast.
            for (int j = 0; j < nAna; j++)
            {
                int nLast = 0;
                for (int r = 1; r < sheet.RowCount; r++)
                {
                    string sValue = CellText(sheet, r, ColOf(lstAnaVal.Items[j]));
                    if (sValue == "")
                        continue;
                    // TryParse uses the current culture's number format; the first bad cell stops
                    // OK and names the variable.
                    if (!double.TryParse(sValue, out dValue))
                    {
                        frmmain.MessageBoxShow("기초 통계량", lstAnaVal.Items[j].ToString() + " 변수에 숫자가 아닌 값이 있습니다.");
                        return;
                    }
                    nLast = r;
                }
                if (nLast == 0)
                {
                    frmmain.MessageBoxShow("기초 통계량", lstAnaVal.Items[j].ToString() + " 변수에 데이터가 없습니다.");
                    return;
                }
                iCount = Math.Max(iCount, nLast);
            }

            // Shorter columns are padded with "" up to iCount, so strArray[j, r - 1] is data row r
            // for every variable.
            strArray = new string[nAna, iCount];
            for (int j = 0; j < nAna; j++)
                for (int r = 1; r <= iCount; r++)
                    strArray[j, r - 1] = CellText(sheet, r, ColOf(lstAnaVal.Items[j]));

            strGroupArray.Clear();
            myListArray.Clear();
            strValSub = new string[lstGroupVal.Items.Count];
            for (int g = 0; g < lstGroupVal.Items.Count; g++)
            {
                int nGroupCol = ColOf(lstGroupVal.Items[g]);
                // Labels come from variable-grid row nGroupCol, column 1.
                strValSub[g] = CellText(vSheet, nGroupCol, 1);
                for (int r = 1; r <= iCount; r++)
                {
                    string sCategory = CellText(sheet, r, nGroupCol);
                    bool bFilled = sCategory != "";
                    for (int j = 0; j < nAna; j++)
                        bFilled = bFilled && strArray[j, r - 1] != "";
                    // Category "1" with A="3" and B="" adds no category entry here but still adds
                    // {0, 0, "3", "1"} below.
                    if (bFilled)
                        strGroupArray.Add(new string[] { g.ToString(), sCategory });
                    for (int j = 0; j < nAna; j++)
                        if (sCategory != "" && strArray[j, r - 1] != "")
                            myListArray.Add(new string[] { g.ToString(), j.ToString(), strArray[j, r - 1], sCategory });
                }
            }
            // Without a group variable both lists stay empty and this check is skipped.
            if (lstGroupVal.Items.Count > 0 && strGroupArray.Count == 0)
            {
                frmmain.MessageBoxShow("기초 통계량", "그룹변수와 분석변수가 함께 입력된 데이터가 없습니다.");
                return;
            }

            // The report form is given this dialog only after every public member is filled.
            Basic_Statistics frm = new Basic_Statistics(this);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// All four arrow buttons share btnMove_Click, which tells them apart by sender.
        /// </summary>
        private void InitializeComponent()
        {
            this.lstVal = new System.Windows.Forms.ListBox();
            this.lstAnaVal = new System.Windows.Forms.ListBox();
            this.lstGroupVal = new System.Windows.Forms.ListBox();
            this.lblVal = new System.Windows.Forms.Label();
            this.lblAnaVal = new System.Windows.Forms.Label();
            this.lblGroupVal = new System.Windows.Forms.Label();
            this.btnAnaAdd = new System.Windows.Forms.Button();
            this.btnAnaDel = new System.Windows.Forms.Button();
            this.btnGroupAdd = new System.Windows.Forms.Button();
            this.btnGroupDel = new System.Windows.Forms.Button();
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
            this.lstVal.Size = new System.Drawing.Size(150, 220);
            this.lstVal.TabIndex = 0;
            // 
            // btnAnaAdd
            // 
            this.btnAnaAdd.Location = new System.Drawing.Point(172, 50);
            this.btnAnaAdd.Name = "btnAnaAdd";
            this.btnAnaAdd.Size = new System.Drawing.Size(32, 25);
            this.btnAnaAdd.TabIndex = 1;
            this.btnAnaAdd.Text = "▶";
            this.btnAnaAdd.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // btnAnaDel
            // 
            this.btnAnaDel.Location = new System.Drawing.Point(172, 80);
            this.btnAnaDel.Name = "btnAnaDel";
            this.btnAnaDel.Size = new System.Drawing.Size(32, 25);
            this.btnAnaDel.TabIndex = 2;
            this.btnAnaDel.Text = "◀";
            this.btnAnaDel.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // lblAnaVal
            // 
            this.lblAnaVal.Location = new System.Drawing.Point(214, 9);
            this.lblAnaVal.Name = "lblAnaVal";
            this.lblAnaVal.Size = new System.Drawing.Size(150, 15);
            this.lblAnaVal.Text = "분석변수";
            // 
            // lstAnaVal
            // 
            this.lstAnaVal.Location = new System.Drawing.Point(214, 27);
            this.lstAnaVal.Name = "lstAnaVal";
            this.lstAnaVal.Size = new System.Drawing.Size(150, 124);
            this.lstAnaVal.TabIndex = 3;
            // 
            // btnGroupAdd
            // 
            this.btnGroupAdd.Location = new System.Drawing.Point(172, 180);
            this.btnGroupAdd.Name = "btnGroupAdd";
            this.btnGroupAdd.Size = new System.Drawing.Size(32, 25);
            this.btnGroupAdd.TabIndex = 4;
            this.btnGroupAdd.Text = "▶";
            this.btnGroupAdd.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // btnGroupDel
            // 
            this.btnGroupDel.Location = new System.Drawing.Point(172, 210);
            this.btnGroupDel.Name = "btnGroupDel";
            this.btnGroupDel.Size = new System.Drawing.Size(32, 25);
            this.btnGroupDel.TabIndex = 5;
            this.btnGroupDel.Text = "◀";
            this.btnGroupDel.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // lblGroupVal
            // 
            this.lblGroupVal.Location = new System.Drawing.Point(214, 160);
            this.lblGroupVal.Name = "lblGroupVal";
            this.lblGroupVal.Size = new System.Drawing.Size(150, 15);
            this.lblGroupVal.Text = "그룹변수";
            // 
            // lstGroupVal
            // 
            this.lstGroupVal.Location = new System.Drawing.Point(214, 178);
            this.lstGroupVal.Name = "lstGroupVal";
            this.lstGroupVal.Size = new System.Drawing.Size(150, 69);
            this.lstGroupVal.TabIndex = 6;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(208, 258);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 27);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "확인";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(289, 258);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "취소";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Basic_Statistics_Sel_Val
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(229, 234, 241);
            this.ClientSize = new System.Drawing.Size(378, 297);
            this.Controls.Add(this.lblVal);
            this.Controls.Add(this.lstVal);
            this.Controls.Add(this.btnAnaAdd);
            this.Controls.Add(this.btnAnaDel);
            this.Controls.Add(this.lblAnaVal);
            this.Controls.Add(this.lstAnaVal);
            this.Controls.Add(this.btnGroupAdd);
            this.Controls.Add(this.btnGroupDel);
            this.Controls.Add(this.lblGroupVal);
            this.Controls.Add(this.lstGroupVal);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Basic_Statistics_Sel_Val";
            this.Text = "기초통계량 - 변수 선택";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
