using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using MathNet.Numerics.Distributions;
using Tongrami.Statistics;
using unvell.ReoGrid;
using ZedGraph;

namespace Tongrami.HighSchoolStatistics
{
    /// <summary>
    /// 고급분석, 분포, 추정과검정 창이 함께 쓰는 것: 변수 고르기, 열의 값 읽기, 입력값 확인,
    /// 결과 목록, 그래프, 검정의 유의확률과 결정.
    /// </summary>
    internal static class HsCommon
    {
        public const string FontName = "나눔고딕";

        #region 변수와 자료
        /// <summary>
        /// "선택" 다음에 변수명이 있는 열마다 "V{n}:{name}"을 넣는다. numeric이면 변수창에서
        /// "문자형"인 열은 뺀다.
        /// </summary>
        public static void FillColumns(frm_Main main, ComboBox cbo, bool numeric)
        {
            cbo.Items.Clear();
            cbo.Items.Add("선택");
            Basic_Statistics_Sel_Val.AddVariables(main, cbo.Items, numeric);
            cbo.SelectedIndex = 0;
        }

        /// <summary>고른 항목 "V{n}:..."의 열 번호(0부터); "선택"이면 -1.</summary>
        public static int Column(ComboBox cbo)
        {
            string s = cbo.Text;
            int i = s.IndexOf(':'), n;
            return s.StartsWith("V") && i > 1 && int.TryParse(s.Substring(1, i - 1), out n) ? n - 1 : -1;
        }

        /// <summary>자료창 셀의 글자(앞뒤 공백 없이); 빈 셀은 "".</summary>
        public static string Cell(frm_Main main, int r, int c)
        {
            return Basic_Statistics_Sel_Val.CellText(main.rgc_Data.CurrentWorksheet, r, c);
        }

        /// <summary>열의 1행부터 빈 셀을 뺀 값들.</summary>
        public static List<string> Values(frm_Main main, int col)
        {
            List<string> list = new List<string>();
            for (int r = 1; r < main.rgc_Data.CurrentWorksheet.RowCount; r++)
            {
                string s = Cell(main, r, col);
                if (s != "") list.Add(s);
            }
            return list;
        }

        public static bool TryNumber(string s, out double v)
        {
            return double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out v);
        }

        /// <summary>
        /// 고른 변수의 수치들. 고르지 않았거나, 숫자가 아닌 값이 있거나, 값이 min개보다 적으면
        /// 알리고 null.
        /// </summary>
        public static List<double> Numbers(frm_Main main, string title, ComboBox cbo, int min)
        {
            int col = Column(cbo);
            if (col < 0)
            {
                main.MessageBoxShow(title, "변수를 선택해야 합니다.");
                return null;
            }
            List<double> xs = new List<double>();
            foreach (string s in Values(main, col))
            {
                double v;
                if (!TryNumber(s, out v))
                {
                    main.MessageBoxShow(title, cbo.Text + "에 숫자가 아닌 값(" + s + ")이 있습니다.");
                    return null;
                }
                xs.Add(v);
            }
            if (xs.Count < min)
            {
                main.MessageBoxShow(title, cbo.Text + "에 자료가 " + min + "개 이상 있어야 합니다.");
                return null;
            }
            return xs;
        }

        /// <summary>평균과 표본표준편차(n-1로 나눔; 값이 하나면 0).</summary>
        public static void MeanSd(IList<double> xs, out double mean, out double sd)
        {
            double s = 0, ss = 0;
            foreach (double x in xs) s += x;
            mean = s / xs.Count;
            foreach (double x in xs) ss += (x - mean) * (x - mean);
            sd = xs.Count > 1 ? Math.Sqrt(ss / (xs.Count - 1)) : 0;
        }

        /// <summary>입력칸의 수가 ok를 만족하면 true; 아니면 need를 알리고 false.</summary>
        public static bool Num(frm_Main main, string title, TextBox t, Func<double, bool> ok, string need, out double v)
        {
            if (TryNumber(t.Text.Trim(), out v) && ok(v)) return true;
            main.MessageBoxShow(title, need);
            t.Focus();
            return false;
        }

