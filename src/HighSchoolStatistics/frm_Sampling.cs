/*
 * Draws a sample of size n from the non-empty cells of one chosen worksheet column, with or
 * without replacement, and lists each draw's order, row and value. The constructor fills the
 * column list. btnRun_Click checks the column, the sample size and the mode, then draws with the
 * form's single Random and writes a summary to lblInfo and the draws to lvResult.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Tongrami.HighSchoolStatistics
{
    /// <summary>
    /// 복원/비복원추출: 고른 열의 값(모집단)에서 크기 n인 표본을 복원 또는 비복원으로 뽑아 보인다.
    /// </summary>
    public class frm_Sampling : Form
    {
        private const string Title = "복원/비복원추출";
        private frm_Main frmmain = null;
        /// <summary>
        /// One generator lives as long as the form, so repeated clicks continue a single random
        /// sequence.
        /// </summary>
        private Random rnd = new Random();

        private Label lblVar;
        private ComboBox cboVar;
        private Label lblN;
        private TextBox txtN;
        private RadioButton rdoWith;
        private RadioButton rdoWithout;
        private Button btnRun;
        private Button btnClose;
        private Label lblInfo;
        private ListView lvResult;

        public frm_Sampling(frm_Main main)
        {
            InitializeComponent();
            frmmain = main;
            HsCommon.FillColumns(frmmain, cboVar, false);
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            int col = HsCommon.Column(cboVar);
            if (col < 0)
            {
                frmmain.MessageBoxShow(Title, "변수를 선택해야 합니다.");
                return;
            }
            // 모집단: 빈 셀을 뺀 행들 (행 번호와 값)
            List<int> rows = new List<int>();
            // Scanning starts at row 1, so row 0 is never part of the population.
            for (int r = 1; r < frmmain.rgc_Data.CurrentWorksheet.RowCount; r++)
                if (HsCommon.Cell(frmmain, r, col) != "") rows.Add(r);
            if (rows.Count == 0)
            {
                frmmain.MessageBoxShow(Title, cboVar.Text + "에 자료가 없습니다.");
                return;
            }
            double n;
            if (!HsCommon.Num(frmmain, Title, txtN, v => v >= 1 && v <= 10000 && HsCommon.IsInt(v),
                "표본의 크기에 1 이상 10000 이하의 정수를 입력해야 합니다.", out n)) return;
            // Without replacement each row can be drawn only once, so an n above N is rejected.
            // With replacement any n up to 10000 is allowed.
            if (rdoWithout.Checked && n > rows.Count)
            {
                frmmain.MessageBoxShow(Title, "비복원추출에서는 표본의 크기가 모집단의 크기(" + rows.Count + ")보다 클 수 없습니다.");
                return;
            }

            // 복원: 매번 모집단 전체에서 하나씩. 비복원: 뽑은 행을 앞으로 옮겨 다시 뽑지 않는다.
            List<string[]> sample = new List<string[]>();
            for (int i = 0; i < n; i++)
            {
                // Without replacement this is a partial Fisher–Yates shuffle: k comes from the
                // undrawn tail [i, N), and the swap moves the drawn row into slot i. For rows
                // [3,5,8], i=0 with k=2 draws row 8 and leaves [8,5,3]; i=1 then picks only from 5
                // and 3.
                int k = rdoWith.Checked ? rnd.Next(rows.Count) : rnd.Next(i, rows.Count);
                int r = rows[k];
                if (rdoWithout.Checked)
                {
                    rows[k] = rows[i];
                    rows[i] = r;
                }
                sample.Add(new[] { (i + 1).ToString(), r.ToString(), HsCommon.Cell(frmmain, r, col) });
            }
            lblInfo.Text = "모집단의 크기 N = " + rows.Count + "\r\n표본의 크기 n = " + n + "\r\n" + (rdoWith.Checked ? rdoWith.Text : rdoWithout.Text);
            HsCommon.Table(lvResult, new[] { "번호", "행", "값" }, sample);
        }

        /// <summary>
        /// Enter runs the draw through AcceptButton. Esc presses btnClose, whose
        /// DialogResult.Cancel closes the form when it is shown modally.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblVar = new Label();
            this.cboVar = new ComboBox();
            this.lblN = new Label();
            this.txtN = new TextBox();
            this.rdoWith = new RadioButton();
            this.rdoWithout = new RadioButton();
            this.btnRun = new Button();
            this.btnClose = new Button();
            this.lblInfo = new Label();
            this.lvResult = new ListView();
            this.SuspendLayout();
            // 
            // lblVar
            // 
            this.lblVar.Location = new Point(12, 18);
            this.lblVar.Name = "lblVar";
            this.lblVar.Size = new Size(90, 20);
            this.lblVar.Text = "변수";
            // 
            // cboVar
            // 
            this.cboVar.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboVar.Location = new Point(110, 15);
            this.cboVar.Name = "cboVar";
            this.cboVar.Size = new Size(150, 23);
            // 
            // lblN
            // 
            this.lblN.Location = new Point(12, 50);
            this.lblN.Name = "lblN";
            this.lblN.Size = new Size(90, 20);
            this.lblN.Text = "표본의 크기";
            // 
            // txtN
            // 
            this.txtN.Location = new Point(110, 47);
            this.txtN.Name = "txtN";
            this.txtN.Size = new Size(150, 23);
            this.txtN.Text = "5";
            // 
            // rdoWith
            // 
            this.rdoWith.Checked = true;
            this.rdoWith.Location = new Point(12, 80);
            this.rdoWith.Name = "rdoWith";
            this.rdoWith.Size = new Size(95, 24);
            this.rdoWith.Text = "복원추출";
            // 
            // rdoWithout
            // 
            this.rdoWithout.Location = new Point(110, 80);
            this.rdoWithout.Name = "rdoWithout";
            this.rdoWithout.Size = new Size(150, 24);
            this.rdoWithout.Text = "비복원추출";
            // 
            // btnRun
            // 
            this.btnRun.Location = new Point(12, 112);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new Size(120, 30);
            this.btnRun.Text = "추출";
            this.btnRun.Click += new EventHandler(this.btnRun_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(140, 112);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(120, 30);
            this.btnClose.Text = "닫기";
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new Point(12, 155);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(248, 60);
            // 
            // lvResult
            // 
            this.lvResult.FullRowSelect = true;
            this.lvResult.GridLines = true;
            this.lvResult.Location = new Point(276, 15);
            this.lvResult.Name = "lvResult";
            this.lvResult.Size = new Size(272, 370);
            this.lvResult.View = View.Details;
            // 
            // frm_Sampling
            // 
            this.AcceptButton = this.btnRun;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(560, 400);
            this.Controls.Add(this.lblVar);
            this.Controls.Add(this.cboVar);
            this.Controls.Add(this.lblN);
            this.Controls.Add(this.txtN);
            this.Controls.Add(this.rdoWith);
            this.Controls.Add(this.rdoWithout);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lvResult);
            this.Font = new Font(HsCommon.FontName, 9F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Sampling";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Title;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
