/*
 * Fills one column of the main form's current data worksheet with generated integers, then writes
 * a variable name into that column's row 0 and into the variable worksheet. The bRandom_Job flag
 * picks one of two modes: uniform integers over a row range and a value range, or values drawn
 * through CGauss from a mean and standard deviation for a row count starting at row 1. The
 * picture-box clicks set the flag, and TextBox_Visible swaps the matching input boxes and images.
 * The frm_Main constructor fills the combo box from the column headers, and btnOk_Click also
 * depends on it through frmmain.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using unvell.ReoGrid;

namespace Tongrami
{
    public partial class frm_Random_New : Form
    {
        private PictureBox pic_NormalDis;
        private PictureBox pic_Random;
        private ComboBox cbSel;
        private TextBox txtValName;
        private TextBox txtRowStart;
        private TextBox txtRowEnd;
        private TextBox txtDataStart;
        private TextBox txtDataEnd;
        private Button btnClose;
        private Button btnOk;
        private TextBox txtRowCount;
        private TextBox txtAverage;
        private TextBox txtStandard;

        /// <summary>
        /// true -> 랜덤자료생성
        /// false -> 정규분포
        /// </summary>
        private bool bRandom_Job = true;

        /// <summary>
        /// Supplies the data and variable worksheets and the message box. It stays null under the
        /// parameterless constructor, so DataCombo and btnOk_Click need the frm_Main constructor.
        /// </summary>
        private frm_Main frmmain = null;
        public frm_Random_New()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent must run first, since TextBox_Visible and DataCombo touch the
        /// controls it creates. The dialog opens in uniform mode.
        /// </summary>
        public frm_Random_New(frm_Main main)
        {
            InitializeComponent();
            frmmain = main;
            bRandom_Job = true;
            TextBox_Visible(bRandom_Job);
            DataCombo();
        }

        /// <summary>
        /// Reapplies the layout for the current mode when the form loads, so the shown boxes and
        /// images match bRandom_Job.
        /// </summary>
        private void frm_Random_New_Load(object sender, EventArgs e)
        {
            TextBox_Visible(bRandom_Job);
        }

        /// <summary>
        /// Adds one item per worksheet column, in column order, using each header's text.
        /// btnOk_Click later recovers the column index from that text, not from the item position.
        /// </summary>
        private void DataCombo()
        {
            Worksheet _working = frmmain.rgc_Data.CurrentWorksheet;
            for (int i = 0; i < _working.ColumnCount; i++)
            {
                string sHeader = _working.ColumnHeaders[i].Text.ToString();
                this.cbSel.Items.Add(sHeader);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Worksheet _workingdata = frmmain.rgc_Data.CurrentWorksheet;

            if (cbSel.Text == "")
            {
                frmmain.MessageBoxShow("랜덤자료생성", "열을 선택해 주세요.");
                return;
            }
            if (txtValName.Text == "")
            {
                frmmain.MessageBoxShow("랜덤자료생성", "변수명을 입력해 주세요.");
                return;
            }
            else
            {
                // Drops the header's first character and subtracts one to get the zero-based
                // column index: a header "X3" gives 3 - 1 = 2. This needs headers whose text after
                // the first character is a whole number.
                int idx = Convert.ToInt32(cbSel.SelectedItem.ToString().Substring(1)) - 1;

                // A single Random serves both modes; the normal mode hands it to CGauss.
                Random rd = new Random();
                Worksheet _workingvar;

                if (bRandom_Job)
                {
                    if (txtRowStart.Text == "" || txtRowEnd.Text == "")
                    {
                        frmmain.MessageBoxShow("랜덤자료생성", "행 범위를 입력해 주세요.");
                        return;
                    }
                    else
                    {
                        // The row range is inclusive: start 2 and end 5 give 5 - 2 + 1 = 4 rows.
                        // An end below the start gives zero or fewer rows, so the loop writes
                        // nothing.
                        int RowCount = Convert.ToInt32(txtRowEnd.Text) - Convert.ToInt32(txtRowStart.Text) + 1;
                        // Equal bounds are accepted and fill every row with that one value. A
                        // start above the end gets the same message as an empty box.
                        if (txtDataStart.Text == "" || txtDataEnd.Text == "" || Convert.ToInt32(txtDataStart.Text) > Convert.ToInt32(txtDataEnd.Text))
                        {
                            frmmain.MessageBoxShow("랜덤자료생성", "데이터 범위를 입력해 주세요.");
                            return;
                        }
                        for (int i = 0; i < RowCount; i++)
                        {
                            // The upper bound of Random.Next is exclusive, so the +1 makes DataEnd
                            // reachable: 1 to 6 calls Next(1, 7).
                            _workingdata.Cells[i + Convert.ToInt32(txtRowStart.Text), idx].Data = rd.Next(Convert.ToInt32(txtDataStart.Text), Convert.ToInt32(txtDataEnd.Text) + 1);
                        }
                    }
                }
                else if (!bRandom_Job)
                {
                    // The three inputs are checked in order, and only the first empty one is
                    // reported. The row and value range boxes are ignored in this mode.
                    if (txtRowCount.Text == "")
                    {
                        frmmain.MessageBoxShow("랜덤자료생성", "행 개수를 입력 하셔야 합니다.");
                        return;
                    }
                    if (txtAverage.Text == "")
                    {
                        frmmain.MessageBoxShow("랜덤자료생성", "평균 값을 입력 하셔야 합니다.");
                        return;
                    }
                    if (txtStandard.Text == "")
                    {
                        frmmain.MessageBoxShow("랜덤자료생성", "표준편차 값을 입력 하셔야 합니다.");
                        return;
                    }

                    // The mean and standard deviation are parsed as doubles and these boxes have
                    // no key filter, so decimal input is accepted here, unlike in the range boxes.
                    CGauss GS = new CGauss(rd, Convert.ToDouble(txtAverage.Text), Convert.ToDouble(txtStandard.Text));
                    int cnt = Convert.ToInt32(txtRowCount.Text);

                    for (int i = 0; i < cnt; i++)
                    {

                        // Convert.ToInt32 rounds each double to the nearest integer, with ties
                        // going to the even one: 2.5 becomes 2 and 3.5 becomes 4. Rows 1 through
                        // cnt are filled, which leaves row 0 for the name.
                        _workingdata.Cells[i+1, idx].Data = Convert.ToInt32(GS.Next2());

                    }
                }

                // Row 0 holds the variable name and data starts at row 1. The name is written
                // after the checks above, with the variable sheet, so an early return changes
                // neither. The variable sheet has one row per data column, so row idx matches
                // column idx. Column 0 holds the name and column 4 the type.
                _workingdata.Cells[0, idx].Data = txtValName.Text;
                _workingvar = frmmain.rgc_Variable.CurrentWorksheet;
                _workingvar.Cells[idx, 0].Data = txtValName.Text;
                _workingvar.Cells[idx, 4].Data = "연속형";

                // Reached only after every check passed. Each failed check returns earlier, with
                // the dialog still open and its inputs kept.
                this.Close();
            }
        }

        /// <summary>
        /// True shows the row and value range boxes, and false shows the count, mean and deviation
        /// boxes, which the designer places over the same spots. The two picture boxes swap checked
        /// and unchecked images so they act as a pair of radio buttons, and the background image
        /// changes with them.
        /// </summary>
        private void TextBox_Visible(bool Visible_Stat)
        {
            if (Visible_Stat)
            {
                txtRowStart.Visible = true;
                txtRowEnd.Visible = true;
                txtDataStart.Visible = true;
                txtDataEnd.Visible = true;
                txtRowCount.Visible = false;
                txtAverage.Visible = false;
                txtStandard.Visible = false;

                this.BackgroundImage = Properties.Resources.Random_1;
                pic_Random.Image = Properties.Resources.Check_True;
                pic_NormalDis.Image = Properties.Resources.Check_False;
            }
            else
            {
                txtRowStart.Visible = false;
                txtRowEnd.Visible = false;
                txtDataStart.Visible = false;
                txtDataEnd.Visible = false;
                txtRowCount.Visible = true;
                txtAverage.Visible = true;
                txtStandard.Visible = true;

                this.BackgroundImage = Properties.Resources.Random_2;
                pic_Random.Image = Properties.Resources.Check_False;
                pic_NormalDis.Image = Properties.Resources.Check_True;
            }
        }

        /// <summary>
        /// Allows only digits and backspace, so row numbers cannot be negative.
        /// </summary>
        private void txtRowStart_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != Convert.ToChar(Keys.Back)))
            {
                e.Handled = true;
            }
        }

        private void txtRowEnd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != Convert.ToChar(Keys.Back)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Also allows a minus sign, so a value bound can be negative, such as -5 to 5.
        /// </summary>
        private void txtDataStart_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != Convert.ToChar(Keys.Back)) && e.KeyChar != Convert.ToChar("-"))
            {
                e.Handled = true;
            }
        }

        private void txtDataEnd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != Convert.ToChar(Keys.Back)) && e.KeyChar != Convert.ToChar("-"))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Closes without writing anything to either worksheet.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Changing mode only sets the flag and layout. Values typed in the hidden boxes stay and
        /// are read again if the user switches back.
        /// </summary>
        private void pic_Random_Click(object sender, EventArgs e)
        {
            bRandom_Job = true;
            TextBox_Visible(bRandom_Job);
        }

        private void pic_NormalDis_Click(object sender, EventArgs e)
        {
            bRandom_Job = false;
            TextBox_Visible(bRandom_Job);
        }
    }
}
