/*
 * Collects the variables for the cross table from the main window's data grid, using the list,
 * move and cell helpers of Basic_Statistics_Sel_Val. Arrow buttons move items among the available,
 * row, column and group lists. OK checks the choice, then scans the data rows once per row/column
 * pair, keeping rows whose chosen cells are all filled and counting the rest up to the last used
 * row. Value labels are read only once a record is kept, and Cross_Table is then opened with this
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using unvell.ReoGrid;

namespace Tongrami.Statistics
{
    /// <summary>
    /// 교차표 변수 선택. Row and column variables and at most one group variable are picked from
    /// the named columns; OK fills the members Cross_Table reads and opens it.
    /// </summary>
    public class Cross_Table_Sel_Val : Form
    {
        #region ******* 컨트롤변수 선언부 *******
        private ListBox lstVal;
        public ListBox lstLineVal;
        public ListBox lstColumnVal;
        public ListBox lstGroupVal;
        private Label lblVal;
        private Label lblLineVal;
        private Label lblColumnVal;
        private Label lblGroupVal;
        private Button btnLineAdd;
        private Button btnLineDel;
        private Button btnColumnAdd;
        private Button btnColumnDel;
        private Button btnGroupAdd;
        private Button btnGroupDel;
        private Button btnOK;
        private Button btnClose;
        #endregion ******* 컨트롤변수 선언부 *******

        #region ******* 변수 선언부 *******
        /// <summary>
        /// Main window whose data and variable grids every handler reads.
        /// </summary>
        private frm_Main frmmain = null;
        /// <summary>
        /// One record per data row whose chosen values are all filled, for every row/column
        /// variable pair: {row var index, column var index, row value, column value}; with a group
        /// variable {row var index, column var index, group var index, row value, column value,
        /// group value}.
        /// </summary>
        public List<string[]> myList = new List<string[]>();
        /// <summary>
        /// Value labels ("value:label/...") of each column, row and group variable, "" when none.
        /// </summary>
        public string[] strValSub = null;
        public string[] strLineValSub = null;
        public string[] strGroupValSub = null;
        /// <summary>
        /// [row var index, column var index]: data rows left out because a chosen value is blank,
        /// up to the last row holding one of them.
        /// </summary>
        public int[,] nDropDataRowCnt = null;
        #endregion ******* 변수 선언부 *******

        public Cross_Table_Sel_Val(frm_Main main)
        {
            InitializeComponent();
            frmmain = main;

            Basic_Statistics_Sel_Val.AddVariables(frmmain, lstVal.Items, false);
        }

        private void btnMove_Click(object sender, EventArgs e)
        {
            // The final branch can only be btnGroupAdd; it refuses a second item, so these buttons
            // keep at most one group variable.
            if (sender == btnLineAdd) Basic_Statistics_Sel_Val.MoveItem(lstVal, lstLineVal);
            else if (sender == btnLineDel) Basic_Statistics_Sel_Val.MoveItem(lstLineVal, lstVal);
            else if (sender == btnColumnAdd) Basic_Statistics_Sel_Val.MoveItem(lstVal, lstColumnVal);
            else if (sender == btnColumnDel) Basic_Statistics_Sel_Val.MoveItem(lstColumnVal, lstVal);
            else if (sender == btnGroupDel) Basic_Statistics_Sel_Val.MoveItem(lstGroupVal, lstVal);
            else if (lstGroupVal.Items.Count > 0)
                frmmain.MessageBoxShow("교차표", "그룹변수는 하나만 선택할 수 있습니다.");
            else Basic_Statistics_Sel_Val.MoveItem(lstVal, lstGroupVal);
        }

        /// <summary>
        /// Value labels of each variable in the list, from variable-grid column 1.
        /// </summary>
        private string[] ValueLabels(ListBox lst)
        {
            // The variable-grid row is the data column from ColOf; an empty list gives an empty
            // array, as strGroupValSub does without a group.
            string[] labels = new string[lst.Items.Count];
            for (int i = 0; i < labels.Length; i++)
                labels[i] = Basic_Statistics_Sel_Val.CellText(frmmain.rgc_Variable.CurrentWorksheet, Basic_Statistics_Sel_Val.ColOf(lst.Items[i]), 1);
            return labels;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstLineVal.Items.Count == 0)
            {
                frmmain.MessageBoxShow("교차표", "행변수를 선택해야 합니다.");
                return;
            }
            if (lstColumnVal.Items.Count == 0)
            {
                frmmain.MessageBoxShow("교차표", "열변수를 선택해야 합니다.");
                return;
            }
            // The grouped tables are drawn for a single row/column pair.
            bool bGroup = lstGroupVal.Items.Count > 0;
            if (bGroup && (lstLineVal.Items.Count > 1 || lstColumnVal.Items.Count > 1))
            {
                frmmain.MessageBoxShow("교차표", "그룹변수를 선택하면 행변수와 열변수는 하나씩만 선택할 수 있습니다.");
                return;
            }

            Worksheet sheet = frmmain.rgc_Data.CurrentWorksheet;
            myList.Clear();
            // Two row and three column variables give a 2 by 3 array and six scans of the data.
            nDropDataRowCnt = new int[lstLineVal.Items.Count, lstColumnVal.Items.Count];
            for (int k = 0; k < lstLineVal.Items.Count; k++)
            {
                for (int j = 0; j < lstColumnVal.Items.Count; j++)
                {
                    // nKept marks where this pair's records start, so myList.Count - nKept is the
                    // number kept for the pair.
                    int nLast = 0, nKept = myList.Count;
                    for (int r = 1; r < sheet.RowCount; r++)
                    {
                        string sLine = Basic_Statistics_Sel_Val.CellText(sheet, r, Basic_Statistics_Sel_Val.ColOf(lstLineVal.Items[k]));
                        string sColumn = Basic_Statistics_Sel_Val.CellText(sheet, r, Basic_Statistics_Sel_Val.ColOf(lstColumnVal.Items[j]));
                        // Without a group sGroup is "-", never blank, so it passes the blank test
                        // below.
                        string sGroup = bGroup ? Basic_Statistics_Sel_Val.CellText(sheet, r, Basic_Statistics_Sel_Val.ColOf(lstGroupVal.Items[0])) : "-";
                        // bGroup is needed here because "-" would otherwise mark every row as
                        // used; one filled chosen cell makes a row used.
                        if (sLine != "" || sColumn != "" || (bGroup && sGroup != ""))
                            nLast = r;
                        if (sLine == "" || sColumn == "" || sGroup == "")
                            continue;
                        if (bGroup)
                            myList.Add(new string[] { k.ToString(), j.ToString(), "0", sLine, sColumn, sGroup });
                        else
                            myList.Add(new string[] { k.ToString(), j.ToString(), sLine, sColumn });
                    }
                    // Last used row 10 with 7 complete rows gives 3 dropped, wholly blank rows
                    // before row 10 included.
                    nDropDataRowCnt[k, j] = nLast - (myList.Count - nKept);
                }
            }
            // Reached only when no pair kept any row.
            if (myList.Count == 0)
            {
                frmmain.MessageBoxShow("교차표", "선택한 변수들이 함께 입력된 데이터가 없습니다.");
                return;
            }

            // Read after the checks, so a failed OK leaves the previous label arrays.
            strLineValSub = ValueLabels(lstLineVal);
            strValSub = ValueLabels(lstColumnVal);
            strGroupValSub = ValueLabels(lstGroupVal);

            Cross_Table frm = new Cross_Table(this);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// All six arrow buttons share btnMove_Click, which tells them apart by sender.
        /// </summary>
        private void InitializeComponent()
        {
            this.lstVal = new System.Windows.Forms.ListBox();
            this.lstLineVal = new System.Windows.Forms.ListBox();
            this.lstColumnVal = new System.Windows.Forms.ListBox();
            this.lstGroupVal = new System.Windows.Forms.ListBox();
            this.lblVal = new System.Windows.Forms.Label();
            this.lblLineVal = new System.Windows.Forms.Label();
            this.lblColumnVal = new System.Windows.Forms.Label();
            this.lblGroupVal = new System.Windows.Forms.Label();
            this.btnLineAdd = new System.Windows.Forms.Button();
            this.btnLineDel = new System.Windows.Forms.Button();
            this.btnColumnAdd = new System.Windows.Forms.Button();
            this.btnColumnDel = new System.Windows.Forms.Button();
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
            this.lstVal.Size = new System.Drawing.Size(150, 268);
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
            // btnGroupAdd
            // 
            this.btnGroupAdd.Location = new System.Drawing.Point(172, 233);
            this.btnGroupAdd.Name = "btnGroupAdd";
            this.btnGroupAdd.Size = new System.Drawing.Size(32, 25);
            this.btnGroupAdd.TabIndex = 7;
            this.btnGroupAdd.Text = "▶";
            this.btnGroupAdd.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // btnGroupDel
            // 
            this.btnGroupDel.Location = new System.Drawing.Point(172, 263);
            this.btnGroupDel.Name = "btnGroupDel";
            this.btnGroupDel.Size = new System.Drawing.Size(32, 25);
            this.btnGroupDel.TabIndex = 8;
            this.btnGroupDel.Text = "◀";
            this.btnGroupDel.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // lblGroupVal
            // 
            this.lblGroupVal.Location = new System.Drawing.Point(214, 207);
            this.lblGroupVal.Name = "lblGroupVal";
            this.lblGroupVal.Size = new System.Drawing.Size(150, 15);
            this.lblGroupVal.Text = "그룹변수";
            // 
            // lstGroupVal
            // 
            this.lstGroupVal.Location = new System.Drawing.Point(214, 225);
            this.lstGroupVal.Name = "lstGroupVal";
            this.lstGroupVal.Size = new System.Drawing.Size(150, 70);
            this.lstGroupVal.TabIndex = 9;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(208, 306);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 27);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "확인";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(289, 306);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "취소";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Cross_Table_Sel_Val
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(229, 234, 241);
            this.ClientSize = new System.Drawing.Size(378, 345);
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
            this.Controls.Add(this.btnGroupAdd);
            this.Controls.Add(this.btnGroupDel);
            this.Controls.Add(this.lblGroupVal);
            this.Controls.Add(this.lstGroupVal);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Cross_Table_Sel_Val";
            this.Text = "교차표 - 변수 선택";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
