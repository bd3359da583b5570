using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Tongrami.HighSchoolStatistics;
using Xunit;

namespace Tongrami.Tests
{
    /// <summary>
    /// 고급분석, 분포, 추정과검정: each job opened through frm_Main's own method, its dialog filled
    /// in and run, and its figures checked against values worked out by hand.
    /// </summary>
    public class HighSchoolTests
    {
        /// <summary>A main window whose data sheet holds the given columns (name first).</summary>
        static frm_Main Main(params string[][] cols)
        {
            frm_Main main = new frm_Main();
            for (int c = 0; c < cols.Length; c++)
            {
                for (int r = 0; r < cols[c].Length; r++)
                    if (cols[c][r] != "") main.rgc_Data.CurrentWorksheet[r, c] = cols[c][r];
                main.rgc_Variable.CurrentWorksheet[c, 0] = cols[c][0];
                main.rgc_Variable.CurrentWorksheet[c, 4] = "연속형";
            }
            return main;
        }

        /// <summary>Runs the job; fill gets its dialog. Returns the messages shown.</summary>
        static List<string> Job<T>(frm_Main main, string method, Action<T> fill) where T : Form
        {
            return TestUtil.Answering(() => TestUtil.Call(main, method), f =>
            {
                T d = f as T;
                if (d != null) fill(d);
            });
        }

        static void Set(Form f, string field, string text)
        {
            TestUtil.Get<Control>(f, field).Text = text;
        }

        static void Pick(Form f, string field, string item)
        {
            ComboBox c = TestUtil.Get<ComboBox>(f, field);
            c.SelectedIndex = c.Items.IndexOf(item);
            Assert.True(c.SelectedIndex >= 0, item);
        }

        static void Check(Form f, string field)
        {
            TestUtil.Get<RadioButton>(f, field).Checked = true;
        }

        static void Run(Form f)
        {
            TestUtil.Get<Button>(f, "btnRun").PerformClick();
        }

        static List<string[]> Rows(Form f, string list = "lvResult")
        {
            return TestUtil.Get<ListView>(f, list).Items.Cast<ListViewItem>()
                .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToList();
        }

        /// <summary>The value beside label in the result list.</summary>
        static string Text(Form f, string label)
        {
            return Rows(f).First(r => r[0] == label)[1];
        }

        static double Num(Form f, string label)
        {
            return double.Parse(Text(f, label), CultureInfo.CurrentCulture);
        }

        [Fact]
        public void Sampling_with_and_without_replacement()
        {
            string[] pop = { "3", "5", "7", "9", "11" };
            using (frm_Main main = Main(new[] { "점수" }.Concat(pop).ToArray()))
            {
                List<string[]> with = null, without = null;
                List<string> msgs = Job<frm_Sampling>(main, "SampleExtraction", d =>
                {
                    Run(d);
                    Pick(d, "cboVar", "V1:점수");
                    Set(d, "txtN", "0");
                    Run(d);
                    Set(d, "txtN", "20");
                    Run(d);
                    with = Rows(d);
                    Check(d, "rdoWithout");
                    Set(d, "txtN", "6");
                    Run(d);
                    Set(d, "txtN", "5");
                    Run(d);
                    without = Rows(d);
                });
                Assert.Equal(new[]
                {
                    "변수를 선택해야 합니다.",
                    "표본의 크기에 1 이상 10000 이하의 정수를 입력해야 합니다.",
                    "비복원추출에서는 표본의 크기가 모집단의 크기(5)보다 클 수 없습니다."
                }, msgs);
                // Each drawn value is the one in the row it names; with replacement rows may repeat,
                // without they cannot, so a sample of all five is the population itself.
                Assert.Equal(20, with.Count);
                Assert.All(with, r => Assert.Equal(pop[int.Parse(r[1]) - 1], r[2]));
                Assert.Equal(5, without.Count);
                Assert.All(without, r => Assert.Equal(pop[int.Parse(r[1]) - 1], r[2]));
                Assert.Equal(pop, without.Select(r => r[2]).OrderBy(v => int.Parse(v)));
            }
        }
        [Fact]
        public void SampleAvgDistribution_from_a_column_and_from_a_normal_population()
        {
            // Population 2, 4, 6, 8: μ = 5, σ = √5 (divided by N); means of samples of 2 spread by
            // σ/√2 = 1.5811. 10000 samples put the simulated mean within 0.1 and the sd within 0.05.
            using (frm_Main main = Main(new[] { "x", "2", "4", "6", "8" }))
            {
                double mm = 0, sdm = 0, mu = 0, se = 0;
                List<string> msgs = Job<frm_SampleAvgDistribution>(main, "SampleAvgDistribution", d =>
                {
                    Run(d);
                    Pick(d, "cboVar", "V1:x");
                    Set(d, "txtN", "2");
                    Set(d, "txtCount", "5");
                    Run(d);
                    Set(d, "txtCount", "10000");
                    Run(d);
                    mu = Num(d, "모평균 μ");
                    se = Num(d, "σ/√n");
                    mm = Num(d, "표본평균들의 평균");
                    sdm = Num(d, "표본평균들의 표준편차");
                });
                Assert.Equal(new[] { "변수를 선택해야 합니다.", "표본의 개수에 10 이상 10000 이하의 정수를 입력해야 합니다." }, msgs);
                Assert.Equal(5, mu);
                Assert.Equal(1.5811, se);
                Assert.InRange(mm, 4.9, 5.1);
                Assert.InRange(sdm, 1.53, 1.63);
            }
            // With no data the dialog offers only the normal population: N(50, 10²), n = 25.
            using (frm_Main main = new frm_Main())
            {
                double mm = 0, sdm = 0;
                List<string> msgs = Job<frm_SampleAvgDistribution>(main, "SampleAvgDistribution", d =>
                {
                    Set(d, "txtSigma", "0");
                    Run(d);
                    Set(d, "txtSigma", "10");
                    Set(d, "txtN", "25");
                    Set(d, "txtCount", "10000");
                    Run(d);
                    mm = Num(d, "표본평균들의 평균");
                    sdm = Num(d, "표본평균들의 표준편차");
                    Assert.Equal(2, Num(d, "σ/√n"));
                });
                Assert.Equal(new[] { "표준편차 σ에 0보다 큰 수를 입력해야 합니다." }, msgs);
                Assert.InRange(mm, 49.9, 50.1);
                Assert.InRange(sdm, 1.93, 2.07);
            }
        }

