/*
 * Simulates repeated coin tosses or die rolls and shows how the relative frequency of one chosen
 * face settles toward its probability. The constructor fills cboEvent with two coin items followed
 * by six die items, and btnRun_Click relies on that order to derive the number of sides and the
 * target face. Each run draws from the form's Random and writes a summary to lvResult. It then
 * plots the running relative frequency against a flat line at the exact probability.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace Tongrami.HighSchoolStatistics
{
    /// <summary>
    /// 확률의 개념: 동전이나 주사위를 정한 횟수만큼 던져, 한 사건의 상대도수가 시행을 거듭할수록
    /// 그 수학적 확률에 가까워지는 모습을 보인다.
    /// </summary>
    public class frm_ProbabilityConcept : Form
    {
        private const string Title = "확률의 개념";
        private frm_Main frmmain = null;
        /// <summary>
        /// Kept for the form's lifetime and reused by every run.
        /// </summary>
        private Random rnd = new Random();

        private Label lblEvent;
        private ComboBox cboEvent;
        private Label lblCount;
        private TextBox txtCount;
        private Button btnRun;
        private Button btnClose;
        private ListView lvResult;
        private ZedGraphControl zgcChart;

        public frm_ProbabilityConcept(frm_Main main)
        {
            InitializeComponent();
            HsCommon.Pane(zgcChart, "", "", "");
            frmmain = main;
            cboEvent.Items.AddRange(new object[] { "동전: 앞면", "동전: 뒷면" });
            for (int i = 1; i <= 6; i++) cboEvent.Items.Add("주사위: " + i + "의 눈");
            cboEvent.SelectedIndex = 0;
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            double count;
            if (!HsCommon.Num(frmmain, Title, txtCount, v => v >= 1 && v <= 1000000 && HsCommon.IsInt(v),
                "시행 횟수에 1 이상 1000000 이하의 정수를 입력해야 합니다.", out count)) return;

            // 동전은 면 2개, 주사위는 눈 6개 중 하나가 같은 확률로 나온다.
            bool coin = cboEvent.SelectedIndex < 2;
            // Indices 0 and 1 are coin faces used as-is. Index 2 ("1의 눈") maps to face 0, so
            // rnd.Next(6) == 0 counts as rolling a 1.
            int sides = coin ? 2 : 6, face = coin ? cboEvent.SelectedIndex : cboEvent.SelectedIndex - 2;
            double p = 1.0 / sides;
            // step thins the plot to about 500 points. A count of 1000 gives step 2 and 1,000,000
            // gives step 2000, while any count of 500 or less gives step 1, which plots every
            // trial.
            int hits = 0, step = (int)Math.Ceiling(count / 500);
            List<double> xs = new List<double>(), ys = new List<double>();
            for (int i = 1; i <= count; i++)
            {
                if (rnd.Next(sides) == face) hits++;
                // The first 20 trials are always kept, since the curve swings most there, and the
                // last trial is kept so the curve reaches count. For count 1000 this plots trials
                // 1 to 20 plus every even trial.
                if (i % step == 0 || i == count || i <= 20)
                {
                    xs.Add(i);
                    ys.Add((double)hits / i);
                }
            }
            double rf = hits / count;
            HsCommon.Pairs(lvResult, "사건", cboEvent.Text, "시행 횟수", count, "사건이 일어난 횟수", hits,
                "상대도수", rf, "수학적 확률", p, "|상대도수 - 확률|", Math.Abs(rf - p));

            GraphPane gp = HsCommon.Pane(zgcChart, "상대도수의 변화 (" + cboEvent.Text + ")", "시행 횟수", "상대도수");
            HsCommon.Curve(gp, "상대도수", xs.ToArray(), ys.ToArray(), "#4F81BD");
            HsCommon.Curve(gp, "확률 " + HsCommon.F(p), new double[] { 0, count }, new double[] { p, p }, "#C0504D");
            // Fixing the y axis to 0–1 and the x maximum to count keeps the frequency curve and
            // the probability line on a common scale.
            gp.YAxis.Scale.Min = 0;
            gp.YAxis.Scale.Max = 1;
            gp.XAxis.Scale.Max = count;
            HsCommon.Draw(zgcChart);
        }

        private void InitializeComponent()
        {
            this.lblEvent = new Label();
            this.cboEvent = new ComboBox();
            this.lblCount = new Label();
            this.txtCount = new TextBox();
            this.btnRun = new Button();
            this.btnClose = new Button();
            this.lvResult = new ListView();
            this.zgcChart = new ZedGraphControl();
            this.SuspendLayout();
            // 
            // lblEvent
            // 
            this.lblEvent.Location = new Point(12, 18);
            this.lblEvent.Name = "lblEvent";
            this.lblEvent.Size = new Size(110, 20);
            this.lblEvent.Text = "시행과 사건";
            // 
            // cboEvent
            // 
            this.cboEvent.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboEvent.Location = new Point(125, 15);
            this.cboEvent.Name = "cboEvent";
            this.cboEvent.Size = new Size(175, 23);
            // 
            // lblCount
            // 
            this.lblCount.Location = new Point(12, 50);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new Size(110, 20);
            this.lblCount.Text = "시행 횟수";
            // 
            // txtCount
            // 
            this.txtCount.Location = new Point(125, 47);
            this.txtCount.Name = "txtCount";
            this.txtCount.Size = new Size(175, 23);
            this.txtCount.Text = "1000";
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
            this.lvResult.Size = new Size(288, 408);
            this.lvResult.View = View.Details;
            // 
            // zgcChart
            // 
            this.zgcChart.AutoScaleMode = AutoScaleMode.None;
            this.zgcChart.Location = new Point(312, 12);
            this.zgcChart.Name = "zgcChart";
            this.zgcChart.Size = new Size(608, 520);
            // 
            // frm_ProbabilityConcept
            // 
            this.AcceptButton = this.btnRun;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(944, 545);
            this.Controls.Add(this.lblEvent);
            this.Controls.Add(this.cboEvent);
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
            this.Name = "frm_ProbabilityConcept";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Title;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
