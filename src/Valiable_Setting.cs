using System;
using System.Collections.Generic;
using System.Windows.Forms;
using unvell.ReoGrid;

namespace Tongrami
{
    /// <summary>
    /// 변수설정: the name, description, measurement level, type and value labels of one variable.
    /// The caller fills the boxes and the value grid (value | colour | label); OK writes them back
    /// to variable row iSelRow and to row 0 of the data grid, Cancel leaves both grids alone.
    /// </summary>
    public partial class Valiable_Setting : Form
    {
        /// <summary>The variable's row in the variable grid, which is its column in the data grid.</summary>
        public int iSelRow;
        // frm_Main's own label and colour lists, handed over by the callers; nothing here needs them.
        public List<string> lstValueName;
        public List<string> lstValueColor;

        private frm_Main frmmain = null;

        public Valiable_Setting(frm_Main main)
        {
            InitializeComponent();
            frmmain = main;
            // Enter after a label moves on to the next value's label.
            ReoValueName.CurrentWorksheet.SelectionForwardDirection = SelectionForwardDirection.Down;
        }

        private void Valiable_Setting_Load(object sender, EventArgs e)
        {
            // The callers set the stored type as text; a variable with no type yet is 연속형.
            if (comboBox1.SelectedIndex < 0)
            {
                comboBox1.SelectedIndex = 0;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string sName = textBox1.Text.Trim();
            if (sName == "")
            {
                frmmain.MessageBoxShow("변수설정", "변수명을 입력해 주세요.");
                return;
            }

            // Labels of the rows that have one, joined as "value:label/value:label".
            Worksheet ws = ReoValueName.CurrentWorksheet;
            string sLabels = "";
            string sAll = sName + textBox3.Text + textBox4.Text;
            for (int i = 0; i < ws.RowCount; i++)
            {
                object oValue = ws.Cells[i, 0].Data;
                object oLabel = ws.Cells[i, 2].Data;
                if (oValue == null || oValue.ToString() == "" || oLabel == null || oLabel.ToString().Trim() == "")
                {
                    continue;
                }
                sAll += oValue.ToString() + oLabel.ToString();
                sLabels += (sLabels == "" ? "" : "/") + oValue.ToString() + ":" + oLabel.ToString().Trim();
            }

            // The label text splits on ':' and '/', and the saved files split on ',' and drop brackets.
            if (sAll.IndexOfAny(",:/[]".ToCharArray()) != -1)
            {
                frmmain.MessageBoxShow("변수설정", "변수명, 변수설명, 측정수준, 변숫값명에는\r\n, : / [ ] 를 쓸 수 없습니다.");
                return;
            }

            Worksheet wsData = frmmain.rgc_Data.CurrentWorksheet;
            Worksheet wsVar = frmmain.rgc_Variable.CurrentWorksheet;

            wsData.Cells[0, iSelRow].Data = sName;
            wsData.Cells[0, iSelRow].Style.Bold = true;
            wsData.Cells[0, iSelRow].Style.FontSize = (float)9.0;

            wsVar.Cells[iSelRow, 0].Data = sName;
            wsVar.Cells[iSelRow, 0].Style.Bold = true;
            wsVar.Cells[iSelRow, 1].Data = sLabels == "" ? null : sLabels;
            wsVar.Cells[iSelRow, 2].Data = textBox3.Text.Trim();
            wsVar.Cells[iSelRow, 3].Data = textBox4.Text.Trim();
            wsVar.Cells[iSelRow, 4].Data = comboBox1.Text;
            for (int j = 0; j < 5; j++)
            {
                wsVar.Cells[iSelRow, j].Style.FontSize = (float)9.0;
            }
            if (sLabels != "")
            {
                wsVar.AutoFitColumnWidth(1, false);
            }

            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
