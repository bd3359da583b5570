/*
 * Compares the exact binomial probability P(a ≤ X ≤ b) with its normal approximation, both plain
 * and with continuity correction. The click handler validates n, p, a and b in that order, splits
 * each binomial pmf value into an inside-interval array or an outside-interval array, and sums the
 * inside values. It then lists the moments, the standardized bounds and the three probabilities.
 * The chart overlays the two bar sets in different colours and draws the normal density across
 * them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MathNet.Numerics.Distributions;
using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace Tongrami.HighSchoolStatistics
{
    /// <summary>
    /// 이항분포의 정규근사: B(n, p)의 막대 위에 N(np, np(1-p))의 곡선을 그리고, P(a ≤ X ≤ b)를
    /// 이항분포로 정확히, 그리고 정규분포로 근사해(연속성 수정을 한 것도) 구한다.
    /// </summary>
    public class frm_BinomialDistributionNormalityAsymptotic : Form
    {
        private const string Title = "이항분포 정규근사";
        private frm_Main frmmain = null;

        private Label lblN;
        private TextBox txtN;
        private Label lblP;
        private TextBox txtP;
        private Label lblA;
        private TextBox txtA;
        private Label lblB;
        private TextBox txtB;
        private Button btnRun;
        private Button btnClose;
        private ListView lvResult;
        private ZedGraphControl zgcChart;

        public frm_BinomialDistributionNormalityAsymptotic(frm_Main main)
        {
            InitializeComponent();
            HsCommon.Pane(zgcChart, "", "", "");
            frmmain = main;
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            double n, p, a, b;
            if (!HsCommon.Num(frmmain, Title, txtN, v => v >= 1 && v <= 1000 && HsCommon.IsInt(v),
                "시행 횟수 n에 1 이상 1000 이하의 정수를 입력해야 합니다.", out n)) return;
            // p must be strictly between 0 and 1 so that sd is positive; sd divides the z values
            // and parameterizes the normal calls.
            if (!HsCommon.Num(frmmain, Title, txtP, v => v > 0 && v < 1,
                "성공 확률 p에 0보다 크고 1보다 작은 수를 입력해야 합니다.", out p)) return;
            if (!HsCommon.Num(frmmain, Title, txtA, v => v >= 0 && v <= n && HsCommon.IsInt(v),
                "a에 0 이상 n 이하의 정수를 입력해야 합니다.", out a)) return;
            // b is checked after a because its rule depends on a.
            if (!HsCommon.Num(frmmain, Title, txtB, v => v >= a && v <= n && HsCommon.IsInt(v),
                "b에 a 이상 n 이하의 정수를 입력해야 합니다.", out b)) return;

            double m = n * p, sd = Math.Sqrt(n * p * (1 - p)), exact = 0;
            // Each k puts its pmf into exactly one of pin and pout and leaves the other at zero,
            // so the overlaid bars show one colour per k.
            double[] ks = new double[(int)n + 1], pin = new double[ks.Length], pout = new double[ks.Length];
            for (int k = 0; k <= n; k++)
            {
                ks[k] = k;
                double pk = Binomial.PMF(p, (int)n, k);
                if (k >= a && k <= b)
                {
                    pin[k] = pk;
                    exact += pk;
                }
                else pout[k] = pk;
            }
            // With the defaults n = 30, p = 0.5, a = 12, b = 18: m = 15, sd ≈ 2.7386, and z runs
            // from about -1.095 to 1.095.
            double za = (a - m) / sd, zb = (b - m) / sd;
            HsCommon.Pairs(lvResult, "평균 np", m, "분산 np(1-p)", sd * sd, "표준편차", sd,
                "P(a ≤ X ≤ b) 이항분포", exact,
                "표준화한 구간 z1 ~ z2", HsCommon.F(za) + " ~ " + HsCommon.F(zb),
                "P(a ≤ X ≤ b) 정규근사", Normal.CDF(m, sd, b) - Normal.CDF(m, sd, a),
                "연속성 수정 정규근사", Normal.CDF(m, sd, b + 0.5) - Normal.CDF(m, sd, a - 0.5));

            // 막대: a ≤ k ≤ b인 것을 다른 색으로 겹쳐 그린다. 곡선: N(np, np(1-p))의 밀도.
            GraphPane gp = HsCommon.Pane(zgcChart, "B(" + n + ", " + p + ")와 N(" + HsCommon.F(m) + ", " + HsCommon.F(sd * sd) + ")", "X", "확률");
            HsCommon.Bars(gp, "P(X = k)", ks, pout, "#9BBB59", 0.2f);
            HsCommon.Bars(gp, a + " ≤ k ≤ " + b, ks, pin, "#4F81BD", 0.2f);
            // Overlay places both bar sets at the same x positions instead of side by side.
            gp.BarSettings.Type = BarType.Overlay;
            gp.XAxis.Scale.Min = -1;
            gp.XAxis.Scale.Max = n + 1;
            double[] cx = new double[201], cy = new double[201];
            for (int i = 0; i <= 200; i++)
            {
                // Samples 201 points from -0.5 (i = 0) to n + 0.5 (i = 200) so the curve spans
                // every bar.
                cx[i] = -0.5 + (n + 1) * i / 200;
                cy[i] = Normal.PDF(m, sd, cx[i]);
            }
            HsCommon.Curve(gp, "정규분포", cx, cy, "#C0504D");
            HsCommon.Draw(zgcChart);
        }

        private void InitializeComponent()
        {
            this.lblN = new Label();
            this.txtN = new TextBox();
            this.lblP = new Label();
            this.txtP = new TextBox();
            this.lblA = new Label();
            this.txtA = new TextBox();
            this.lblB = new Label();
            this.txtB = new TextBox();
            this.btnRun = new Button();
            this.btnClose = new Button();
            this.lvResult = new ListView();
            this.zgcChart = new ZedGraphControl();
            this.SuspendLayout();
            // 
            // lblN
            // 
            this.lblN.Location = new Point(12, 18);
            this.lblN.Name = "lblN";
            this.lblN.Size = new Size(110, 20);
            this.lblN.Text = "시행 횟수 n";
            // 
            // txtN
            // 
            this.txtN.Location = new Point(125, 15);
            this.txtN.Name = "txtN";
            this.txtN.Size = new Size(175, 23);
            this.txtN.Text = "30";
            // 
            // lblP
            // 
            this.lblP.Location = new Point(12, 50);
            this.lblP.Name = "lblP";
            this.lblP.Size = new Size(110, 20);
            this.lblP.Text = "성공 확률 p";
            // 
            // txtP
            // 
            this.txtP.Location = new Point(125, 47);
            this.txtP.Name = "txtP";
            this.txtP.Size = new Size(175, 23);
            this.txtP.Text = "0.5";
            // 
            // lblA
            // 
            this.lblA.Location = new Point(12, 82);
            this.lblA.Name = "lblA";
            this.lblA.Size = new Size(110, 20);
            this.lblA.Text = "a (a ≤ X)";
            // 
            // txtA
            // 
            this.txtA.Location = new Point(125, 79);
            this.txtA.Name = "txtA";
            this.txtA.Size = new Size(175, 23);
            this.txtA.Text = "12";
            // 
            // lblB
            // 
            this.lblB.Location = new Point(12, 114);
            this.lblB.Name = "lblB";
            this.lblB.Size = new Size(110, 20);
            this.lblB.Text = "b (X ≤ b)";
            // 
            // txtB
            // 
            this.txtB.Location = new Point(125, 111);
            this.txtB.Name = "txtB";
            this.txtB.Size = new Size(175, 23);
            this.txtB.Text = "18";
            // 
            // btnRun
            // 
            this.btnRun.Location = new Point(12, 146);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new Size(141, 30);
            this.btnRun.Text = "실행";
            this.btnRun.Click += new EventHandler(this.btnRun_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(159, 146);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(141, 30);
            this.btnClose.Text = "닫기";
            // 
            // lvResult
            // 
            this.lvResult.FullRowSelect = true;
            this.lvResult.GridLines = true;
            this.lvResult.Location = new Point(12, 188);
            this.lvResult.Name = "lvResult";
            this.lvResult.Size = new Size(288, 344);
            this.lvResult.View = View.Details;
            // 
            // zgcChart
            // 
            this.zgcChart.AutoScaleMode = AutoScaleMode.None;
            this.zgcChart.Location = new Point(312, 12);
            this.zgcChart.Name = "zgcChart";
            this.zgcChart.Size = new Size(608, 520);
            // 
            // frm_BinomialDistributionNormalityAsymptotic
            // 
            this.AcceptButton = this.btnRun;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(944, 545);
            this.Controls.Add(this.lblN);
            this.Controls.Add(this.txtN);
            this.Controls.Add(this.lblP);
            this.Controls.Add(this.txtP);
            this.Controls.Add(this.lblA);
            this.Controls.Add(this.txtA);
            this.Controls.Add(this.lblB);
            this.Controls.Add(this.txtB);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lvResult);
            this.Controls.Add(this.zgcChart);
            this.Font = new Font(HsCommon.FontName, 9F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_BinomialDistributionNormalityAsymptotic";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Title;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
