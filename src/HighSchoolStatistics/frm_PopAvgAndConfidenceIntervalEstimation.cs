/*
 * Computes a confidence interval for a population mean from either a chosen numeric column or a
 * typed mean, standard deviation and n. The constructor fills the variable and level lists and
 * sets up the two source radio buttons. btnRun_Click gathers mean, sd and n from whichever source
 * is checked and takes z from the chosen level. It then writes the inputs, the standard error and
 * both interval bounds into lvResult.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Tongrami.HighSchoolStatistics
{
    /// <summary>
    /// 모평균의 추정: 자료의 변수(또는 입력한 표본평균, 표준편차, n)로 신뢰도 90, 95, 99%의
    /// 모평균 신뢰구간 x̄ ± z(α/2)·s/√n을 구한다.
    /// </summary>
    public class frm_PopAvgAndConfidenceIntervalEstimation : Form
    {
        private const string Title = "모평균의 추정";
        private frm_Main frmmain = null;

        private RadioButton rdoData;
        private ComboBox cboVar;
        private RadioButton rdoInput;
        private Label lblMean;
        private TextBox txtMean;
        private Label lblSD;
        private TextBox txtSD;
        private Label lblN;
        private TextBox txtN;
        private Label lblLevel;
        private ComboBox cboLevel;
        private Button btnRun;
        private Button btnClose;
        private ListView lvResult;

        public frm_PopAvgAndConfidenceIntervalEstimation(frm_Main main, bool blDataOk)
        {
            InitializeComponent();
            frmmain = main;
            HsCommon.FillColumns(frmmain, cboVar, true);
            HsCommon.FillLevels(cboLevel);
            HsCommon.Source(rdoData, rdoInput, cboVar, blDataOk);
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            double mean, sd, n, level;
            if (rdoData.Checked)
            {
                List<double> xs = HsCommon.Numbers(frmmain, Title, cboVar, 2);
                if (xs == null) return;
                HsCommon.MeanSd(xs, out mean, out sd);
                n = xs.Count;
            }
            else
            {
                // In typed-input mode the fields are checked in order, and the first failure
                // returns before anything is written to lvResult.
                if (!HsCommon.Num(frmmain, Title, txtMean, v => true, "표본평균에 숫자를 입력해야 합니다.", out mean)) return;
                if (!HsCommon.Num(frmmain, Title, txtSD, v => v > 0, "표준편차에 0보다 큰 수를 입력해야 합니다.", out sd)) return;
                if (!HsCommon.Num(frmmain, Title, txtN, v => v >= 2 && HsCommon.IsInt(v),
                    "표본의 크기 n에 2 이상의 정수를 입력해야 합니다.", out n)) return;
            }
            // Example: mean 50, sd 10 and n 25 give se = 10/5 = 2. If z is 1.96, the interval is
            // 50 ± 3.92, which is 46.08 to 53.92.
            double z = HsCommon.LevelZ(cboLevel, out level), se = sd / Math.Sqrt(n);
            HsCommon.Pairs(lvResult, "표본의 크기 n", n, "표본평균", mean, "표준편차", sd, "신뢰도", cboLevel.Text,
                "z(α/2)", z, "표준오차 s/√n", se, "신뢰구간 하한", mean - z * se, "신뢰구간 상한", mean + z * se);
        }

        private void InitializeComponent()
        {
            this.rdoData = new RadioButton();
            this.cboVar = new ComboBox();
            this.rdoInput = new RadioButton();
            this.lblMean = new Label();
            this.txtMean = new TextBox();
            this.lblSD = new Label();
            this.txtSD = new TextBox();
            this.lblN = new Label();
            this.txtN = new TextBox();
            this.lblLevel = new Label();
            this.cboLevel = new ComboBox();
            this.btnRun = new Button();
            this.btnClose = new Button();
            this.lvResult = new ListView();
            this.SuspendLayout();
            // 
            // rdoData
            // 
            this.rdoData.Location = new Point(12, 15);
            this.rdoData.Name = "rdoData";
            this.rdoData.Size = new Size(110, 24);
            this.rdoData.Text = "자료의 변수";
            // 
            // cboVar
            // 
            this.cboVar.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboVar.Location = new Point(125, 15);
            this.cboVar.Name = "cboVar";
            this.cboVar.Size = new Size(150, 23);
            // 
            // rdoInput
            // 
            this.rdoInput.Location = new Point(12, 47);
            this.rdoInput.Name = "rdoInput";
            this.rdoInput.Size = new Size(200, 24);
            this.rdoInput.Text = "직접 입력";
            // 
            // lblMean
            // 
            this.lblMean.Location = new Point(30, 82);
            this.lblMean.Name = "lblMean";
            this.lblMean.Size = new Size(92, 20);
            this.lblMean.Text = "표본평균";
            // 
            // txtMean
            // 
            this.txtMean.Location = new Point(125, 79);
            this.txtMean.Name = "txtMean";
            this.txtMean.Size = new Size(150, 23);
            // 
            // lblSD
            // 
            this.lblSD.Location = new Point(30, 114);
            this.lblSD.Name = "lblSD";
            this.lblSD.Size = new Size(92, 20);
            this.lblSD.Text = "표준편차";
            // 
            // txtSD
            // 
            this.txtSD.Location = new Point(125, 111);
            this.txtSD.Name = "txtSD";
            this.txtSD.Size = new Size(150, 23);
            // 
            // lblN
            // 
            this.lblN.Location = new Point(30, 146);
            this.lblN.Name = "lblN";
            this.lblN.Size = new Size(92, 20);
            this.lblN.Text = "표본의 크기 n";
            // 
            // txtN
            // 
            this.txtN.Location = new Point(125, 143);
            this.txtN.Name = "txtN";
            this.txtN.Size = new Size(150, 23);
            // 
            // lblLevel
            // 
            this.lblLevel.Location = new Point(12, 178);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new Size(110, 20);
            this.lblLevel.Text = "신뢰도";
            // 
            // cboLevel
            // 
            this.cboLevel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboLevel.Location = new Point(125, 175);
            this.cboLevel.Name = "cboLevel";
            this.cboLevel.Size = new Size(150, 23);
            // 
            // btnRun
            // 
            this.btnRun.Location = new Point(12, 215);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new Size(128, 30);
            this.btnRun.Text = "실행";
            this.btnRun.Click += new EventHandler(this.btnRun_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(147, 215);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(128, 30);
            this.btnClose.Text = "닫기";
            // 
            // lvResult
            // 
            this.lvResult.FullRowSelect = true;
            this.lvResult.GridLines = true;
            this.lvResult.Location = new Point(290, 12);
            this.lvResult.Name = "lvResult";
            this.lvResult.Size = new Size(398, 376);
            this.lvResult.View = View.Details;
            // 
            // frm_PopAvgAndConfidenceIntervalEstimation
            // 
            this.AcceptButton = this.btnRun;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(700, 400);
            this.Controls.Add(this.rdoData);
            this.Controls.Add(this.cboVar);
            this.Controls.Add(this.rdoInput);
            this.Controls.Add(this.lblMean);
            this.Controls.Add(this.txtMean);
            this.Controls.Add(this.lblSD);
            this.Controls.Add(this.txtSD);
            this.Controls.Add(this.lblN);
            this.Controls.Add(this.txtN);
            this.Controls.Add(this.lblLevel);
            this.Controls.Add(this.cboLevel);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lvResult);
            this.Font = new Font(HsCommon.FontName, 9F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_PopAvgAndConfidenceIntervalEstimation";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Title;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
