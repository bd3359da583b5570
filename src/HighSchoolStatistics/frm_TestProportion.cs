/*
 * Runs a one-sample Z test of a population proportion. A shared helper supplies the success count
 * x and the trials n, either counted in a chosen column for a chosen success value or typed in.
 * The handler then reads p0 and builds the standard error from p0 rather than from p̂. It reports
 * Z, the p-value, the rejection region and the decision through the same helpers the mean test
 * uses.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MathNet.Numerics.Distributions;

namespace Tongrami.HighSchoolStatistics
{
    /// <summary>
    /// 모비율의 가설검정: H0: p = p0를 Z = (p̂ - p0) / √(p0(1-p0)/n)으로 검정한다. x와 n은 자료의
    /// 변수에서 성공으로 볼 값을 세거나 입력한다.
    /// </summary>
    public class frm_TestProportion : Form
    {
        private const string Title = "모비율 가설검정";
        private frm_Main frmmain = null;

        private RadioButton rdoData;
        private ComboBox cboVar;
        private Label lblValue;
        private ComboBox cboValue;
        private RadioButton rdoInput;
        private Label lblX;
        private TextBox txtX;
        private Label lblN;
        private TextBox txtN;
        private Label lblP0;
        private TextBox txtP0;
        private Label lblAlt;
        private ComboBox cboAlt;
        private Label lblAlpha;
        private ComboBox cboAlpha;
        private Button btnRun;
        private Button btnClose;
        private ListView lvResult;

        public frm_TestProportion(frm_Main main)
        {
            InitializeComponent();
            frmmain = main;
            HsCommon.FillColumns(frmmain, cboVar, false);
            HsCommon.FillTest(cboAlt, cboAlpha, "p", "p0");
            HsCommon.Source(rdoData, rdoInput, cboVar, cboVar.Items.Count > 1);
        }

        /// <summary>
        /// Refills the success-value choices when the column changes, so the value list follows the
        /// selected column.
        /// </summary>
        private void cboVar_SelectedIndexChanged(object sender, EventArgs e)
        {
            HsCommon.FillValues(frmmain, cboVar, cboValue);
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            double x, n, p0;
            if (!HsCommon.Proportion(frmmain, Title, rdoData.Checked, cboVar, cboValue, txtX, txtN, out x, out n)) return;
            // p0 is kept strictly between 0 and 1, so p0(1-p0) is positive.
            if (!HsCommon.Num(frmmain, Title, txtP0, v => v > 0 && v < 1,
                "귀무가설의 p0에 0보다 크고 1보다 작은 수를 입력해야 합니다.", out p0)) return;

            // Example: x = 60, n = 100 and p0 = 0.5 give se = √(0.25/100) = 0.05, p̂ = 0.6 and Z =
            // 0.1/0.05 = 2.
            double se = Math.Sqrt(p0 * (1 - p0) / n), z = (x / n - p0) / se, alpha = HsCommon.Alpha(cboAlpha);
            double p = HsCommon.PValue(cboAlt.SelectedIndex, z, v => Normal.CDF(0, 1, v));
            HsCommon.Pairs(lvResult, "성공 횟수 x", x, "시행 횟수 n", n, "표본비율 p̂ = x/n", x / n, "√(p0(1-p0)/n)", se,
                "검정통계량 Z", z, "유의확률", p,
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
            this.lblValue = new Label();
            this.cboValue = new ComboBox();
            this.rdoInput = new RadioButton();
            this.lblX = new Label();
            this.txtX = new TextBox();
            this.lblN = new Label();
            this.txtN = new TextBox();
            this.lblP0 = new Label();
            this.txtP0 = new TextBox();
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
            this.cboVar.SelectedIndexChanged += new EventHandler(this.cboVar_SelectedIndexChanged);
            // 
            // lblValue
            // 
            this.lblValue.Location = new Point(30, 50);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new Size(92, 20);
            this.lblValue.Text = "성공으로 볼 값";
            // 
            // cboValue
            // 
            this.cboValue.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboValue.Location = new Point(125, 47);
            this.cboValue.Name = "cboValue";
            this.cboValue.Size = new Size(150, 23);
            // 
            // rdoInput
            // 
            this.rdoInput.Location = new Point(12, 79);
            this.rdoInput.Name = "rdoInput";
            this.rdoInput.Size = new Size(200, 24);
            this.rdoInput.Text = "직접 입력";
            // 
            // lblX
            // 
            this.lblX.Location = new Point(30, 114);
            this.lblX.Name = "lblX";
            this.lblX.Size = new Size(92, 20);
            this.lblX.Text = "성공 횟수 x";
            // 
            // txtX
            // 
            this.txtX.Location = new Point(125, 111);
            this.txtX.Name = "txtX";
            this.txtX.Size = new Size(150, 23);
            // 
            // lblN
            // 
            this.lblN.Location = new Point(30, 146);
            this.lblN.Name = "lblN";
            this.lblN.Size = new Size(92, 20);
            this.lblN.Text = "시행 횟수 n";
            // 
            // txtN
            // 
            this.txtN.Location = new Point(125, 143);
            this.txtN.Name = "txtN";
            this.txtN.Size = new Size(150, 23);
            // 
            // lblP0
            // 
            this.lblP0.Location = new Point(12, 178);
            this.lblP0.Name = "lblP0";
            this.lblP0.Size = new Size(110, 20);
            this.lblP0.Text = "귀무가설 p = p0";
            // 
            // txtP0
            // 
            this.txtP0.Location = new Point(125, 175);
            this.txtP0.Name = "txtP0";
            this.txtP0.Size = new Size(150, 23);
            this.txtP0.Text = "0.5";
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
            // frm_TestProportion
            // 
            this.AcceptButton = this.btnRun;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(700, 400);
            this.Controls.Add(this.rdoData);
            this.Controls.Add(this.cboVar);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.cboValue);
            this.Controls.Add(this.rdoInput);
            this.Controls.Add(this.lblX);
            this.Controls.Add(this.txtX);
            this.Controls.Add(this.lblN);
            this.Controls.Add(this.txtN);
            this.Controls.Add(this.lblP0);
            this.Controls.Add(this.txtP0);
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
            this.Name = "frm_TestProportion";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Title;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