        [Fact]
        public void ProbabilityConcept_relative_frequency_nears_the_probability()
        {
            using (frm_Main main = new frm_Main())
            {
                List<string> msgs = Job<frm_ProbabilityConcept>(main, "ProbabilityConcept", d =>
                {
                    Set(d, "txtCount", "0");
                    Run(d);
                    Pick(d, "cboEvent", "주사위: 6의 눈");
                    Set(d, "txtCount", "60000");
                    Run(d);
                    // 60000 throws: the relative frequency of a six is within 0.01 (6.5 sd) of 1/6.
                    Assert.Equal(Num(d, "사건이 일어난 횟수") / 60000, Num(d, "상대도수"), 4);
                    Assert.Equal(0.1667, Num(d, "수학적 확률"));
                    Assert.InRange(Num(d, "상대도수"), 1.0 / 6 - 0.01, 1.0 / 6 + 0.01);
                });
                Assert.Equal(new[] { "시행 횟수에 1 이상 1000000 이하의 정수를 입력해야 합니다." }, msgs);
            }
        }

        [Fact]
        public void BinomialDistribution_table_mean_and_variance()
        {
            using (frm_Main main = new frm_Main())
            {
                List<string[]> table = null;
                double mean = 0, variance = 0;
                List<string> msgs = Job<frm_BinomialDistribution>(main, "BinomialDistributionTest", d =>
                {
                    Set(d, "txtN", "0");
                    Run(d);
                    Set(d, "txtN", "10");
                    Set(d, "txtP", "1.5");
                    Run(d);
                    Set(d, "txtP", "0.3");
                    Run(d);
                    table = Rows(d, "lvTable");
                    mean = Num(d, "평균 E(X) = np");
                    variance = Num(d, "분산 V(X) = np(1-p)");
                });
                Assert.Equal(new[]
                {
                    "시행 횟수 n에 1 이상 1000 이하의 정수를 입력해야 합니다.",
                    "성공 확률 p에 0 이상 1 이하의 수를 입력해야 합니다."
                }, msgs);
                // P(X = 3) = C(10,3) 0.3³ 0.7⁷ = 0.266828; P(X ≤ 3) = 0.649611; P(X = 0) = 0.7¹⁰.
                Assert.Equal(11, table.Count);
                Assert.Equal(new[] { "3", "0.266828", "0.649611" }, table[3]);
                Assert.Equal(0.028248, double.Parse(table[0][1]), 6);
                Assert.Equal("1", table[10][2]);
                Assert.Equal(3, mean);
                Assert.Equal(2.1, variance);
            }
        }

        [Fact]
        public void BinomialNormalApproximation_exact_against_approximate()
        {
            using (frm_Main main = new frm_Main())
            {
                double exact = 0, approx = 0, corrected = 0;
                List<string> msgs = Job<frm_BinomialDistributionNormalityAsymptotic>(main, "BinomialDistributionNormalityAsymptoticTest", d =>
                {
                    Set(d, "txtN", "100");
                    Set(d, "txtP", "1");
                    Run(d);
                    Set(d, "txtP", "0.5");
                    Set(d, "txtA", "45");
                    Set(d, "txtB", "40");
                    Run(d);
                    Set(d, "txtB", "55");
                    Run(d);
                    exact = Num(d, "P(a ≤ X ≤ b) 이항분포");
                    approx = Num(d, "P(a ≤ X ≤ b) 정규근사");
                    corrected = Num(d, "연속성 수정 정규근사");
                    Assert.Equal("-1 ~ 1", Text(d, "표준화한 구간 z1 ~ z2"));
                });
                Assert.Equal(new[]
                {
                    "성공 확률 p에 0보다 크고 1보다 작은 수를 입력해야 합니다.",
                    "b에 a 이상 n 이하의 정수를 입력해야 합니다."
                }, msgs);
                // B(100, 0.5): P(45 ≤ X ≤ 55) = 0.728747; N(50, 25): P(-1 ≤ Z ≤ 1) = 0.682689,
                // with the continuity correction P(-1.1 ≤ Z ≤ 1.1) = 0.728668.
                Assert.Equal(0.7287, exact);
                Assert.Equal(0.6827, approx);
                Assert.Equal(0.7287, corrected);
            }
        }
    }
}
