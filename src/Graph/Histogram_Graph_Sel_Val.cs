/*
 * Histogram dialog and drawing. Any change to a target box calls OnTargetChanged, which proposes
 * class settings from the analysis variable. Accept validates the selection and the typed class
 * settings and passes them as strings to the public ShowGraph, whose parameters match the entry
 * slots it stores. ShowGraph counts the cases into classes once per group category (or once
 * overall) and draws one bar pane per pass in a single GraphWindow.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace Tongrami.Graph
{
    /// <summary>
    /// 히스토그램 (부호 "07"). 계급은 시작값(SECT_START)에서 계급 크기(SECT_WIDTH)씩 계급 수(SECT_NUM)만큼이고,
    /// 최솟값(SECT_MIN)~최댓값(SECT_MAX) 안의 자료만 센다. SECT_STYPE "1"은 이상~미만, "2"는 초과~이하,
    /// SECT_CNT는 선택창이 보인 자료 수. 그룹변수가 있으면 그룹마다 같은 계급으로 하나씩 그린다.
    /// </summary>
    public class Histogram_Graph_Sel_Val : GraphDialog
    {
        private System.Windows.Forms.ListBox lstAnaVal;
        private System.Windows.Forms.ListBox lstGroupVal;
        private System.Windows.Forms.GroupBox grpSect;
        private System.Windows.Forms.TextBox txtMin;
        private System.Windows.Forms.TextBox txtMax;
        private System.Windows.Forms.TextBox txtStart;
        private System.Windows.Forms.TextBox txtWidth;
        private System.Windows.Forms.TextBox txtNum;
        private System.Windows.Forms.TextBox txtCnt;
        private System.Windows.Forms.ComboBox cboType;

        public Histogram_Graph_Sel_Val(frm_Main main) : base(main, "히스토그램")
        {
            // Runs after the base constructor, so the target boxes start at iTargetTop 32 and the
            // class group goes beneath them.
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lstAnaVal = AddTarget("lstAnaVal", "분석변수 (숫자)", false);
            this.lstGroupVal = AddTarget("lstGroupVal", "그룹변수 (선택)", false);
            this.grpSect = new System.Windows.Forms.GroupBox();
            this.txtMin = new System.Windows.Forms.TextBox();
            this.txtMax = new System.Windows.Forms.TextBox();
            this.txtStart = new System.Windows.Forms.TextBox();
            this.txtWidth = new System.Windows.Forms.TextBox();
            this.txtNum = new System.Windows.Forms.TextBox();
            this.txtCnt = new System.Windows.Forms.TextBox();
            this.cboType = new System.Windows.Forms.ComboBox();
            // grpSect: 이름표와 칸을 두 줄씩
            this.grpSect.Location = new System.Drawing.Point(266, iTargetTop);
            this.grpSect.Size = new System.Drawing.Size(280, 150);
            this.grpSect.Text = "계급";
            string[] labels = { "최솟값", "최댓값", "시작값", "계급 크기", "계급 수", "자료 수" };
            TextBox[] boxes = { txtMin, txtMax, txtStart, txtWidth, txtNum, txtCnt };
            for (int i = 0; i < 6; i++)
            {
                int x = 8 + (i % 2) * 136, y = 22 + (i / 2) * 28;
                this.grpSect.Controls.Add(new System.Windows.Forms.Label { Location = new System.Drawing.Point(x, y + 3), Size = new System.Drawing.Size(62, 18), Text = labels[i] });
                boxes[i].Location = new System.Drawing.Point(x + 62, y);
                boxes[i].Size = new System.Drawing.Size(64, 21);
                this.grpSect.Controls.Add(boxes[i]);
            }
            this.txtMin.Name = "txtMin";
            this.txtMax.Name = "txtMax";
            this.txtStart.Name = "txtStart";
            this.txtWidth.Name = "txtWidth";
            this.txtNum.Name = "txtNum";
            this.txtCnt.Name = "txtCnt";
            this.txtCnt.ReadOnly = true;
            // cboType
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.Items.AddRange(new object[] { "이상 ~ 미만", "초과 ~ 이하" });
            this.cboType.Location = new System.Drawing.Point(70, 106);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(130, 21);
            this.cboType.SelectedIndex = 0;
            this.grpSect.Controls.Add(new System.Windows.Forms.Label { Location = new System.Drawing.Point(8, 109), Size = new System.Drawing.Size(62, 18), Text = "구간" });
            this.grpSect.Controls.Add(this.cboType);
            this.Controls.Add(this.grpSect);
            this.Name = "Histogram_Graph_Sel_Val";
        }

        /// <summary>분석변수를 고르면 최솟값, 최댓값, 자료 수와 스터지스 공식에 따른 계급을 채운다.</summary>
        protected override void OnTargetChanged()
        {
            // Nothing changes until an analysis variable is chosen. After that, any change,
            // including one to the group box, overwrites the fields.
            if (lstAnaVal.Items.Count == 0) return;
            int a = Col(Codes(lstAnaVal));
            double d;
            // Blank and non-numeric cells are skipped.
            double[] xs = Values(a, LastRow(a)).Where(v => Num(v, out d)).Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
            if (xs.Length == 0) return;
            double min = xs.Min(), max = xs.Max();
            // Sturges' count round(1 + log2 n), clamped to 3..12, divides the range. For 30 values
            // from 12 to 87: round(5.91) = 6, so raw = 75 / 6 = 12.5.
            double raw = (max - min) / Math.Max(3, Math.Min(12, Math.Round(1 + Math.Log(xs.Length, 2))));
            double p = Math.Pow(10, Math.Floor(Math.Log10(raw > 0 ? raw : 1)));
            // The width is the smallest of 1, 2, 5 or 10 times a power of ten that is not below
            // raw, so 12.5 gives 20. All-equal values give raw 0, p 1 and width 1.
            double width = new[] { 1, 2, 5, 10 }.Select(m => m * p).First(m => m >= raw - 1e-9);
            // The start is min rounded down to a multiple of the width; 12 with width 20 gives 0.
            double start = Math.Floor(min / width) * width;
            txtMin.Text = Str(min);
            txtMax.Text = Str(max);
            txtStart.Text = Str(start);
            txtWidth.Text = Str(width);
            // Just enough classes to reach max: floor(87 / 20) + 1 = 5, giving classes 0–100.
            txtNum.Text = (Math.Floor((max - start) / width + 1e-9) + 1).ToString();
            txtCnt.Text = xs.Length.ToString();
        }

        protected override bool Accept()
        {
            // The analysis variable must be numeric. The group variable is optional and may hold
            // text.
            if (!Check(lstAnaVal, "분석변수", true, true) || !Check(lstGroupVal, "그룹변수", false, false)) return false;
            double min, max, start, width, num;
            if (!Num(txtMin.Text, out min) || !Num(txtMax.Text, out max) || !Num(txtStart.Text, out start) || !Num(txtWidth.Text, out width) || !Num(txtNum.Text, out num))
            {
                frmmain.MessageBoxShow(strTitle, "최솟값, 최댓값, 시작값, 계급 크기, 계급 수를 숫자로 넣으세요.");
                return false;
            }
            // The class count must be a whole number from 1 to 100.
            if (width <= 0 || num < 1 || num > 100 || num != Math.Floor(num) || min > max)
            {
                frmmain.MessageBoxShow(strTitle, "계급 크기는 0보다 크고, 계급 수는 1에서 100 사이의 정수,\r\n최솟값은 최댓값보다 크지 않아야 합니다.");
                return false;
            }
            // SECT_STYPE is '2' only for the second range option.
            ShowGraph("1", Codes(lstAnaVal), Codes(lstGroupVal), Str(start), Str(width), Str(num), Str(min), Str(max), txtCnt.Text,
                      cboType.SelectedIndex == 1 ? "2" : "1", CaptionOr("히스토그램: " + Cell(0, Col(Codes(lstAnaVal)))), Clean(txtSubCaption.Text), "");
            return true;
        }

        public void ShowGraph(string DTYPE, string ANAY, string GROUP, string SECT_START, string SECT_WIDTH, string SECT_NUM, string SECT_MIN, string SECT_MAX, string SECT_CNT, string SECT_STYPE, string CAPTION, string SUBCAPTION, string FILTER)
        {
            int a = Col(ANAY), g = Col(GROUP);
            double s, wd, num, min, max;
            // Bad codes or settings end the call silently, with no window opened.
            if (a < 0 || !Num(SECT_START, out s) || !Num(SECT_WIDTH, out wd) || !Num(SECT_NUM, out num) || !Num(SECT_MIN, out min) || !Num(SECT_MAX, out max) || wd <= 0 || num < 1 || num > 100) return;
            int n = (int)num;
            // Rows end at the analysis column's last value. The group values are read to the same
            // row, so index i is the same case in both lists.
            int last = LastRow(a);
            var av = Values(a, last);
            var gv = Values(g, last);
            // With a group variable there is one pane per category. Cases whose group value is
            // blank belong to no category and are not counted.
            Categories cg = g < 0 ? null : Cats(g, gv);
            // The group slot is left '' when the group code is invalid.
            string[] e = Entry("07", DTYPE, ANAY, g < 0 ? "" : GROUP, CAPTION, SUBCAPTION, FILTER);
            e[9] = SECT_START; e[10] = SECT_WIDTH; e[11] = SECT_NUM; e[12] = SECT_MIN; e[13] = SECT_MAX; e[14] = SECT_CNT; e[15] = SECT_STYPE;
            GraphWindow w = NewWindow(e);
            for (int j = 0; j < (g < 0 ? 1 : cg.Count); j++)
            {
                double[] cnt = new double[n];
                for (int i = 0; i < av.Count; i++)
                {
                    double x;
                    // Non-numeric values, values outside [min, max] and cases from other groups
                    // are skipped.
                    if (!Num(av[i], out x) || x < min || x > max || (g >= 0 && gv[i] != cg.Values[j])) continue;
                    // Type '1' classes are [s+k·wd, s+(k+1)·wd) and type '2' classes are (s+k·wd,
                    // s+(k+1)·wd]; the 1e-9 absorbs rounding. With s 0, wd 20 and x 40, type '1'
                    // gives k 2 and type '2' gives k 1. Values beyond the classes are dropped.
                    int k = SECT_STYPE == "2" ? (int)Math.Ceiling((x - s) / wd - 1e-9) - 1 : (int)Math.Floor((x - s) / wd + 1e-9);
                    if (k >= 0 && k < n) cnt[k]++;
                }
                GraphPane p = w.AddPane(g < 0 ? "" : cg.Labels[j]);
                // Bars sit at the class midpoints.
                BarItem bar = p.AddBar(g < 0 ? Cell(0, a) : cg.Labels[j], Enumerable.Range(0, n).Select(k => s + (k + 0.5) * wd).ToArray(), cnt, g < 0 ? Palette(a) : cg.Colors[j]);
                bar.Bar.Fill = new Fill(bar.Color);
                bar.Label.IsVisible = false;
                // A zero gap and a cluster width equal to wd make each bar span its whole class,
                // so neighboring bars touch.
                p.BarSettings.MinClusterGap = 0;
                p.BarSettings.ClusterScaleWidthAuto = false;
                p.BarSettings.ClusterScaleWidth = wd;
                p.XAxis.Scale.Min = s;
                p.XAxis.Scale.Max = s + n * wd;
                // A label every ceil(n / 12) classes; 30 classes label every 3rd boundary.
                p.XAxis.Scale.MajorStep = wd * Math.Ceiling(n / 12.0);
                p.XAxis.Scale.MinorStep = wd;
                p.XAxis.Title.Text = Cell(0, a) + (SECT_STYPE == "2" ? " (초과~이하)" : " (이상~미만)");
                // Each pane is scaled by its own highest count.
                GraphWindow.CountAxis(p.YAxis, cnt.Max());
            }
            w.Open();
        }
    }
}
