/*
 * Runs a one-sample Z test of a population mean when σ is known. btnRun_Click takes the sample
 * mean and n from a numeric worksheet column or from the text boxes, then reads σ and μ0 and
 * computes the standard error and Z. It passes the alternative's index and the standard normal CDF
 * and inverse CDF to shared helpers, which give the p-value, the rejection region and the decision
 * shown in lvResult.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MathNet.Numerics.Distributions;

namespace Tongrami.HighSchoolStatistics
{
    /// <summary>
    /// 모평균의 Z검정: 모표준편차 σ를 알 때 H0: μ = μ0를 Z = (x̄ - μ0) / (σ/√n)으로 검정한다.
    /// 표본평균과 n은 자료의 변수에서 구하거나 입력한다.
    /// </summary>
    public class frm_StatisticalHypothesisTesting : Form
    {
        private const string Title = "모평균 Z검정";
        private frm_Main frmmain = null;

        private RadioButton rdoData;
        private ComboBox cboVar;
        private RadioButton rdoInput;
        private Label lblMean;
        private TextBox txtMean;
        private Label lblN;
        private TextBox txtN;
        private Label lblSigma;
        private TextBox txtSigma;
        private Label lblMu0;
        private TextBox txtMu0;
        private Label lblAlt;
        private ComboBox cboAlt;
        private Label lblAlpha;
        private ComboBox cboAlpha;
        private Button btnRun;
        private Button btnClose;
        private ListView lvResult;

        public frm_StatisticalHypothesisTesting(frm_Main main)
        {
            InitializeComponent();
            frmmain = main;
            HsCommon.FillColumns(frmmain, cboVar, true);
            HsCommon.FillTest(cboAlt, cboAlpha, "μ", "μ0");
            HsCommon.Source(rdoData, rdoInput, cboVar, cboVar.Items.Count > 1);
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            double mean, n, sigma, mu0;
            if (rdoData.Checked)
            {
                // A null result stops the handler before any statistic is computed.
                List<double> xs = HsCommon.Numbers(frmmain, Title, cboVar, 1);
                if (xs == null) return;
                mean = xs.Average();
                n = xs.Count;
            }
            else
            {
                if (!HsCommon.Num(frmmain, Title, txtMean, v => true, "표본평균에 숫자를 입력해야 합니다.", out mean)) return;
                // In this mode n must be a whole number of at least 1, since it enters √n as a
                // count.
                if (!HsCommon.Num(frmmain, Title, txtN, v => v >= 1 && HsCommon.IsInt(v),
                    "표본의 크기 n에 1 이상의 정수를 입력해야 합니다.", out n)) return;
            }
            // σ must be positive, which keeps the standard error above zero.
            if (!HsCommon.Num(frmmain, Title, txtSigma, v => v > 0, "모표준편차 σ에 0보다 큰 수를 입력해야 합니다.", out sigma)) return;
            if (!HsCommon.Num(frmmain, Title, txtMu0, v => true, "귀무가설의 μ0에 숫자를 입력해야 합니다.", out mu0)) return;

            // Example: σ = 10, n = 25, x̄ = 53 and μ0 = 50 give se = 10/5 = 2 and Z = 3/2 = 1.5.
            double se = sigma / Math.Sqrt(n), z = (mean - mu0) / se, alpha = HsCommon.Alpha(cboAlpha);
            double p = HsCommon.PValue(cboAlt.SelectedIndex, z, v => Normal.CDF(0, 1, v));
            HsCommon.Pairs(lvResult, "표본의 크기 n", n, "표본평균", mean, "σ/√n", se, "검정통계량 Z", z, "유의확률", p,
                "기각역", HsCommon.Region(cboAlt.SelectedIndex, alpha, v => Normal.InvCDF(0, 1, v), "Z"),
                "결정", HsCommon.Decision(p, alpha));
        }

        /// <summary>
        /// Enter runs the test through AcceptButton. Esc presses btnClose, whose
        /// DialogResult.Cancel closes the form when it is shown modally.
        /// </summary>
        private void InitializeComponent()
        {
            this.rdoData = new RadioButton();
            this.cboVar = new ComboBox();
            this.rdoInput = new RadioButton();
            this.lblMean = new Label();
            this.txtMean = new TextBox();
            this.lblN = new Label();
            this.txtN = new TextBox();
            this.lblSigma = new Label();
            this.txtSigma = new TextBox();
            this.lblMu0 = new Label();
            this.txtMu0 = new TextBox();
            this.lblAlt = new Label();
            this.cboAlt = new ComboBox();
            this.lblAlpha = new Label();
            this.cboAlpha = new ComboBox();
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
            // lblN
            // 
            this.lblN.Location = new Point(30, 114);
            this.lblN.Name = "lblN";
            this.lblN.Size = new Size(92, 20);
            this.lblN.Text = "표본의 크기 n";
            // 
            // txtN
            // 
            this.txtN.Location = new Point(125, 111);
            this.txtN.Name = "txtN";
            this.txtN.Size = new Size(150, 23);
            // 
            // lblSigma
            // 
            this.lblSigma.Location = new Point(12, 146);
            this.lblSigma.Name = "lblSigma";
            this.lblSigma.Size = new Size(110, 20);
            this.lblSigma.Text = "모표준편차 σ";
            // 
            // txtSigma
            // 
            this.txtSigma.Location = new Point(125, 143);
            this.txtSigma.Name = "txtSigma";
            this.txtSigma.Size = new Size(150, 23);
            // 
            // lblMu0
            // 
            this.lblMu0.Location = new Point(12, 178);
            this.lblMu0.Name = "lblMu0";
            this.lblMu0.Size = new Size(110, 20);
            this.lblMu0.Text = "귀무가설 μ = μ0";
            // 
            // txtMu0
            // 
            this.txtMu0.Location = new Point(125, 175);
            this.txtMu0.Name = "txtMu0";
            this.txtMu0.Size = new Size(150, 23);
            // 
            // lblAlt
            // 
            this.lblAlt.Location = new Point(12, 210);
            this.lblAlt.Name = "lblAlt";
            this.lblAlt.Size = new Size(110, 20);
            this.lblAlt.Text = "대립가설";
            // 
            // cboAlt
            // 
            this.cboAlt.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboAlt.Location = new Point(125, 207);
            this.cboAlt.Name = "cboAlt";
            this.cboAlt.Size = new Size(150, 23);
            // 
            // lblAlpha
            // 
            this.lblAlpha.Location = new Point(12, 242);
            this.lblAlpha.Name = "lblAlpha";
            this.lblAlpha.Size = new Size(110, 20);
            this.lblAlpha.Text = "유의수준 α";
            // 
            // cboAlpha
            // 
            this.cboAlpha.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboAlpha.Location = new Point(125, 239);
            this.cboAlpha.Name = "cboAlpha";
            this.cboAlpha.Size = new Size(150, 23);
            // 
            // btnRun
            // 
            this.btnRun.Location = new Point(12, 279);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new Size(128, 30);
            this.btnRun.Text = "실행";
            this.btnRun.Click += new EventHandler(this.btnRun_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(147, 279);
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
            // frm_StatisticalHypothesisTesting
            // 
            this.AcceptButton = this.btnRun;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(700, 400);
            this.Controls.Add(this.rdoData);
            this.Controls.Add(this.cboVar);
            this.Controls.Add(this.rdoInput);
            this.Controls.Add(this.lblMean);
            this.Controls.Add(this.txtMean);
            this.Controls.Add(this.lblN);
            this.Controls.Add(this.txtN);
            this.Controls.Add(this.lblSigma);
            this.Controls.Add(this.txtSigma);
            this.Controls.Add(this.lblMu0);
            this.Controls.Add(this.txtMu0);
            this.Controls.Add(this.lblAlt);
            this.Controls.Add(this.cboAlt);
            this.Controls.Add(this.lblAlpha);
            this.Controls.Add(this.cboAlpha);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lvResult);
            this.Font = new Font(HsCommon.FontName, 9F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_StatisticalHypothesisTesting";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Title;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
