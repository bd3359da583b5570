/*
 * Estimates a population proportion and its confidence interval. HsCommon.Proportion supplies x
 * and n, either by counting a chosen success value in a column or from the typed fields.
 * btnRun_Click turns x and n into p̂, its standard error and the interval bounds. Changing the
 * selected column refills the success-value list, so cboValue follows the current column.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tongrami.HighSchoolStatistics
{
    /// <summary>
    /// 모비율의 추정: 자료의 변수에서 성공으로 볼 값의 개수(또는 입력한 x와 n)로 표본비율 p̂과
    /// 신뢰구간 p̂ ± z(α/2)·√(p̂(1-p̂)/n)을 구한다.
    /// </summary>
    public class frm_PopulationProportionEstimation : Form
    {
        private const string Title = "모비율의 추정";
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
        private Label lblLevel;
        private ComboBox cboLevel;
        private Button btnRun;
        private Button btnClose;
        private ListView lvResult;

        public frm_PopulationProportionEstimation(frm_Main main)
        {
            InitializeComponent();
            frmmain = main;
            HsCommon.FillColumns(frmmain, cboVar, false);
            HsCommon.FillLevels(cboLevel);
            // Data mode is offered only when cboVar holds more than one item.
            HsCommon.Source(rdoData, rdoInput, cboVar, cboVar.Items.Count > 1);
        }

        private void cboVar_SelectedIndexChanged(object sender, EventArgs e)
        {
            HsCommon.FillValues(frmmain, cboVar, cboValue);
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            double x, n, level;
            if (!HsCommon.Proportion(frmmain, Title, rdoData.Checked, cboVar, cboValue, txtX, txtN, out x, out n)) return;
            // Example: x = 40 and n = 100 give p̂ = 0.4 and se = √(0.24/100) ≈ 0.049. With z =
            // 1.96 the interval is about 0.304 to 0.496. When p̂ is 0 or 1, se is 0 and the
            // interval shrinks to a single point.
            double z = HsCommon.LevelZ(cboLevel, out level), p = x / n, se = Math.Sqrt(p * (1 - p) / n);
            HsCommon.Pairs(lvResult, "성공 횟수 x", x, "시행 횟수 n", n, "표본비율 p̂ = x/n", p, "신뢰도", cboLevel.Text,
                "z(α/2)", z, "표준오차 √(p̂(1-p̂)/n)", se, "신뢰구간 하한", p - z * se, "신뢰구간 상한", p + z * se);
        }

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
            // frm_PopulationProportionEstimation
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
            this.Controls.Add(this.lblLevel);
            this.Controls.Add(this.cboLevel);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lvResult);
            this.Font = new Font(HsCommon.FontName, 9F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_PopulationProportionEstimation";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Title;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