        public static bool IsInt(double v)
        {
            return v == Math.Floor(v);
        }

        /// <summary>자료를 쓸 수 있으면(ok) 자료의 변수를, 아니면 직접 입력을 고른다.</summary>
        public static void Source(RadioButton rdoData, RadioButton rdoInput, ComboBox cboVar, bool ok)
        {
            rdoData.Enabled = cboVar.Enabled = ok;
            rdoData.Checked = ok;
            rdoInput.Checked = !ok;
        }

        /// <summary>고른 변수의 서로 다른 값들을 cboValue에 넣는다.</summary>
        public static void FillValues(frm_Main main, ComboBox cboVar, ComboBox cboValue)
        {
            cboValue.Items.Clear();
            int col = Column(cboVar);
            if (col >= 0) cboValue.Items.AddRange(Values(main, col).Distinct().OrderBy(v => v).ToArray());
        }

        /// <summary>
        /// 성공 횟수 x와 시행 횟수 n. data이면 고른 변수에서 고른 값의 개수와 값 전체의 개수,
        /// 아니면 입력칸의 수. 잘못되었으면 알리고 false.
        /// </summary>
        public static bool Proportion(frm_Main main, string title, bool data, ComboBox cboVar, ComboBox cboValue,
            TextBox txtX, TextBox txtN, out double x, out double n)
        {
            x = n = 0;
            if (data)
            {
                int col = Column(cboVar);
                string hit = cboValue.Text;
                if (col < 0) main.MessageBoxShow(title, "변수를 선택해야 합니다.");
                else if (cboValue.SelectedIndex < 0) main.MessageBoxShow(title, "성공으로 볼 값을 선택해야 합니다.");
                else
                {
                    List<string> vs = Values(main, col);
                    n = vs.Count;
                    x = vs.Count(v => v == hit);
                    return true;
                }
                return false;
            }
            if (!Num(main, title, txtN, v => v >= 1 && IsInt(v), "시행 횟수 n에 1 이상의 정수를 입력해야 합니다.", out n)) return false;
            double nn = n;
            return Num(main, title, txtX, v => v >= 0 && v <= nn && IsInt(v), "성공 횟수 x에 0 이상 n 이하의 정수를 입력해야 합니다.", out x);
        }
        #endregion

        #region 결과 목록
        public static string F(double v)
        {
            return v.ToString("0.####");
        }

        /// <summary>목록을 heads 열과 rows 행으로 채운다.</summary>
        public static void Table(ListView lv, string[] heads, IEnumerable<string[]> rows)
        {
            lv.BeginUpdate();
            lv.Columns.Clear();
            lv.Items.Clear();
            foreach (string h in heads) lv.Columns.Add(h, (lv.ClientSize.Width - 20) / heads.Length);
            foreach (string[] r in rows) lv.Items.Add(new ListViewItem(r));
            lv.EndUpdate();
        }

        /// <summary>"항목 | 값" 두 열; kv는 항목, 값, 항목, 값 ... (double은 F로 적는다).</summary>
        public static void Pairs(ListView lv, params object[] kv)
        {
            List<string[]> rows = new List<string[]>();
            for (int i = 0; i + 1 < kv.Length; i += 2)
                rows.Add(new[] { kv[i].ToString(), kv[i + 1] is double ? F((double)kv[i + 1]) : kv[i + 1].ToString() });
            Table(lv, new[] { "항목", "값" }, rows);
            lv.Columns[0].Width = (lv.ClientSize.Width - 20) * 55 / 100;
            lv.Columns[1].Width = (lv.ClientSize.Width - 20) * 45 / 100;
        }
        #endregion

