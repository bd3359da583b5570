/*
 * Tabulates and charts the binomial distribution for a typed n and p. The click handler validates
 * both inputs through HsCommon.Num and computes P(X = k) for k = 0..n. It fills a k table with a
 * running cumulative column, a mean/variance/sd summary and a bar chart.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MathNet.Numerics.Distributions;
using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace Tongrami.HighSchoolStatistics
{
    /// <summary>
    /// 이항분포 B(n, p): k = 0..n의 P(X = k)와 P(X ≤ k)의 표, 평균 np, 분산 np(1-p), 막대그래프.
    /// </summary>
    public class frm_BinomialDistribution : Form
    {
        private const string Title = "이항분포";
        private frm_Main frmmain = null;

        private Label lblN;
        private TextBox txtN;
        private Label lblP;
        private TextBox txtP;
        private Button btnRun;
        private Button btnClose;
        private ListView lvResult;
        private ListView lvTable;
        private ZedGraphControl zgcChart;

        public frm_BinomialDistribution(frm_Main main)
        {
            InitializeComponent();
            // Clears the chart and applies the shared fonts so it looks consistent before the
            // first run.
            HsCommon.Pane(zgcChart, "", "", "");
            frmmain = main;
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            double n, p;
            // The cap of 1000 bounds the table rows and bars, since one entry is made per k.
            if (!HsCommon.Num(frmmain, Title, txtN, v => v >= 1 && v <= 1000 && HsCommon.IsInt(v),
                "시행 횟수 n에 1 이상 1000 이하의 정수를 입력해야 합니다.", out n)) return;
            if (!HsCommon.Num(frmmain, Title, txtP, v => v >= 0 && v <= 1,
                "성공 확률 p에 0 이상 1 이하의 수를 입력해야 합니다.", out p)) return;

            // Both arrays hold n + 1 entries, indexed by k.
            double[] ks = new double[(int)n + 1], ps = new double[ks.Length];
            double cum = 0;
            List<string[]> rows = new List<string[]>();
            for (int k = 0; k <= n; k++)
            {
                ks[k] = k;
                ps[k] = Binomial.PMF(p, (int)n, k);
                // The cumulative column depends on k running upward: for n = 2, p = 0.5 the pmf is
                // 0.25, 0.5, 0.25 and the column reads 0.25, 0.75, 1.
                rows.Add(new[] { k.ToString(), ps[k].ToString("0.######"), (cum += ps[k]).ToString("0.######") });
            }
            HsCommon.Table(lvTable, new[] { "k", "P(X = k)", "P(X ≤ k)" }, rows);
            HsCommon.Pairs(lvResult, "평균 E(X) = np", n * p, "분산 V(X) = np(1-p)", n * p * (1 - p),
                "표준편차 σ(X)", Math.Sqrt(n * p * (1 - p)));

            GraphPane gp = HsCommon.Pane(zgcChart, "이항분포 B(" + n + ", " + p + ")", "X", "P(X = k)");
            HsCommon.Bars(gp, "P(X = k)", ks, ps, "#4F81BD", 0.3f);
            // Padding the axis by one on each side keeps the bars at k = 0 and k = n off the
            // frame.
            gp.XAxis.Scale.Min = -1;
            gp.XAxis.Scale.Max = n + 1;
            HsCommon.Draw(zgcChart);
        }

        private void InitializeComponent()
        {
            this.lblN = new Label();
            this.txtN = new TextBox();
            this.lblP = new Label();
            this.txtP = new TextBox();
            this.btnRun = new Button();
            this.btnClose = new Button();
            this.lvResult = new ListView();
            this.lvTable = new ListView();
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
            this.txtN.Text = "10";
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
            // btnRun
            // 
            this.btnRun.Location = new Point(12, 82);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new Size(141, 30);
            this.btnRun.Text = "실행";
            this.btnRun.Click += new EventHandler(this.btnRun_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(159, 82);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(141, 30);
            this.btnClose.Text = "닫기";
            // 
            // lvResult
            // 
            this.lvResult.FullRowSelect = true;
            this.lvResult.GridLines = true;
            this.lvResult.Location = new Point(12, 124);
            this.lvResult.Name = "lvResult";
            this.lvResult.Size = new Size(288, 90);
            this.lvResult.View = View.Details;
            // 
            // lvTable
            // 
            this.lvTable.FullRowSelect = true;
            this.lvTable.GridLines = true;
            this.lvTable.Location = new Point(12, 222);
            this.lvTable.Name = "lvTable";
            this.lvTable.Size = new Size(288, 310);
            this.lvTable.View = View.Details;
            // 
            // zgcChart
            // 
            this.zgcChart.AutoScaleMode = AutoScaleMode.None;
            this.zgcChart.Location = new Point(312, 12);
            this.zgcChart.Name = "zgcChart";
            this.zgcChart.Size = new Size(608, 520);
            // 
            // frm_BinomialDistribution
            // 
            this.AcceptButton = this.btnRun;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(944, 545);
            this.Controls.Add(this.lblN);
            this.Controls.Add(this.txtN);
            this.Controls.Add(this.lblP);
            this.Controls.Add(this.txtP);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lvResult);
            this.Controls.Add(this.lvTable);
            this.Controls.Add(this.zgcChart);
            this.Font = new Font(HsCommon.FontName, 9F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_BinomialDistribution";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Title;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
