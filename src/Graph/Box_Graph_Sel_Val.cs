/*
 * Draws box plots of a numeric variable, one box per group value or a single box without a group.
 * For each box, Accept and ShowGraph keep only the values Num accepts, sort them and compute min,
 * Q1, median, Q3 and max. One black curve holds the box outline, median and whiskers, split by
 * missing points. A filled BoxObj behind it paints the box.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace Tongrami.Graph
{
    /// <summary>
    /// 상자그래프 (부호 "08"): 최솟값, 제1사분위수, 중앙값, 제3사분위수, 최댓값. 그룹변수가 있으면 그룹의
    /// 값마다 상자 하나. 사분위수는 크기순 자료의 (n-1)p 번째 자리를 선형 보간한 값(엑셀 QUARTILE.INC).
    /// 곡선의 Tag에 다섯 수를 둔다.
    /// </summary>
    public class Box_Graph_Sel_Val : GraphDialog
    {
        private System.Windows.Forms.ListBox lstAnaVal;
        private System.Windows.Forms.ListBox lstGroupVal;

        public Box_Graph_Sel_Val(frm_Main main) : base(main, "상자 그래프")
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lstAnaVal = AddTarget("lstAnaVal", "분석변수 (숫자)", false);
            this.lstGroupVal = AddTarget("lstGroupVal", "그룹변수 (선택)", false);
            this.Name = "Box_Graph_Sel_Val";
        }

        protected override bool Accept()
        {
            if (!Check(lstAnaVal, "분석변수", true, true) || !Check(lstGroupVal, "그룹변수", false, false)) return false;
            ShowGraph("1", Codes(lstAnaVal), Codes(lstGroupVal), CaptionOr("상자그래프: " + Cell(0, Col(Codes(lstAnaVal)))), Clean(txtSubCaption.Text), "");
            return true;
        }

        /// <summary>
        /// Example: for [1,2,3,4] and p 0.25, h is 0.75 and i is 0, giving 1.75. When p is 1 or
        /// there is one value, the else branch returns the last element. The array must be
        /// non-empty, which the caller ensures.
        /// </summary>
        private static double Quantile(double[] sorted, double p)
        {
            double h = (sorted.Length - 1) * p;
            int i = (int)Math.Floor(h);
            return i + 1 < sorted.Length ? sorted[i] + (h - i) * (sorted[i + 1] - sorted[i]) : sorted[i];
        }

        public void ShowGraph(string DTYPE, string ANAY, string GROUP, string CAPTION, string SUBCAPTION, string FILTER)
        {
            int a = Col(ANAY), g = Col(GROUP);
            if (a < 0) return;
            int last = LastRow(a);
            var av = Values(a, last);
            var gv = Values(g, last);
            Categories cg = g < 0 ? null : Cats(g, gv);
            // The labels give one x position per box; without a group the single label is the
            // variable's header.
            string[] names = g < 0 ? new[] { Cell(0, a) } : cg.Labels;
            GraphWindow w = NewWindow(Entry("08", DTYPE, ANAY, g < 0 ? "" : GROUP, CAPTION, SUBCAPTION, FILTER));
            GraphPane p = w.AddPane("");
            const double h = 0.25;
            // A point with both coordinates missing breaks the curve, so the segments on either
            // side are not joined.
            PointPair gap = new PointPair(PointPair.Missing, PointPair.Missing);
            for (int j = 0; j < names.Length; j++)
            {
                double d;
                // d is only an out target. Values that pass Num are parsed with the invariant
                // culture, filtered by group, then sorted for Quantile.
                double[] xs = av.Where((v, i) => Num(v, out d) && (g < 0 || gv[i] == cg.Values[j])).Select(v => double.Parse(v, CultureInfo.InvariantCulture)).OrderBy(v => v).ToArray();
                // A group with no numeric values gets no box, but its label stays on the axis.
                if (xs.Length == 0) continue;
                double[] f = { xs[0], Quantile(xs, 0.25), Quantile(xs, 0.5), Quantile(xs, 0.75), xs[xs.Length - 1] };
                double x = j + 1;
                Color col = g < 0 ? Palette(a) : cg.Colors[j];
                // Twenty points form six segments separated by placeholders: the box outline from
                // Q1 to Q3, the median line, the upper whisker Q3 to max with its cap at half
                // width, and the lower whisker Q1 to min with its cap.
                PointPairList pts = new PointPairList(
                    new[] { x - h, x + h, x + h, x - h, x - h, 0, x - h, x + h, 0, x, x, 0, x - h / 2, x + h / 2, 0, x, x, 0, x - h / 2, x + h / 2 },
                    new[] { f[1], f[1], f[3], f[3], f[1], 0, f[2], f[2], 0, f[3], f[4], 0, f[4], f[4], 0, f[1], f[0], 0, f[0], f[0] });
                // Indices 5, 8, 11, 14 and 17 are the zero placeholders above, turned into breaks.
                foreach (int k in new[] { 5, 8, 11, 14, 17 }) pts[k] = gap;
                LineItem c = p.AddCurve(names[j], pts, Color.Black, SymbolType.None);
                c.Line.Width = 1.5f;
                c.Label.IsVisible = false;
                // Top-left corner at Q3 with height Q3−Q1, filled with the group color and drawn
                // behind curves so the black outline stays visible.
                p.GraphObjList.Add(new BoxObj(x - h, f[3], 2 * h, f[3] - f[1], Color.Empty, col) { ZOrder = ZOrder.E_BehindCurves });
            }
            GraphWindow.CatAxis(p.XAxis, names);
            p.YAxis.Title.Text = Cell(0, a);
            w.Open();
        }
    }
}
