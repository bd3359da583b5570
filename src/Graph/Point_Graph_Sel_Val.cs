/*
 * Draws a dot plot in which each numeric case becomes one filled circle at its value, stacked one
 * above another when values repeat. Accept validates the analysis and optional group list boxes
 * and passes their codes to ShowGraph, which reads the columns up to the last row of the analysis
 * column. When a group variable is chosen, each category gets its own coloured curve, but all
 * curves share one stack-height table. Points of a later category therefore sit on top of those
 * already placed at the same value.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace Tongrami.Graph
{
    /// <summary>
    /// 점 그래프 (부호 "05"): 사례 하나에 점 하나, 같은 값의 점은 그 값 위로 쌓는다. 그룹변수가
    /// 있으면 그룹마다 색을 달리해 차례로 쌓는다.
    /// </summary>
    public class Point_Graph_Sel_Val : GraphDialog
    {
        private System.Windows.Forms.ListBox lstAnaVal;
        private System.Windows.Forms.ListBox lstGroupVal;

        public Point_Graph_Sel_Val(frm_Main main) : base(main, "점 그래프")
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lstAnaVal = AddTarget("lstAnaVal", "분석변수 (숫자)", false);
            this.lstGroupVal = AddTarget("lstGroupVal", "그룹변수 (선택)", false);
            this.Name = "Point_Graph_Sel_Val";
        }

        protected override bool Accept()
        {
            if (!Check(lstAnaVal, "분석변수", true, true) || !Check(lstGroupVal, "그룹변수", false, false)) return false;
            // The default caption takes the row-0 cell of the analysis column.
            ShowGraph("1", Codes(lstAnaVal), Codes(lstGroupVal), CaptionOr("점 그래프: " + Cell(0, Col(Codes(lstAnaVal)))), Clean(txtSubCaption.Text), "");
            return true;
        }

        public void ShowGraph(string DTYPE, string ANAY, string GROUP, string CAPTION, string SUBCAPTION, string FILTER)
        {
            int a = Col(ANAY), g = Col(GROUP);
            if (a < 0) return;
            int last = LastRow(a);
            var av = Values(a, last);
            var gv = Values(g, last);
            Categories cg = g < 0 ? null : Cats(g, gv);
            GraphWindow w = NewWindow(Entry("05", DTYPE, ANAY, g < 0 ? "" : GROUP, CAPTION, SUBCAPTION, FILTER));
            GraphPane p = w.AddPane("");
            // Shared across all groups on purpose: with group A holding 3, 3, 5 and group B
            // holding 3, A gets (3,1), (3,2), (5,1) and B gets (3,3).
            Dictionary<double, int> height = new Dictionary<double, int>();
            // With no group variable the loop runs exactly once and takes every case.
            for (int j = 0; j < (g < 0 ? 1 : cg.Count); j++)
            {
                PointPairList pts = new PointPairList();
                for (int i = 0; i < av.Count; i++)
                {
                    double x;
                    // Skips non-numeric values and, when grouped, cases that belong to another
                    // category.
                    if (!Num(av[i], out x) || (g >= 0 && gv[i] != cg.Values[j])) continue;
                    height[x] = height.ContainsKey(x) ? height[x] + 1 : 1;
                    pts.Add(x, height[x]);
                }
                LineItem c = p.AddCurve(g < 0 ? Cell(0, a) : cg.Labels[j], pts, g < 0 ? Palette(a) : cg.Colors[j], SymbolType.Circle);
                c.Line.IsVisible = false;
                c.Symbol.Size = 12;
                c.Symbol.Fill = new Fill(c.Color);
                // The legend is shown only when there are group curves to tell apart.
                c.Label.IsVisible = g >= 0;
            }
            p.XAxis.Title.Text = Cell(0, a);
            p.XAxis.Scale.MaxGrace = p.XAxis.Scale.MinGrace = 0.08;
            // The Y axis reaches the tallest stack, or 0 when no value was numeric.
            GraphWindow.CountAxis(p.YAxis, height.Count == 0 ? 0 : height.Values.Max());
            w.Open();
        }
    }
}
