/*
 * Shows each analysis value's share as pie charts, a 100% band chart or a radar chart, one per
 * group value or one for all rows. Accept maps the checked radio button to index t and type code
 * "02", "03" or "04". ShowGraph then builds counts[j][k] for group j and value k. Pie mode adds
 * one pane per group. Band and radar modes first turn each group's counts into percentages, then
 * draw in a single pane through Band or Radar.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace Tongrami.Graph
{
    /// <summary>
    /// 원그래프("02"), 띠그래프("03", 100% 가로 막대), 레이더 그래프("04"): 분석변수의 값마다 비율(%).
    /// 그룹변수가 있으면 그룹마다 원 하나, 띠 하나, 다각형 하나.
    /// </summary>
    public class Circle_Graph_Sel_val : GraphDialog
    {
        private System.Windows.Forms.ListBox lstAnaVal;
        private System.Windows.Forms.ListBox lstGroupVal;
        private System.Windows.Forms.GroupBox grpType;
        private System.Windows.Forms.RadioButton rdoPie;
        private System.Windows.Forms.RadioButton rdoBand;
        private System.Windows.Forms.RadioButton rdoRadar;
        /// <summary>
        /// Indexed by the same t as Accept, so the order must match rdoPie, rdoBand, rdoRadar.
        /// </summary>
        private static readonly string[] Names = { "원그래프", "띠그래프", "레이더 그래프" };

        public Circle_Graph_Sel_val(frm_Main main) : base(main, "원,띠,레이더 그래프")
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lstAnaVal = AddTarget("lstAnaVal", "분석변수", false);
            this.lstGroupVal = AddTarget("lstGroupVal", "그룹변수 (선택)", false);
            this.grpType = new System.Windows.Forms.GroupBox();
            this.rdoPie = new System.Windows.Forms.RadioButton();
            this.rdoBand = new System.Windows.Forms.RadioButton();
            this.rdoRadar = new System.Windows.Forms.RadioButton();
            // grpType
            this.grpType.Location = new System.Drawing.Point(266, iTargetTop);
            this.grpType.Size = new System.Drawing.Size(280, 50);
            this.grpType.Text = "그래프 종류";
            this.grpType.Controls.Add(this.rdoPie);
            this.grpType.Controls.Add(this.rdoBand);
            this.grpType.Controls.Add(this.rdoRadar);
            // rdoPie
            this.rdoPie.Checked = true;
            this.rdoPie.Location = new System.Drawing.Point(10, 20);
            this.rdoPie.Name = "rdoPie";
            this.rdoPie.Size = new System.Drawing.Size(80, 22);
            this.rdoPie.Text = "원그래프";
            // rdoBand
            this.rdoBand.Location = new System.Drawing.Point(95, 20);
            this.rdoBand.Name = "rdoBand";
            this.rdoBand.Size = new System.Drawing.Size(80, 22);
            this.rdoBand.Text = "띠그래프";
            // rdoRadar
            this.rdoRadar.Location = new System.Drawing.Point(180, 20);
            this.rdoRadar.Name = "rdoRadar";
            this.rdoRadar.Size = new System.Drawing.Size(95, 22);
            this.rdoRadar.Text = "레이더 그래프";
            this.Controls.Add(this.grpType);
            this.Name = "Circle_Graph_Sel_val";
        }

        protected override bool Accept()
        {
            if (!Check(lstAnaVal, "분석변수", true, false) || !Check(lstGroupVal, "그룹변수", false, false)) return false;
            // Example: rdoRadar checked gives t = 2, so the type is "0" + 4 = "04".
            int t = rdoBand.Checked ? 1 : rdoRadar.Checked ? 2 : 0;
            ShowGraph("0" + (t + 2), "1", Codes(lstAnaVal), Codes(lstGroupVal), CaptionOr(Names[t] + ": " + Cell(0, Col(Codes(lstAnaVal)))), Clean(txtSubCaption.Text), "");
            return true;
        }

        public void ShowGraph(string TYPE, string DTYPE, string ANAY, string GROUP, string CAPTION, string SUBCAPTION, string FILTER)
        {
            int a = Col(ANAY), g = Col(GROUP);
            // Any other type code returns without opening a window.
            if (a < 0 || (TYPE != "02" && TYPE != "03" && TYPE != "04")) return;
            int last = LastRow(a);
            var av = Values(a, last);
            var gv = Values(g, last);
            Categories ca = Cats(a, av);
            // 그룹이 없으면 "전체" 하나. counts[j][k] = 그룹 j에서 값 k의 도수
            string[] groups = g < 0 ? new[] { "전체" } : Cats(g, gv).Labels;
            // Cats is called twice; the labels and values are paired by index j.
            var gvals = g < 0 ? null : Cats(g, gv).Values;
            double[][] counts = groups.Select((x, j) => ca.Values.Select(c => (double)av.Where((v, i) => v == c && (g < 0 || gv[i] == gvals[j])).Count()).ToArray()).ToArray();
            GraphWindow w = NewWindow(Entry(TYPE, DTYPE, ANAY, g < 0 ? "" : GROUP, CAPTION, SUBCAPTION, FILTER));
            if (TYPE == "02")
            {
                for (int j = 0; j < groups.Length; j++)
                {
                    GraphPane p = w.AddPane(groups[j]);
                    p.Chart.Border.IsVisible = false;
                    // Zero counts are skipped, so a pie has no empty slices or labels.
                    for (int k = 0; k < ca.Count; k++)
                        if (counts[j][k] > 0)
                            p.AddPieSlice(counts[j][k], ca.Colors[k], 0, ca.Labels[k]).LabelType = PieLabelType.Name_Percent;
                }
            }
            else
            {
                GraphPane p = w.AddPane("");
                // Example: counts [1,3] become [25,75]. A row that sums to 0 becomes all zeros
                // instead of dividing by zero.
                double[][] share = counts.Select(r => r.Select(n => r.Sum() == 0 ? 0 : 100 * n / r.Sum()).ToArray()).ToArray();
                if (TYPE == "03") Band(p, ca, groups, share);
                else Radar(w.zgc, p, ca, groups, share, g < 0 ? a : g);
            }
            w.Open();
        }

        /// <summary>띠그래프: 그룹마다 한 줄, 값 k의 비율만큼 칸을 차례로 쌓는다.</summary>
        private static void Band(GraphPane p, Categories ca, string[] groups, double[][] share)
        {
            // Base Y makes the bars horizontal; stacking adds each value's share after the
            // previous ones on the same row.
            p.BarSettings.Base = BarBase.Y;
            p.BarSettings.Type = BarType.Stack;
            for (int k = 0; k < ca.Count; k++)
            {
                PointPairList pts = new PointPairList();
                for (int j = 0; j < groups.Length; j++)
                {
                    pts.Add(share[j][k], j + 1);
                    // Label x is the middle of the segment. Example: shares [20,50,30] and k 1
                    // give 20 + 25 = 45.
                    double x = share[j].Take(k).Sum() + share[j][k] / 2;
                    // Segments under 4% get no label, as the text would not fit.
                    if (share[j][k] >= 4)
                        p.GraphObjList.Add(new TextObj(share[j][k].ToString("0.#") + "%", x, j + 1) { FontSpec = { Size = 10, Border = { IsVisible = false }, Fill = { IsVisible = false } } });
                }
                p.AddBar(ca.Labels[k], pts, ca.Colors[k]).Bar.Fill = new Fill(ca.Colors[k]);
            }
            GraphWindow.CatAxis(p.YAxis, groups);
            // Reversed so the first group is drawn at the top.
            p.YAxis.Scale.IsReverse = true;
            p.YAxis.MajorGrid.IsVisible = false;
            p.XAxis.Scale.Min = 0;
            p.XAxis.Scale.Max = 100;
            p.XAxis.Title.Text = "비율(%)";
        }

        /// <summary>레이더 그래프: 값마다 바퀴살 하나, 그룹마다 비율을 이은 다각형 하나.</summary>
        private static void Radar(ZedGraphControl zgc, GraphPane p, Categories ca, string[] groups, double[][] share, int colorCol)
        {
            int n = ca.Count;
            // Rounds the largest share up to a multiple of 10, with 10 as the minimum. Example: 37
            // gives 40.
            double r = Math.Max(10, Math.Ceiling(share.Max(s => s.Max()) / 10) * 10);
            // Value k's angle starts at the top and runs clockwise. Example with n 4: k 0 gives
            // (0,v), and k 1 gives (v,0).
            Func<int, double, PointPair> at = (k, v) => new PointPair(v * Math.Sin(2 * Math.PI * k / n), v * Math.Cos(2 * Math.PI * k / n));
            for (int ring = 1; ring <= 4; ring++)
            {
                LineItem c = p.AddCurve("", new PointPairList(), Color.Silver, SymbolType.None);
                for (int k = 0; k <= n; k++) c.AddPoint(at(k % n, r * ring / 4));
                c.Label.IsVisible = false;
                // Ring values are printed just right of the vertical spoke, at x 0.
                p.GraphObjList.Add(new TextObj(Str(r * ring / 4) + "%", 0, r * ring / 4, CoordType.AxisXYScale, AlignH.Left, AlignV.Bottom) { FontSpec = { Size = 8, FontColor = Color.Gray, Border = { IsVisible = false }, Fill = { IsVisible = false } } });
            }
            for (int k = 0; k < n; k++)
            {
                // Labels sit at 1.12 r, just outside the outer ring.
                PointPair e = at(k, r), t = at(k, r * 1.12);
                p.GraphObjList.Add(new LineObj(Color.Silver, 0, 0, e.X, e.Y));
                p.GraphObjList.Add(new TextObj(ca.Labels[k], t.X, t.Y) { FontSpec = { Size = 11, Border = { IsVisible = false }, Fill = { IsVisible = false } } });
            }
            for (int j = 0; j < groups.Length; j++)
            {
                Color col = Palette(colorCol + j);
                LineItem c = p.AddCurve(groups[j], new PointPairList(), col, SymbolType.Circle);
                for (int k = 0; k <= n; k++) c.AddPoint(at(k % n, share[j][k % n]));
                c.Line.Width = 2;
                c.Symbol.Fill = new Fill(col);
            }
            // 두 축의 눈금 크기를 같게: 그릴 때마다 그림 영역의 짧은 쪽에 ±1.3r, 긴 쪽은 그 비만큼 넓게.
            foreach (Axis ax in new Axis[] { p.XAxis, p.YAxis })
            {
                // The real axes are hidden; the rings and spokes take their place.
                ax.IsVisible = false;
                ax.MajorGrid.IsVisible = false;
                // Recomputed on every paint because the chart rectangle changes with the window.
                // Example: r 40 in a 400×300 chart gives an x max of about 69.3 and a y max of 52.
                zgc.Paint += (s, e) =>
                {
                    RectangleF c = p.CalcChartRect(e.Graphics);
                    ax.Scale.Max = 1.3 * r * (ax is XAxis ? c.Width : c.Height) / Math.Min(c.Width, c.Height);
                    ax.Scale.Min = -ax.Scale.Max;
                };
            }
            p.Chart.Border.IsVisible = false;
        }
    }
}
