/*
 * Simulates the sampling distribution of the mean. It draws many samples of size n, with
 * replacement, from either a numeric column treated as the whole population or a normal population
 * with typed μ and σ. btnRun_Click validates the inputs and averages each sample. It compares the
 * mean and spread of those averages with μ and σ/√n in lvResult. It then draws a 20-class
 * histogram overlaid with a normal curve scaled to frequencies. The one Random field feeds both
 * the row picks and the Normal sampler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MathNet.Numerics.Distributions;
using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace Tongrami.HighSchoolStatistics
{
    /// <summary>
    /// 표본평균의 분포: 모집단(자료의 변수, 또는 평균과 표준편차로 준 정규모집단)에서 크기 n인
    /// 표본을 여러 번 뽑아 표본평균들의 히스토그램을 그리고, 그 평균과 표준편차를 모평균, σ/√n과
    /// 나란히 보인다.
    /// </summary>
    public class frm_SampleAvgDistribution : Form
    {
        private const string Title = "표본평균의 분포";
        private frm_Main frmmain = null;
        private Random rnd = new Random();

        private RadioButton rdoData;
        private ComboBox cboVar;
        private RadioButton rdoNormal;
        private Label lblMu;
        private TextBox txtMu;
        private Label lblSigma;
        private TextBox txtSigma;
        private Label lblN;
        private TextBox txtN;
        private Label lblCount;
        private TextBox txtCount;
        private Button btnRun;
        private Button btnClose;
        private ListView lvResult;
        private ZedGraphControl zgcChart;

        public frm_SampleAvgDistribution(frm_Main main, bool blDataOk)
        {
            InitializeComponent();
            HsCommon.Pane(zgcChart, "", "", "");
            frmmain = main;
            HsCommon.FillColumns(frmmain, cboVar, true);
            // 자료가 없으면 정규모집단만 쓸 수 있다.
            rdoData.Enabled = cboVar.Enabled = blDataOk;
            // Exactly one of the two radio buttons starts checked, matching whether data is
            // available.
            rdoData.Checked = blDataOk;
            rdoNormal.Checked = !blDataOk;
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            // pop stays null in normal mode, and the sampling loop tests that null to choose
            // between the Normal sampler and picking rows.
            List<double> pop = null;
            double mu, sigma, n, count;
            if (rdoData.Checked)
            {
                pop = HsCommon.Numbers(frmmain, Title, cboVar, 1);
                if (pop == null) return;
                // 열 전체가 모집단이므로 모표준편차는 N으로 나눈다.
                mu = pop.Average();
                // Example: a column of 2, 4 and 6 gives mu 4 and sigma √(8/3) ≈ 1.633.
                sigma = Math.Sqrt(pop.Sum(x => (x - mu) * (x - mu)) / pop.Count);
            }
            else
            {
                if (!HsCommon.Num(frmmain, Title, txtMu, v => true, "평균 μ에 숫자를 입력해야 합니다.", out mu)) return;
                if (!HsCommon.Num(frmmain, Title, txtSigma, v => v > 0, "표준편차 σ에 0보다 큰 수를 입력해야 합니다.", out sigma)) return;
            }
            if (!HsCommon.Num(frmmain, Title, txtN, v => v >= 1 && v <= 1000 && HsCommon.IsInt(v),
                "표본의 크기 n에 1 이상 1000 이하의 정수를 입력해야 합니다.", out n)) return;
            if (!HsCommon.Num(frmmain, Title, txtCount, v => v >= 10 && v <= 10000 && HsCommon.IsInt(v),
                "표본의 개수에 10 이상 10000 이하의 정수를 입력해야 합니다.", out count)) return;

            // 표본마다 n개를 (복원으로) 뽑아 평균을 낸다.
            Normal normal = pop == null ? new Normal(mu, sigma, rnd) : null;
            // The length is count, already validated to lie between 10 and 10000.
            double[] means = new double[(int)count];
            for (int i = 0; i < means.Length; i++)
            {
                double s = 0;
                for (int j = 0; j < n; j++)
                    s += pop == null ? normal.Sample() : pop[rnd.Next(pop.Count)];
                means[i] = s / n;
            }
            // se is the theoretical spread of the sample mean; σ 10 with n 4 gives 5.
            double mm, sdm, se = sigma / Math.Sqrt(n);
            HsCommon.MeanSd(means, out mm, out sdm);
            HsCommon.Pairs(lvResult, "모평균 μ", mu, "모표준편차 σ", sigma, "표본의 크기 n", n, "표본의 개수", count,
                "표본평균들의 평균", mm, "σ/√n", se, "표본평균들의 표준편차", sdm);

            // 히스토그램 (계급 20개)과 그 위에 N(μ, σ²/n)의 곡선 (도수에 맞춘 높이)
            double lo = means.Min(), w = Math.Max((means.Max() - lo) / 20, 1e-9);
            // w was floored at 1e-9 so that identical means still give a nonzero class width. xs
            // holds class midpoints: lo 40 with max 60 gives w 1 and midpoints 40.5 to 59.5.
            double[] xs = new double[20], fs = new double[20];
            for (int k = 0; k < 20; k++) xs[k] = lo + w * (k + 0.5);
            // The largest mean maps to index 20, one past the end, so it is clamped into class 19.
            foreach (double m in means) fs[Math.Min((int)((m - lo) / w), 19)]++;
            GraphPane gp = HsCommon.Pane(zgcChart, "표본평균의 분포 (n = " + n + ")", "표본평균", "도수");
            HsCommon.Bars(gp, "표본평균", xs, fs, "#4F81BD", 0f);
            // se is 0 only when a data column is constant. The curve is skipped then because a
            // normal density needs a positive spread.
            if (se > 0)
            {
                double[] cx = new double[101], cy = new double[101];
                for (int k = 0; k <= 100; k++)
                {
                    // The 101 points span lo to lo + 20w, the same range as the histogram.
                    cx[k] = lo + 20 * w * k / 100;
                    // Multiplying the density by count·w turns it into the expected count per
                    // class, so the curve height matches the bars. Example: count 1000, w 1 and se
                    // 5 give about 1000 × 0.0798 ≈ 79.8 at μ.
                    cy[k] = count * w * Normal.PDF(mu, se, cx[k]);
                }
                HsCommon.Curve(gp, "N(μ, σ²/n)", cx, cy, "#C0504D");
            }
            HsCommon.Draw(zgcChart);
        }

        private void InitializeComponent()
        {
            this.rdoData = new RadioButton();
            this.cboVar = new ComboBox();
            this.rdoNormal = new RadioButton();
            this.lblMu = new Label();
            this.txtMu = new TextBox();
            this.lblSigma = new Label();
            this.txtSigma = new TextBox();
            this.lblN = new Label();
            this.txtN = new TextBox();
            this.lblCount = new Label();
            this.txtCount = new TextBox();
            this.btnRun = new Button();
            this.btnClose = new Button();
            this.lvResult = new ListView();
            this.zgcChart = new ZedGraphControl();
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
            this.cboVar.Size = new Size(175, 23);
            // 
            // rdoNormal
            // 
            this.rdoNormal.Location = new Point(12, 47);
            this.rdoNormal.Name = "rdoNormal";
            this.rdoNormal.Size = new Size(200, 24);
            this.rdoNormal.Text = "정규모집단";
            // 
            // lblMu
            // 
            this.lblMu.Location = new Point(30, 82);
            this.lblMu.Name = "lblMu";
            this.lblMu.Size = new Size(92, 20);
            this.lblMu.Text = "평균 μ";
            // 
            // txtMu
            // 
            this.txtMu.Location = new Point(125, 79);
            this.txtMu.Name = "txtMu";
            this.txtMu.Size = new Size(175, 23);
            this.txtMu.Text = "50";
            // 
            // lblSigma
            // 
            this.lblSigma.Location = new Point(30, 114);
            this.lblSigma.Name = "lblSigma";
            this.lblSigma.Size = new Size(92, 20);
            this.lblSigma.Text = "표준편차 σ";
            // 
            // txtSigma
            // 
            this.txtSigma.Location = new Point(125, 111);
            this.txtSigma.Name = "txtSigma";
            this.txtSigma.Size = new Size(175, 23);
            this.txtSigma.Text = "10";
            // 
            // lblN
            // 
            this.lblN.Location = new Point(12, 146);
            this.lblN.Name = "lblN";
            this.lblN.Size = new Size(110, 20);
            this.lblN.Text = "표본의 크기 n";
            // 
            // txtN
            // 
            this.txtN.Location = new Point(125, 143);
            this.txtN.Name = "txtN";
            this.txtN.Size = new Size(175, 23);
            this.txtN.Text = "4";
            // 
            // lblCount
            // 
            this.lblCount.Location = new Point(12, 178);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new Size(110, 20);
            this.lblCount.Text = "표본의 개수";
            // 
            // txtCount
            // 
            this.txtCount.Location = new Point(125, 175);
            this.txtCount.Name = "txtCount";
            this.txtCount.Size = new Size(175, 23);
            this.txtCount.Text = "1000";
            // 
            // btnRun
            // 
            this.btnRun.Location = new Point(12, 210);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new Size(141, 30);
            this.btnRun.Text = "실행";
            this.btnRun.Click += new EventHandler(this.btnRun_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(159, 210);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(141, 30);
            this.btnClose.Text = "닫기";
            // 
            // lvResult
            // 
            this.lvResult.FullRowSelect = true;
            this.lvResult.GridLines = true;
            this.lvResult.Location = new Point(12, 252);
            this.lvResult.Name = "lvResult";
            this.lvResult.Size = new Size(288, 280);
            this.lvResult.View = View.Details;
            // 
            // zgcChart
            // 
            this.zgcChart.AutoScaleMode = AutoScaleMode.None;
            this.zgcChart.Location = new Point(312, 12);
            this.zgcChart.Name = "zgcChart";
            this.zgcChart.Size = new Size(608, 520);
            // 
            // frm_SampleAvgDistribution
            // 
            this.AcceptButton = this.btnRun;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(944, 545);
            this.Controls.Add(this.rdoData);
            this.Controls.Add(this.cboVar);
            this.Controls.Add(this.rdoNormal);
            this.Controls.Add(this.lblMu);
            this.Controls.Add(this.txtMu);
            this.Controls.Add(this.lblSigma);
            this.Controls.Add(this.txtSigma);
            this.Controls.Add(this.lblN);
            this.Controls.Add(this.txtN);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.txtCount);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lvResult);
            this.Controls.Add(this.zgcChart);
            this.Font = new Font(HsCommon.FontName, 9F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_SampleAvgDistribution";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Title;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
