/*
 * Draws a frequency bar chart of one variable, optionally split by a group variable. Accept checks
 * the two list boxes and passes their codes, a caption and a subcaption to ShowGraph, which can
 * also be called directly with stored codes. ShowGraph reads both columns up to one last row and
 * opens a window recorded under code "01" with one pane. It adds one bar series per analysis
 * value, or one per group value, then labels the category axis and scales the count axis to the
 * largest count.
 */
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace Tongrami.Graph
{
    /// <summary>
    /// 막대 그래프 (부호 "01"): 분석변수의 값마다 도수. 그룹변수가 있으면 그룹의 값마다 막대를 나란히.
    /// </summary>
    public class Bar_Graph_Sel_Val : GraphDialog
    {
        private System.Windows.Forms.ListBox lstAnaVal;
        private System.Windows.Forms.ListBox lstGroupVal;

        public Bar_Graph_Sel_Val(frm_Main main) : base(main, "막대 그래프")
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lstAnaVal = AddTarget("lstAnaVal", "분석변수", false);
            this.lstGroupVal = AddTarget("lstGroupVal", "그룹변수 (선택)", false);
            this.Name = "Bar_Graph_Sel_Val";
        }

        protected override bool Accept()
        {
            if (!Check(lstAnaVal, "분석변수", true, false) || !Check(lstGroupVal, "그룹변수", false, false)) return false;
            // The caption falls back to the analysis variable's header cell, and the filter is
            // passed empty.
            ShowGraph("1", Codes(lstAnaVal), Codes(lstGroupVal), CaptionOr("막대 그래프: " + Cell(0, Col(Codes(lstAnaVal)))), Clean(txtSubCaption.Text), "");
            return true;
        }

        public void ShowGraph(string DTYPE, string ANAY, string GROUP, string CAPTION, string SUBCAPTION, string FILTER)
        {
            int a = Col(ANAY), g = Col(GROUP);
            // Without an analysis column no window is opened.
            if (a < 0) return;
            int last = LastRow(a);
            var av = Values(a, last);
            var gv = Values(g, last);
            Categories ca = Cats(a, av);
            GraphWindow w = NewWindow(Entry("01", DTYPE, ANAY, g < 0 ? "" : GROUP, CAPTION, SUBCAPTION, FILTER));
            GraphPane p = w.AddPane("");
            double max = 0;
            if (g < 0)
            {
                // 값마다 막대 하나(그 값의 색). 쌓기는 점의 차례끼리 쌓으므로, 계열마다 모든 자리를 주고 제자리 말고는 0으로 둔다.
                p.BarSettings.Type = BarType.Stack;
                // Example: three values counted 4, 2 and 5. Series 1 has y values [0,2,0] at x =
                // 1..3, so each stack holds one nonzero block with its own color and legend entry.
                for (int k = 0; k < ca.Count; k++)
                {
                    double n = av.Count(v => v == ca.Values[k]);
                    p.AddBar(ca.Labels[k], Enumerable.Range(1, ca.Count).Select(x => (double)x).ToArray(), Enumerable.Range(0, ca.Count).Select(i => i == k ? n : 0).ToArray(), ca.Colors[k]).Bar.Fill = new Fill(ca.Colors[k]);
                    max = System.Math.Max(max, n);
                }
            }
            else
            {
                Categories cg = Cats(g, gv);
                for (int j = 0; j < cg.Count; j++)
                {
                    PointPairList pts = new PointPairList();
                    for (int k = 0; k < ca.Count; k++)
                    {
                        // Counts rows where both values match, paired by index i. This relies on
                        // av and gv having been read to the same last row.
                        double n = av.Where((v, i) => v == ca.Values[k] && gv[i] == cg.Values[j]).Count();
                        pts.Add(k + 1, n);
                        max = System.Math.Max(max, n);
                    }
                    // The type stays unstacked here, so each group's series sits side by side at
                    // every x position k+1.
                    p.AddBar(cg.Labels[j], pts, cg.Colors[j]).Bar.Fill = new Fill(cg.Colors[j]);
                }
            }
            // The x positions 1..Count line up with the analysis labels in the same order.
            GraphWindow.CatAxis(p.XAxis, ca.Labels);
            p.XAxis.Title.Text = Cell(0, a);
            GraphWindow.CountAxis(p.YAxis, max);
            w.Open();
        }
    }
}
