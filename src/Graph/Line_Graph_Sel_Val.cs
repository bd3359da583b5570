/*
 * Line graph dialog and drawing. Accept checks that the analysis, bar and line variables are
 * numeric, while the label variable may hold text, and passes their codes to ShowGraph. ShowGraph
 * draws every series in one pane, using case numbers 1..last as x. An invalid label code falls
 * back to case numbers, but any invalid series code draws nothing. The series closure collects lo
 * and hi across all series, and these then set the start of the vertical axis.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace Tongrami.Graph
{
    /// <summary>
    /// 꺾은선그래프 (부호 "09"): 사례(행) 차례로 분석변수(ANAY)의 값을 꺾은선으로, STICK의 변수들은 막대로,
    /// LINE의 변수들은 꺾은선으로 한 그래프에 그린다. ROW는 가로축 눈금 이름으로 쓸 변수(없으면 사례 번호),
    /// COL은 세로축의 시작("0": 0부터, "1": 자료에 맞춤).
    /// </summary>
    public class Line_Graph_Sel_Val : GraphDialog
    {
        private System.Windows.Forms.ListBox lstAnaVal;
        private System.Windows.Forms.ListBox lstStickVal;
        private System.Windows.Forms.ListBox lstLineVal;
        private System.Windows.Forms.ListBox lstRowVal;
        private System.Windows.Forms.Label lblCol;
        private System.Windows.Forms.ComboBox cboCol;

        public Line_Graph_Sel_Val(frm_Main main) : base(main, "꺾은선 그래프")
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lstAnaVal = AddTarget("lstAnaVal", "분석변수 (숫자, 꺾은선)", false);
            this.lstStickVal = AddTarget("lstStickVal", "막대로 함께 그릴 변수 (숫자)", true);
            this.lstLineVal = AddTarget("lstLineVal", "꺾은선으로 함께 그릴 변수 (숫자)", true);
            this.lstRowVal = AddTarget("lstRowVal", "가로축 눈금 변수 (선택, 없으면 사례 번호)", false);
            this.lblCol = new System.Windows.Forms.Label();
            this.cboCol = new System.Windows.Forms.ComboBox();
            // lblCol
            this.lblCol.Location = new System.Drawing.Point(266, iTargetTop + 3);
            this.lblCol.Size = new System.Drawing.Size(90, 18);
            this.lblCol.Text = "세로축 시작";
            // cboCol
            this.cboCol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCol.Items.AddRange(new object[] { "0부터", "자료에 맞춤" });
            this.cboCol.Location = new System.Drawing.Point(356, iTargetTop);
            this.cboCol.Name = "cboCol";
            this.cboCol.Size = new System.Drawing.Size(190, 21);
            this.cboCol.SelectedIndex = 0;
            this.Controls.Add(this.lblCol);
            this.Controls.Add(this.cboCol);
            this.Name = "Line_Graph_Sel_Val";
        }

        protected override bool Accept()
        {
            if (!Check(lstAnaVal, "분석변수", true, true) || !Check(lstStickVal, "", false, true) || !Check(lstLineVal, "", false, true) || !Check(lstRowVal, "", false, false)) return false;
            // SelectedIndex becomes COL: '0' starts at zero, '1' fits the data.
            ShowGraph("1", Codes(lstAnaVal), Codes(lstStickVal), Codes(lstLineVal), Codes(lstRowVal), cboCol.SelectedIndex.ToString(),
                      CaptionOr("꺾은선그래프: " + Cell(0, Col(Codes(lstAnaVal)))), Clean(txtSubCaption.Text), "");
            return true;
        }

        public void ShowGraph(string DTYPE, string ANAY, string STICK, string LINE, string ROW, string COL, string CAPTION, string SUBCAPTION, string FILTER)
        {
            int a = Col(ANAY), row = Col(ROW);
            int[] sticks = Cols(STICK), lines = Cols(LINE);
            if (a < 0 || sticks.Contains(-1) || lines.Contains(-1)) return;
            // last covers every plotted variable but not the label variable.
            int last = LastRow(new[] { a }.Concat(sticks).Concat(lines).ToArray());
            string[] e = Entry("09", DTYPE, ANAY, "", CAPTION, SUBCAPTION, FILTER);
            e[4] = STICK; e[5] = LINE; e[6] = row < 0 ? "" : ROW; e[7] = COL;
            GraphWindow w = NewWindow(e);
            GraphPane p = w.AddPane("");
            double lo = double.MaxValue, hi = double.MinValue;
            Func<int, PointPairList> series = c =>
            {
                PointPairList pts = new PointPairList();
                var vs = Values(c, last);
                for (int i = 0; i < vs.Count; i++)
                {
                    double y;
                    bool ok = Num(vs[i], out y);
                    // Blank or non-numeric cells become missing points, so the line breaks there
                    // while x stays the case number.
                    pts.Add(i + 1, ok ? y : PointPair.Missing);
                    if (ok) { lo = Math.Min(lo, y); hi = Math.Max(hi, y); }
                }
                return pts;
            };
            // 먼저 넣은 곡선이 위에 그려지므로 꺾은선, 막대 차례로
            foreach (int c in new[] { a }.Concat(lines))
            {
                LineItem li = p.AddCurve(Cell(0, c), series(c), Palette(c), SymbolType.Circle);
                // The analysis line is drawn thicker than the extra lines.
                li.Line.Width = c == a ? 2.5f : 1.5f;
                li.Symbol.Fill = new Fill(li.Color);
            }
            foreach (int c in sticks) p.AddBar(Cell(0, c), series(c), Palette(c)).Bar.Fill = new Fill(Palette(c));
            // Case i's label is its cell in the label variable, which may be blank.
            string[] labels = Enumerable.Range(1, last).Select(i => row < 0 ? i.ToString() : Cell(i, row)).ToArray();
            // One label every ceil(last / 15) cases; 40 cases label every 3rd.
            GraphWindow.CatAxis(p.XAxis, labels, (int)Math.Ceiling(last / 15.0));
            p.XAxis.Title.Text = row < 0 ? "사례" : Cell(0, row);
            // With no numeric value at all, lo stays above hi, and both become 0.
            if (lo > hi) lo = hi = 0;
            // Otherwise the axis starts at 0, or lower when the data are negative.
            if (COL == "1")
            {
                // Fit mode uses a margin of 10% of the range (1 when all values are equal),
                // floored and kept at 0 or above for non-negative data: lo 50 and hi 90 give 46.
                double m = hi > lo ? (hi - lo) * 0.1 : 1;
                p.YAxis.Scale.Min = lo >= 0 ? Math.Max(0, Math.Floor(lo - m)) : Math.Floor(lo - m);
            }
            else p.YAxis.Scale.Min = Math.Min(0, lo);
            // The axis maximum stays automatic.
            w.Open();
        }
    }
}
