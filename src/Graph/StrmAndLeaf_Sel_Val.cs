/*
 * Prints a text stem-and-leaf display for a numeric column, optionally one block per group
 * category. ShowGraph collects the indexes of numeric cases and picks a single leaf unit from the
 * spread of all of them. Each group block uses that same unit. Display turns each value into a
 * stem and a leaf and writes one line per stem. The text goes into a graph window instead of a
 * chart pane.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Tongrami.Graph
{
    /// <summary>
    /// 줄기와 잎그림 (부호 "06"): 분석변수의 줄기와 잎을 글로 보인다. 잎의 단위는 자료의 범위로 정해
    /// 줄기가 열 개 안팎이 되게 하고, 잎 아래 자리는 버린다. 그룹변수가 있으면 그룹마다 같은 단위로.
    /// </summary>
    public class StrmAndLeaf_Sel_Val : GraphDialog
    {
        private System.Windows.Forms.ListBox lstAnaVal;
        private System.Windows.Forms.ListBox lstGroupVal;

        public StrmAndLeaf_Sel_Val(frm_Main main) : base(main, "줄기와 잎그림")
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lstAnaVal = AddTarget("lstAnaVal", "분석변수 (숫자)", false);
            this.lstGroupVal = AddTarget("lstGroupVal", "그룹변수 (선택)", false);
            // 저장되는 칸에 제목이 없어 제목 칸은 쓰지 않는다.
            this.lblCaption.Visible = false;
            this.txtCaption.Visible = false;
            this.lblSubCaption.Visible = false;
            this.txtSubCaption.Visible = false;
            this.Name = "StrmAndLeaf_Sel_Val";
        }

        protected override bool Accept()
        {
            if (!Check(lstAnaVal, "분석변수", true, true) || !Check(lstGroupVal, "그룹변수", false, false)) return false;
            ShowGraph("1", Codes(lstAnaVal), Codes(lstGroupVal));
            return true;
        }

        public void ShowGraph(string DTYPE, string ANAY, string GROUP)
        {
            int a = Col(ANAY), g = Col(GROUP);
            if (a < 0) return;
            int last = LastRow(a);
            var av = Values(a, last);
            var gv = Values(g, last);
            double d;
            // Keeps row indexes rather than values so that the group lookup gv[i] stays aligned
            // with each value.
            var xs = av.Select((v, i) => i).Where(i => Num(av[i], out d)).ToList();
            if (xs.Count == 0) return;
            Func<int, double> x = i => double.Parse(av[i], CultureInfo.InvariantCulture);
            double range = xs.Max(x) - xs.Min(x);
            double big = Math.Max(Math.Abs(xs.Max(x)), Math.Abs(xs.Min(x)));
            // The unit is one power of ten below the range: for values 12 to 87 the range is 75,
            // floor(log10 75) = 1, and u = 10^0 = 1, so 47 is stem 4, leaf 7. A zero range falls
            // back to the largest magnitude, and all zeros fall back to 1, which gives u = 0.1.
            double u = Math.Pow(10, Math.Floor(Math.Log10(range > 0 ? range : big > 0 ? big : 1)) - 1);
            string name = Cell(0, a);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("줄기와 잎그림: " + name);
            // The key line shows what stem 1 with leaf 2 stands for under the chosen unit.
            sb.AppendLine("잎의 단위: " + Str(u) + "   (1 | 2 는 " + Str(12 * u) + ")");
            if (g < 0) Display(sb, xs.Select(x).ToList(), u);
            else
            {
                Categories cg = Cats(g, gv);
                for (int j = 0; j < cg.Count; j++)
                {
                    sb.AppendLine();
                    sb.AppendLine("[" + Cell(0, g) + ": " + cg.Labels[j] + "]");
                    Display(sb, xs.Where(i => gv[i] == cg.Values[j]).Select(x).ToList(), u);
                }
            }
            // The entry's caption is built from the header because the dialog hides the caption
            // boxes.
            string[] e = Entry("06", DTYPE, ANAY, g < 0 ? "" : GROUP, "줄기와 잎그림: " + Clean(name), "", "");
            GraphWindow w = NewWindow(e);
            w.SetText(sb.ToString());
            w.Open();
        }

        /// <summary>줄기마다 "줄기 | 잎 잎 ..." 한 줄. 음수는 "-줄기"로, 크기가 큰 것부터.</summary>
        private static void Display(StringBuilder sb, List<double> xs, double u)
        {
            // An empty group prints only its header; this return also keeps rows non-empty for the
            // width Max below.
            if (xs.Count == 0) return;
            // The small epsilon stops division error from losing a leaf: 0.3 / 0.1 gives
            // 2.9999999999999996, which would otherwise floor to 2. Negative values use their
            // magnitude, so with u = 1 the value -12 becomes stem "-1", leaf 2.
            var items = xs.Select(v => { long t = (long)Math.Floor(Math.Abs(v) / u + 1e-9); return new { neg = v < 0, stem = t / 10, leaf = t % 10 }; }).ToList();
            var rows = new List<Tuple<bool, long>>();
            var neg = items.Where(i => i.neg).Select(i => i.stem).ToList();
            var pos = items.Where(i => !i.neg).Select(i => i.stem).ToList();
            if (neg.Count > 0)
                for (long s = neg.Max(); s >= (pos.Count > 0 ? 0 : neg.Min()); s--) rows.Add(Tuple.Create(true, s));
            if (pos.Count > 0)
                for (long s = neg.Count > 0 ? 0 : pos.Min(); s <= pos.Max(); s++) rows.Add(Tuple.Create(false, s));
            // Stems are right-aligned to the widest label, counting the minus sign.
            int width = rows.Max(r => (r.Item1 ? "-" : "").Length + r.Item2.ToString().Length);
            foreach (var r in rows)
            {
                // Stems between used ones still get a line, with no leaves.
                var leaves = items.Where(i => i.neg == r.Item1 && i.stem == r.Item2).Select(i => i.leaf).OrderBy(l => l);
                sb.AppendLine(((r.Item1 ? "-" : "") + r.Item2).PadLeft(width) + " | " + string.Join(" ", leaves));
            }
        }
    }
}
