/*
 * Runs a pooled-variance two-sample t-test on two chosen columns. btnRun_Click reads both columns
 * as numbers, pools the sample variances, and computes t, the p-value and the rejection region
 * from the Student t distribution. The results are written as label/value rows into lvResult.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MathNet.Numerics.Distributions;

namespace Tongrami.HighSchoolStatistics
{
    /// <summary>
    /// 독립표본 T검정: 두 변수를 두 표본으로 보고, 합동분산으로 H0: μ1 = μ2를
    /// t = (x̄1 - x̄2) / √(sp²(1/n1 + 1/n2)), 자유도 n1 + n2 - 2로 검정한다.
    /// </summary>
    public class frm_IndependentSampleTtest : Form
    {
        private const string Title = "독립표본 T검정";
        private frm_Main frmmain = null;

        private Label lblVar1;
        private ComboBox cboVar1;
        private Label lblVar2;
        private ComboBox cboVar2;
        private Label lblAlt;
        private ComboBox cboAlt;
        private Label lblAlpha;
        private ComboBox cboAlpha;
        private Button btnRun;
        private Button btnClose;
        private ListView lvResult;

        public frm_IndependentSampleTtest(frm_Main main)
        {
            InitializeComponent();
            frmmain = main;
            HsCommon.FillColumns(frmmain, cboVar1, true);
            HsCommon.FillColumns(frmmain, cboVar2, true);
            // Builds the alternative-hypothesis choices around μ1 versus μ2, along with the α
            // choices.
            HsCommon.FillTest(cboAlt, cboAlpha, "μ1", "μ2");
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            // Only rejects two identical selected columns; a combo with nothing chosen (negative
            // index) passes here and is left to HsCommon.Numbers.
            if (HsCommon.Column(cboVar1) >= 0 && HsCommon.Column(cboVar1) == HsCommon.Column(cboVar2))
            {
                frmmain.MessageBoxShow(Title, "서로 다른 두 변수를 선택해야 합니다.");
                return;
            }
            // A null list ends the run.
            List<double> xs = HsCommon.Numbers(frmmain, Title, cboVar1, 2);
            if (xs == null) return;
            List<double> ys = HsCommon.Numbers(frmmain, Title, cboVar2, 2);
            if (ys == null) return;

            double m1, s1, m2, s2, n1 = xs.Count, n2 = ys.Count, df = n1 + n2 - 2;
            HsCommon.MeanSd(xs, out m1, out s1);
            HsCommon.MeanSd(ys, out m2, out s2);
            // Example: n1 = 3, s1² = 2, n2 = 4, s2² = 5 → sp² = (2·2 + 3·5) / 5 = 3.8.
            double sp2 = ((n1 - 1) * s1 * s1 + (n2 - 1) * s2 * s2) / df;
            // Guards the square root below against a zero denominator.
            if (sp2 == 0)
            {
                frmmain.MessageBoxShow(Title, "두 표본의 분산이 모두 0이어서 검정통계량을 구할 수 없습니다.");
                return;
            }
            double t = (m1 - m2) / Math.Sqrt(sp2 * (1 / n1 + 1 / n2)), alpha = HsCommon.Alpha(cboAlpha);
            // The lambdas give HsCommon the standard t CDF and inverse CDF (location 0, scale 1)
            // with df degrees of freedom.
            double p = HsCommon.PValue(cboAlt.SelectedIndex, t, v => StudentT.CDF(0, 1, df, v));
            HsCommon.Pairs(lvResult, "표본 1 크기 n1", n1, "표본 1 평균", m1, "표본 1 분산", s1 * s1,
                "표본 2 크기 n2", n2, "표본 2 평균", m2, "표본 2 분산", s2 * s2, "합동분산 sp²", sp2,
                "검정통계량 t", t, "자유도", df, "유의확률", p,
                "기각역", HsCommon.Region(cboAlt.SelectedIndex, alpha, v => StudentT.InvCDF(0, 1, df, v), "t"),
                "결정", HsCommon.Decision(p, alpha));
        }

        private void InitializeComponent()
        {
            this.lblVar1 = new Label();
            this.cboVar1 = new ComboBox();
            this.lblVar2 = new Label();
            this.cboVar2 = new ComboBox();
            this.lblAlt = new Label();
            this.cboAlt = new ComboBox();
            this.lblAlpha = new Label();
            this.cboAlpha = new ComboBox();
            this.btnRun = new Button();
            this.btnClose = new Button();
            this.lvResult = new ListView();
            this.SuspendLayout();
            // 
            // lblVar1
            // 
            this.lblVar1.Location = new Point(12, 18);
            this.lblVar1.Name = "lblVar1";
            this.lblVar1.Size = new Size(110, 20);
            this.lblVar1.Text = "표본 1 변수";
            // 
            // cboVar1
            // 
            this.cboVar1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboVar1.Location = new Point(125, 15);
            this.cboVar1.Name = "cboVar1";
            this.cboVar1.Size = new Size(150, 23);
            // 
            // lblVar2
            // 
            this.lblVar2.Location = new Point(12, 50);
            this.lblVar2.Name = "lblVar2";
            this.lblVar2.Size = new Size(110, 20);
            this.lblVar2.Text = "표본 2 변수";
            // 
            // cboVar2
            // 
            this.cboVar2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboVar2.Location = new Point(125, 47);
            this.cboVar2.Name = "cboVar2";
            this.cboVar2.Size = new Size(150, 23);
            // 
            // lblAlt
            // 
            this.lblAlt.Location = new Point(12, 82);
            this.lblAlt.Name = "lblAlt";
            this.lblAlt.Size = new Size(110, 20);
            this.lblAlt.Text = "대립가설";
            // 
            // cboAlt
            // 
            this.cboAlt.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboAlt.Location = new Point(125, 79);
            this.cboAlt.Name = "cboAlt";
            this.cboAlt.Size = new Size(150, 23);
            // 
            // lblAlpha
            // 
            this.lblAlpha.Location = new Point(12, 114);
            this.lblAlpha.Name = "lblAlpha";
            this.lblAlpha.Size = new Size(110, 20);
            this.lblAlpha.Text = "유의수준 α";
            // 
            // cboAlpha
            // 
            this.cboAlpha.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboAlpha.Location = new Point(125, 111);
            this.cboAlpha.Name = "cboAlpha";
            this.cboAlpha.Size = new Size(150, 23);
            // 
            // btnRun
            // 
            this.btnRun.Location = new Point(12, 151);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new Size(128, 30);
            this.btnRun.Text = "실행";
            this.btnRun.Click += new EventHandler(this.btnRun_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(147, 151);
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
            // frm_IndependentSampleTtest
            // 
            this.AcceptButton = this.btnRun;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(700, 400);
            this.Controls.Add(this.lblVar1);
            this.Controls.Add(this.cboVar1);
            this.Controls.Add(this.lblVar2);
            this.Controls.Add(this.cboVar2);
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
            this.Name = "frm_IndependentSampleTtest";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Title;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
