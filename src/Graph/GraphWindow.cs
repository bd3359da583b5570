/*
 * Shows one graph. The constructor empties the ZedGraph master pane, and a dialog's ShowGraph then
 * adds and configures panes with AddPane (or shows text with SetText). Open must come last,
 * because it sets the titles, lays out the panes, recomputes the axes and shows the window. Open
 * adds the entry array to frm_Main.listGraphs, and closing the window removes that same array
 * reference. CatAxis and CountAxis are static helpers the dialogs apply to pane axes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace Tongrami.Graph
{
    /// <summary>
    /// 그래프 창. ZedGraphControl에 한 개 이상의 GraphPane(그룹마다 하나일 때도)을 그리고, 줄기와
    /// 잎그림은 글 상자에 보인다. 열려 있는 동안 그래프의 19개 문자열이 frm_Main.listGraphs에 있어
    /// 저장하면 graph.xml에 쓰이고, 창을 닫으면 빠진다.
    /// </summary>
    public class GraphWindow : Form
    {
        public ZedGraph.ZedGraphControl zgc;
        public System.Windows.Forms.TextBox txtText;
        private readonly frm_Main frmmain;
        public readonly string[] entry;

        public GraphWindow(frm_Main main, string[] entry)
        {
            frmmain = main;
            this.entry = entry;
            InitializeComponent();
            // The window title is the caption slot.
            this.Text = entry[16];
            // Cleared so that the master pane holds only the panes added through AddPane.
            zgc.MasterPane.PaneList.Clear();
        }

        private void InitializeComponent()
        {
            this.zgc = new ZedGraph.ZedGraphControl();
            this.txtText = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // zgc
            this.zgc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgc.IsShowPointValues = true;
            this.zgc.Name = "zgc";
            this.zgc.Size = new System.Drawing.Size(640, 480);
            // txtText
            this.txtText.BackColor = System.Drawing.Color.White;
            this.txtText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtText.Font = new System.Drawing.Font("NanumGothicCoding", 11F);
            this.txtText.Multiline = true;
            this.txtText.Name = "txtText";
            this.txtText.ReadOnly = true;
            this.txtText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtText.Visible = false;
            this.txtText.WordWrap = false;
            // GraphWindow
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.zgc);
            this.Controls.Add(this.txtText);
            this.Font = new System.Drawing.Font("나눔고딕", 9F);
            this.Name = "GraphWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.ResumeLayout(false);
        }

        /// <summary>새 GraphPane(그룹마다 하나를 둘 때는 그 그룹 이름을 제목으로).</summary>
        public GraphPane AddPane(string title)
        {
            GraphPane p = new GraphPane();
            p.Title.Text = title;
            p.Title.FontSpec.Size = 14;
            p.XAxis.Title.Text = "";
            p.YAxis.Title.Text = "";
            p.Legend.FontSpec.Size = 10;
            p.YAxis.MajorGrid.IsVisible = true;
            p.YAxis.MajorGrid.Color = Color.Gainsboro;
            p.Chart.Fill = new Fill(Color.White);
            zgc.MasterPane.Add(p);
            return p;
        }

        /// <summary>글(줄기와 잎그림)을 보이는 창으로 바꾼다.</summary>
        public void SetText(string text)
        {
            zgc.Visible = false;
            txtText.Visible = true;
            txtText.Text = text;
            // Runs when the window is shown and puts the caret at the start with nothing selected.
            Shown += (s, e) => txtText.Select(0, 0);
        }

        /// <summary>
        /// 제목을 달고 눈금을 맞춘 뒤, frm_Main 옆(겹칠 때는 조금씩 비켜서)에 띄우고 listGraphs에 넣는다.
        /// </summary>
        public void Open()
        {
            MasterPane m = zgc.MasterPane;
            // The caption alone, or the caption and subcaption on two lines.
            string title = entry[17] == "" ? entry[16] : entry[16] + "\n" + entry[17];
            // A single pane takes the title itself, replacing any group title. With several panes,
            // the group names stay as pane titles, the title goes on the master pane, and fonts
            // stop scaling with pane size.
            if (m.PaneList.Count == 1) m.PaneList[0].Title.Text = title;
            else if (m.PaneList.Count > 1)
            {
                m.Title.Text = title;
                m.Title.IsVisible = true;
                m.Title.FontSpec.Size = 12;
                foreach (GraphPane p in m.PaneList) p.IsFontsScaled = false;
            }
            using (Graphics g = zgc.CreateGraphics())
            {
                // Layout needs a Graphics. AxisChange then recomputes every pane's scales after
                // the settings the caller made.
                m.SetLayout(g, PaneLayout.SquareColPreferred);
                m.AxisChange(g);
            }
            // Cascades the new window: each open graph window shifts it 30 px left and down,
            // wrapping after 8 (n = 3 gives 90 px). The result is clamped to the working area of
            // the screen.
            int n = Application.OpenForms.OfType<GraphWindow>().Count();
            Rectangle wa = Screen.FromControl(frmmain).WorkingArea;
            this.Location = new Point(
                Math.Max(wa.Left, Math.Min(frmmain.Right - Width - 20 - 30 * (n % 8), wa.Right - Width)),
                Math.Max(wa.Top, Math.Min(frmmain.Top + 80 + 30 * (n % 8), wa.Bottom - Height)));
            // The same array instance that OnFormClosed removes.
            frmmain.listGraphs.Add(entry);
            this.Owner = frmmain;
            Show();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            frmmain.listGraphs.Remove(entry);
            base.OnFormClosed(e);
        }

        /// <summary>눈금 1, 2, ...에 범주 이름을 다는 축(step마다 하나씩).</summary>
        public static void CatAxis(Axis a, string[] labels, int step = 1)
        {
            // Categories sit at 1..Length, with half a unit of margin at each end.
            a.Scale.Min = 0.5;
            a.Scale.Max = labels.Length + 0.5;
            a.Scale.MajorStep = step;
            a.Scale.MinorStep = step;
            a.MinorTic.IsAllTics = false;
            a.ScaleFormatEvent += (p, ax, v, i) =>
            {
                // Only ticks on a whole number within 1..Length get a label; any other tick stays
                // blank.
                int k = (int)Math.Round(v);
                return Math.Abs(v - k) < 1e-6 && k >= 1 && k <= labels.Length ? labels[k - 1] : "";
            };
        }

        /// <summary>도수 축: 0부터, 작은 도수는 1씩.</summary>
        public static void CountAxis(Axis a, double max, string title = "도수")
        {
            a.Title.Text = title;
            a.Scale.Min = 0;
            // Small counts get whole-number ticks and one unit of headroom (max 5 gives 0..6).
            // Larger maxima keep the automatic maximum and steps.
            if (max <= 12)
            {
                a.Scale.Max = max + 1;
                a.Scale.MajorStep = 1;
                a.Scale.MinorStep = 1;
            }
        }
    }
}
