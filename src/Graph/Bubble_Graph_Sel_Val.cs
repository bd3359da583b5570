/*
 * Plots how often each pair of values occurs, with the analysis variable on x and the group
 * variable on y, both required. ShowGraph reads both columns to one last row and maps each value
 * to its category index. It counts pairs in a matrix, then draws one single-point circle curve per
 * nonzero cell with the count written on it. Both axes are category axes, and circle size is
 * scaled against the largest cell.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace Tongrami.Graph
{
    /// <summary>
    /// 버블그래프 (부호 "11"): 가로축은 분석변수의 값, 세로축은 그룹변수의 값. 두 값의 짝마다 그 짝인 사례
    /// 수만큼 넓이가 큰 원(점의 Z가 사례 수)과 그 수를 그린다.
    /// </summary>
    public class Bubble_Graph_Sel_Val : GraphDialog
    {
        private System.Windows.Forms.ListBox lstAnaVal;
        private System.Windows.Forms.ListBox lstGroupVal;

        public Bubble_Graph_Sel_Val(frm_Main main) : base(main, "버블 그래프")
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lstAnaVal = AddTarget("lstAnaVal", "분석변수 (가로축)", false);
            this.lstGroupVal = AddTarget("lstGroupVal", "그룹변수 (세로축)", false);
            this.Name = "Bubble_Graph_Sel_Val";
        }

        protected override bool Accept()
        {
            if (!Check(lstAnaVal, "분석변수", true, false) || !Check(lstGroupVal, "그룹변수", true, false)) return false;
            ShowGraph("1", Codes(lstAnaVal), Codes(lstGroupVal),
                      CaptionOr("버블그래프: " + Cell(0, Col(Codes(lstAnaVal))) + ", " + Cell(0, Col(Codes(lstGroupVal)))), Clean(txtSubCaption.Text), "");
            return true;
        }

        public void ShowGraph(string DTYPE, string ANAY, string GROUP, string CAPTION, string SUBCAPTION, string FILTER)
        {
            int a = Col(ANAY), g = Col(GROUP);
            // Both columns are required; otherwise no window is opened.
            if (a < 0 || g < 0) return;
            int last = LastRow(a, g);
            var av = Values(a, last);
            var gv = Values(g, last);
            Categories ca = Cats(a, av), cg = Cats(g, gv);
            double[,] n = new double[ca.Count, cg.Count];
            for (int i = 0; i < av.Count; i++)
                if (av[i] != "" && gv[i] != "") n[ca.IndexOf(av[i]), cg.IndexOf(gv[i])]++;
            double max = n.Cast<double>().Max();
            GraphWindow w = NewWindow(Entry("11", DTYPE, ANAY, GROUP, CAPTION, SUBCAPTION, FILTER));
            GraphPane p = w.AddPane("");
            for (int k = 0; k < ca.Count; k++)
                for (int j = 0; j < cg.Count; j++)
                {
                    if (n[k, j] == 0) continue;
                    // Each cell is its own curve, colored by its analysis value; a zero cell gets
                    // nothing.
                    LineItem c = p.AddCurve("", new PointPairList { new PointPair(k + 1, j + 1, n[k, j]) }, ca.Colors[k], SymbolType.Circle);
                    // Diameter grows with the square root of the count, so the area follows it.
                    // Example: n = max gives 60; n = max/4 gives 12 + 24 = 36.
                    c.Symbol.Size = (float)(12 + 48 * Math.Sqrt(n[k, j] / max));
                    // An alpha of 190 keeps overlapping circles and the grid partly visible.
                    c.Symbol.Fill = new Fill(Color.FromArgb(190, ca.Colors[k]));
                    c.Label.IsVisible = false;
                    // The count is centred on the bubble, in the same x and y scale units.
                    p.GraphObjList.Add(new TextObj(n[k, j].ToString(), k + 1, j + 1) { FontSpec = { Size = 10, Border = { IsVisible = false }, Fill = { IsVisible = false } } });
                }
            GraphWindow.CatAxis(p.XAxis, ca.Labels);
            GraphWindow.CatAxis(p.YAxis, cg.Labels);
            p.XAxis.Title.Text = Cell(0, a);
            p.YAxis.Title.Text = Cell(0, g);
            // Vertical grid lines help read which analysis value a bubble belongs to.
            p.XAxis.MajorGrid.IsVisible = true;
            p.XAxis.MajorGrid.Color = Color.Gainsboro;
            w.Open();
        }
    }
}