        #region 그래프
        /// <summary>그래프를 비우고 제목을 단다.</summary>
        public static GraphPane Pane(ZedGraphControl z, string title, string xTitle, string yTitle)
        {
            GraphPane gp = z.GraphPane;
            gp.CurveList.Clear();
            gp.GraphObjList.Clear();
            gp.Title.Text = title;
            gp.XAxis.Title.Text = xTitle;
            gp.YAxis.Title.Text = yTitle;
            foreach (FontSpec f in new[] { gp.Title.FontSpec, gp.XAxis.Title.FontSpec, gp.YAxis.Title.FontSpec, gp.Legend.FontSpec })
                f.Family = FontName;
            gp.XAxis.MajorGrid.IsVisible = false;
            gp.YAxis.MajorGrid.IsVisible = true;
            return gp;
        }

        /// <summary>x마다 높이 y인 막대; gap은 막대 사이 틈(0이면 붙은 히스토그램).</summary>
        public static void Bars(GraphPane gp, string label, double[] x, double[] y, string color, float gap)
        {
            Color c = ColorTranslator.FromHtml(color);
            BarItem b = gp.AddBar(label, x, y, c);
            b.Bar.Fill = new Fill(c);
            gp.BarSettings.MinClusterGap = gap;
        }

        public static void Curve(GraphPane gp, string label, double[] x, double[] y, string color)
        {
            LineItem l = gp.AddCurve(label, x, y, ColorTranslator.FromHtml(color), SymbolType.None);
            l.Line.Width = 2;
            l.Line.IsAntiAlias = true;
        }

        public static void Draw(ZedGraphControl z)
        {
            z.AxisChange();
            z.Invalidate();
        }
        #endregion

        #region 추정과 검정
        /// <summary>신뢰도 목록(90%, 95%, 99%; 95%를 고른다).</summary>
        public static void FillLevels(ComboBox cbo)
        {
            cbo.Items.AddRange(new object[] { "90%", "95%", "99%" });
            cbo.SelectedIndex = 1;
        }

        /// <summary>고른 신뢰도의 z(α/2): P(-z ≤ Z ≤ z) = 신뢰도.</summary>
        public static double LevelZ(ComboBox cbo, out double level)
        {
            level = double.Parse(cbo.Text.TrimEnd('%'), CultureInfo.InvariantCulture) / 100;
            return Normal.InvCDF(0, 1, 1 - (1 - level) / 2);
        }

        /// <summary>대립가설(a ≠ b 양측, 우측, 좌측)과 유의수준(0.05를 고른다) 목록.</summary>
        public static void FillTest(ComboBox alt, ComboBox alpha, string a, string b)
        {
            alt.Items.AddRange(new object[] { a + " ≠ " + b + " (양측)", a + " > " + b + " (우측)", a + " < " + b + " (좌측)" });
            alt.SelectedIndex = 0;
            alpha.Items.AddRange(new object[] { "0.01", "0.05", "0.1" });
            alpha.SelectedIndex = 1;
        }

        public static double Alpha(ComboBox alpha)
        {
            return double.Parse(alpha.Text, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 대칭인 분포(cdf)를 따르는 검정통계량 stat의 유의확률. alt 0 양측, 1 우측, 2 좌측.
        /// </summary>
        public static double PValue(int alt, double stat, Func<double, double> cdf)
        {
            return alt == 0 ? 2 * cdf(-Math.Abs(stat)) : alt == 1 ? cdf(-stat) : cdf(stat);
        }

        /// <summary>기각역, 예: "|Z| ≥ 1.96" (inv는 분포의 역함수).</summary>
        public static string Region(int alt, double alpha, Func<double, double> inv, string sym)
        {
            double c = inv(1 - (alt == 0 ? alpha / 2 : alpha));
            return alt == 0 ? "|" + sym + "| ≥ " + F(c) : alt == 1 ? sym + " ≥ " + F(c) : sym + " ≤ " + F(-c);
        }

        /// <summary>유의확률이 유의수준보다 작으면 귀무가설을 기각한다.</summary>
        public static string Decision(double p, double alpha)
        {
            return p < alpha ? "귀무가설을 기각함" : "귀무가설을 기각하지 않음";
        }
        #endregion
    }
}
