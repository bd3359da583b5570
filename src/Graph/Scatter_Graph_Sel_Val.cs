/*
 * Draws a scatter plot of two numeric columns, one dot per row where both cells parse as numbers.
 * Accept requires both variables and builds a default caption from their row-0 cells. ShowGraph
 * reads both columns up to the row returned by LastRow for the pair. It registers the graph entry,
 * then plots the dots with the line hidden.
 */
using System.Windows.Forms;
using ZedGraph;

namespace Tongrami.Graph
{
    /// <summary>
    /// 산점도 (부호 "10"): 두 변수의 값이 모두 숫자인 사례마다 점 하나. X는 ROW 변수, Y는 COL 변수.
    /// </summary>
    public class Scatter_Graph_Sel_Val : GraphDialog
    {
        private System.Windows.Forms.ListBox lstRowVal;
        private System.Windows.Forms.ListBox lstColVal;

        public Scatter_Graph_Sel_Val(frm_Main main) : base(main, "산점도")
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lstRowVal = AddTarget("lstRowVal", "X축 변수 (숫자)", false);
            this.lstColVal = AddTarget("lstColVal", "Y축 변수 (숫자)", false);
            this.Name = "Scatter_Graph_Sel_Val";
        }

        protected override bool Accept()
        {
            if (!Check(lstRowVal, "X축 변수", true, true) || !Check(lstColVal, "Y축 변수", true, true)) return false;
            ShowGraph("1", Codes(lstRowVal), Codes(lstColVal),
                      CaptionOr("산점도: " + Cell(0, Col(Codes(lstRowVal))) + ", " + Cell(0, Col(Codes(lstColVal)))), Clean(txtSubCaption.Text), "");
            return true;
        }

        public void ShowGraph(string DTYPE, string ROW, string COL, string CAPTION, string SUBCAPTION, string FILTER)
        {
            int x = Col(ROW), y = Col(COL);
            if (x < 0 || y < 0) return;
            int last = LastRow(x, y);
            var xv = Values(x, last);
            var yv = Values(y, last);
            // The entry is built with empty variable slots; slots 6 and 7 then receive the X and Y
            // codes.
            string[] e = Entry("10", DTYPE, "", "", CAPTION, SUBCAPTION, FILTER);
            e[6] = ROW; e[7] = COL;
            GraphWindow w = NewWindow(e);
            GraphPane p = w.AddPane("");
            PointPairList pts = new PointPairList();
            for (int i = 0; i < xv.Count; i++)
            {
                double a, b;
                // A row is dropped when either cell fails to parse, so a blank or text cell in one
                // column removes that row's dot.
                if (Num(xv[i], out a) && Num(yv[i], out b)) pts.Add(a, b);
            }
            // The curve takes its name from the Y header and its colour from the X column.
            LineItem c = p.AddCurve(Cell(0, y), pts, Palette(x), SymbolType.Circle);
            c.Line.IsVisible = false;
            c.Symbol.Size = 9;
            c.Symbol.Fill = new Fill(c.Color);
            c.Label.IsVisible = false;
            p.XAxis.Title.Text = Cell(0, x);
            p.YAxis.Title.Text = Cell(0, y);
            p.XAxis.MajorGrid.IsVisible = true;
            p.XAxis.MajorGrid.Color = System.Drawing.Color.Gainsboro;
            w.Open();
        }
    }
}
