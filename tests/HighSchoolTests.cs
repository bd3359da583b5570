/*
 * Runs the high-school statistics jobs (sampling, probability, distributions, estimation and
 * tests) through frm_Main's own methods and compares their result lists with figures worked out by
 * hand. Main puts columns into the data sheet and registers each as a continuous variable. Job
 * calls a frm_Main method, hands a dialog of the expected type to a callback and returns the
 * messages shown. Inside the callbacks, Set, Pick, Check and Run stand for typing, choosing,
 * ticking and pressing btnRun, and Rows, Text and Num read results back from a ListView. Most
 * tests trip invalid input first, so the message list also checks the order of the validations.
 */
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
            // Column c becomes V(c+1): its first string is the name in row 0 and the rest are
            // cases from row 1 down. An empty string leaves its cell blank, which the proportion
            // and matched-pair tests rely on.
            frm_Main main = new frm_Main();
            for (int c = 0; c < cols.Length; c++)
            {
                for (int r = 0; r < cols[c].Length; r++)
                    if (cols[c][r] != "") main.rgc_Data.CurrentWorksheet[r, c] = cols[c][r];
                // Row c of the variable sheet describes column c, with the name in column 0 and
                // the type "연속형" in column 4.
                main.rgc_Variable.CurrentWorksheet[c, 0] = cols[c][0];
                main.rgc_Variable.CurrentWorksheet[c, 4] = "연속형";
            }
            return main;
        }

        /// <summary>Runs the job; fill gets its dialog. Returns the messages shown.</summary>
        static List<string> Job<T>(frm_Main main, string method, Action<T> fill) where T : Form
        {
            // Call is given only the method name, so the job runs without arguments; forms that
            // are not T reach the callback and are left untouched.
            return TestUtil.Answering(() => TestUtil.Call(main, method), f =>
            {
                T d = f as T;
                if (d != null) fill(d);
            });
        }

        static void Set(Form f, string field, string text)
        {
            // The control is looked up as a plain Control, so text boxes and any other control
            // take text the same way.
            TestUtil.Get<Control>(f, field).Text = text;
        }

        static void Pick(Form f, string field, string item)
        {
            ComboBox c = TestUtil.Get<ComboBox>(f, field);
            // IndexOf gives -1 for an item the combo box lacks, and the assert then fails naming
            // that item instead of going on with nothing chosen.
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
            // Each row becomes the texts of its sub-items; the first sub-item carries the item's
            // own text, so r[0] is the label column.
            return TestUtil.Get<ListView>(f, list).Items.Cast<ListViewItem>()
                .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToList();
        }

        /// <summary>The value beside label in the result list.</summary>
        static string Text(Form f, string label)
        {
            // First throws when no row has the label.
            return Rows(f).First(r => r[0] == label)[1];
        }

        static double Num(Form f, string label)
        {
            // Figures in the result list show rounded to four places, so the asserts compare those
            // rounded values: 0.303982 reads back as 0.304.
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
                    // The first Run has no variable; the second asks for 0, outside 1 to 10000.
                    Run(d);
                    Pick(d, "cboVar", "V1:점수");
                    Set(d, "txtN", "0");
                    Run(d);
                    Set(d, "txtN", "20");
                    // 20 draws from a population of 5 pass only with replacement, the mode the
                    // dialog starts in, since rdoWithout is ticked later.
                    Run(d);
                    with = Rows(d);
                    Check(d, "rdoWithout");
                    // Without replacement 6 from 5 is refused, and 5 is the largest size allowed.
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
                // r[1] is the 1-based row drawn and r[2] is its value, so pop[r[1] - 1] must equal
                // it.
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
            // σ/√2 = 1.5811. With 10000 samples the simulated mean and sd stay within these bounds
            // (each more than 5 standard errors wide) in all but about one run in a million.
            using (frm_Main main = Main(new[] { "x", "2", "4", "6", "8" }))
            {
                double mm = 0, sdm = 0, mu = 0, se = 0;
                List<string> msgs = Job<frm_SampleAvgDistribution>(main, "SampleAvgDistribution", d =>
                {
                    // The first Run has no variable; the second asks for 5 samples, below the
                    // lower bound of 10.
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
                Assert.InRange(sdm, 1.52, 1.64);
            }
            // With no data the dialog offers only the normal population: N(50, 10²), n = 25.
            using (frm_Main main = new frm_Main())
            {
                double mm = 0, sdm = 0;
                List<string> msgs = Job<frm_SampleAvgDistribution>(main, "SampleAvgDistribution", d =>
                {
                    // σ = 0 is refused before any sample is drawn.
                    Set(d, "txtSigma", "0");
                    Run(d);
                    Set(d, "txtSigma", "10");
                    Set(d, "txtN", "25");
                    Set(d, "txtCount", "10000");
                    Run(d);
                    mm = Num(d, "표본평균들의 평균");
                    sdm = Num(d, "표본평균들의 표준편차");
                    // σ/√n = 10/√25 = 2. The mean of 10000 sample means then has a standard error
                    // of 0.02, so the bound of ±0.12 is six of them.
                    Assert.Equal(2, Num(d, "σ/√n"));
                });
                Assert.Equal(new[] { "표준편차 σ에 0보다 큰 수를 입력해야 합니다." }, msgs);
                Assert.InRange(mm, 49.88, 50.12);
                Assert.InRange(sdm, 1.92, 2.08);
            }
        }

        [Fact]
        public void ProbabilityConcept_relative_frequency_nears_the_probability()
        {
            using (frm_Main main = new frm_Main())
            {
                List<string> msgs = Job<frm_ProbabilityConcept>(main, "ProbabilityConcept", d =>
                {
                    // 0 throws is below the lower bound of 1.
                    Set(d, "txtCount", "0");
                    Run(d);
                    Pick(d, "cboEvent", "주사위: 6의 눈");
                    Set(d, "txtCount", "60000");
                    Run(d);
                    // 60000 throws: the relative frequency of a six is within 0.01 (6.5 sd) of 1/6.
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
                    // n = 0 is refused first. n is then made valid before p is broken, so each Run
                    // trips exactly one rule.
                    Set(d, "txtN", "0");
                    Run(d);
                    Set(d, "txtN", "10");
                    Set(d, "txtP", "1.5");
                    Run(d);
                    Set(d, "txtP", "0.3");
                    Run(d);
                    // lvTable has one row for each x from 0 to 10, holding x, P(X = x) and P(X ≤
                    // x).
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
                // 0.7¹⁰ = 0.0282475 is compared after parsing, to six places.
                Assert.Equal(0.028248, double.Parse(table[0][1]), 6);
                // The cumulative column ends at exactly 1.
                Assert.Equal("1", table[10][2]);
                // np = 10 · 0.3 = 3 and np(1-p) = 3 · 0.7 = 2.1.
                Assert.Equal(3, mean);
                Assert.Equal(2.1, variance);
            }
        }

        [Fact]
        public void BinomialDistribution_with_certain_success_ends_at_one()
        {
            using (frm_Main main = new frm_Main())
            {
                List<string[]> table = null;
                Job<frm_BinomialDistribution>(main, "BinomialDistributionTest", d =>
                {
                    Set(d, "txtN", "5");
                    // p = 1 is accepted by this dialog, while the normal approximation dialog
                    // refuses it.
                    Set(d, "txtP", "1");
                    Run(d);
                    table = Rows(d, "lvTable");
                });
                // B(5, 1): X = 5 for sure, so P(X ≤ 5) = 1.
                Assert.Equal(new[] { "5", "1", "1" }, table[5]);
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
                    // p = 1 is refused here because this dialog needs 0 < p < 1.
                    Set(d, "txtP", "1");
                    Run(d);
                    Set(d, "txtP", "0.5");
                    Set(d, "txtA", "45");
                    // b = 40 lies below a = 45 and is refused.
                    Set(d, "txtB", "40");
                    Run(d);
                    Set(d, "txtB", "55");
                    Run(d);
                    exact = Num(d, "P(a ≤ X ≤ b) 이항분포");
                    approx = Num(d, "P(a ≤ X ≤ b) 정규근사");
                    corrected = Num(d, "연속성 수정 정규근사");
                    // The mean np is 50 and the sd √(np(1-p)) is 5, so a = 45 and b = 55
                    // standardise to -1 and 1.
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
        [Fact]
        public void PopulationMeanEstimation_from_a_column_and_from_typed_figures()
        {
            // x = 3 5 7 9 11 4 8: x̄ = 6.714286, s = 2.870208, s/√7 = 1.084837; 95%: z = 1.959964,
            // 6.714286 ± 2.126241 = [4.588045, 8.840527].
            using (frm_Main main = Main(new[] { "x", "3", "5", "7", "9", "11", "4", "8" }, new[] { "y", "3", "x1" }, new[] { "z", "4" }))
            {
                List<string> msgs = Job<frm_PopAvgAndConfidenceIntervalEstimation>(main, "SampleAvgEstimation", d =>
                {
                    // Each Run below trips one check in turn: no variable, a text value, too few
                    // cases; then x succeeds.
                    Run(d);
                    Pick(d, "cboVar", "V2:y");
                    Run(d);
                    Pick(d, "cboVar", "V3:z");
                    Run(d);
                    Pick(d, "cboVar", "V1:x");
                    Run(d);
                    Assert.Equal(7, Num(d, "표본의 크기 n"));
                    Assert.Equal(6.7143, Num(d, "표본평균"));
                    Assert.Equal(2.8702, Num(d, "표준편차"));
                    Assert.Equal(1.0848, Num(d, "표준오차 s/√n"));
                    // 4.588045 rounds to 4.5880 and reads back as 4.588.
                    Assert.Equal(4.588, Num(d, "신뢰구간 하한"));
                    Assert.Equal(8.8405, Num(d, "신뢰구간 상한"));
                });
                Assert.Equal(new[]
                {
                    "변수를 선택해야 합니다.",
                    "V2:y에 숫자가 아닌 값(x1)이 있습니다.",
                    "V3:z에 자료가 2개 이상 있어야 합니다."
                }, msgs);
            }
            // No data: typed x̄ = 170, s = 10, n = 100 at 99%: 170 ± 2.575829 · 1.
            using (frm_Main main = new frm_Main())
            {
                List<string> msgs = Job<frm_PopAvgAndConfidenceIntervalEstimation>(main, "SampleAvgEstimation", d =>
                {
                    Set(d, "txtMean", "170");
                    // s = 0 is refused. s = 10 with n = 100 then gives a standard error of 10/√100
                    // = 1.
                    Set(d, "txtSD", "0");
                    Run(d);
                    Set(d, "txtSD", "10");
                    Set(d, "txtN", "100");
                    Pick(d, "cboLevel", "99%");
                    Run(d);
                    Assert.Equal(2.5758, Num(d, "z(α/2)"));
                    Assert.Equal(167.4242, Num(d, "신뢰구간 하한"));
                    Assert.Equal(172.5758, Num(d, "신뢰구간 상한"));
                });
                Assert.Equal(new[] { "표준편차에 0보다 큰 수를 입력해야 합니다." }, msgs);
            }
        }

        [Fact]
        public void PopulationProportionEstimation_counts_the_success_value()
        {
            // 3 of 8 are 남: p̂ = 0.375, √(p̂(1-p̂)/8) = 0.171163; 90%: z = 1.644854,
            // [0.093461, 0.656539].
            using (frm_Main main = Main(new[] { "성별", "남", "여", "여", "남", "여", "", "여", "남", "여" }))
            {
                List<string> msgs = Job<frm_PopulationProportionEstimation>(main, "PopulationProportionEstimation", d =>
                {
                    Pick(d, "cboVar", "V1:성별");
                    // Run before a success value is chosen gives the first message.
                    Run(d);
                    Pick(d, "cboValue", "남");
                    Pick(d, "cboLevel", "90%");
                    Run(d);
                    Assert.Equal(3, Num(d, "성공 횟수 x"));
                    Assert.Equal(8, Num(d, "시행 횟수 n"));
                    Assert.Equal(0.375, Num(d, "표본비율 p̂ = x/n"));
                    Assert.Equal(0.1712, Num(d, "표준오차 √(p̂(1-p̂)/n)"));
                    Assert.Equal(0.0935, Num(d, "신뢰구간 하한"));
                    Assert.Equal(0.6565, Num(d, "신뢰구간 상한"));
                    // Typed x = 40 of n = 100 at 95%: 0.4 ± 1.959964 · 0.04899 = [0.303982, 0.496018].
                    Check(d, "rdoInput");
                    Set(d, "txtN", "100");
                    // x = 140 exceeds n = 100 and is refused.
                    Set(d, "txtX", "140");
                    Run(d);
                    Set(d, "txtX", "40");
                    // The level still holds 90% from above, so 95% is chosen again.
                    Pick(d, "cboLevel", "95%");
                    Run(d);
                    Assert.Equal(0.304, Num(d, "신뢰구간 하한"));
                    Assert.Equal(0.496, Num(d, "신뢰구간 상한"));
                });
                Assert.Equal(new[] { "성공으로 볼 값을 선택해야 합니다.", "성공 횟수 x에 0 이상 n 이하의 정수를 입력해야 합니다." }, msgs);
            }
        }

        [Fact]
        public void PopulationMeanZTest_statistic_p_value_and_decision()
        {
            // x = 52 48 55 51 49 53: x̄ = 51.3333; σ = 2, μ0 = 50: Z = 1.3333 / (2/√6) = 1.63299.
            // H1: μ > 50 at α = 0.1: p = 0.051235 < 0.1, region Z ≥ 1.2816.
            using (frm_Main main = Main(new[] { "x", "52", "48", "55", "51", "49", "53" }))
            {
                List<string> msgs = Job<frm_StatisticalHypothesisTesting>(main, "StatisticalHypothesisTesting", d =>
                {
                    Pick(d, "cboVar", "V1:x");
                    Set(d, "txtMu0", "50");
                    // σ is still empty here, which gives the only message.
                    Run(d);
                    Set(d, "txtSigma", "2");
                    Pick(d, "cboAlt", "μ > μ0 (우측)");
                    Pick(d, "cboAlpha", "0.1");
                    Run(d);
                    Assert.Equal(51.3333, Num(d, "표본평균"));
                    // σ/√n = 2/√6 = 0.8165, and 1.3333/0.8165 = 1.633.
                    Assert.Equal(1.633, Num(d, "검정통계량 Z"));
                    Assert.Equal(0.0512, Num(d, "유의확률"));
                    // 1.2816 is the upper 10% point of the standard normal.
                    Assert.Equal("Z ≥ 1.2816", Text(d, "기각역"));
                    Assert.Equal("귀무가설을 기각함", Text(d, "결정"));
                    // Typed x̄ = 103, n = 36, σ = 12, μ0 = 100, H1: μ < 100: Z = 1.5, p = Φ(1.5) = 0.933193.
                    Check(d, "rdoInput");
                    Set(d, "txtMean", "103");
                    Set(d, "txtN", "36");
                    // σ/√n = 12/√36 = 2, so Z = (103 - 100)/2 = 1.5.
                    Set(d, "txtSigma", "12");
                    Set(d, "txtMu0", "100");
                    Pick(d, "cboAlt", "μ < μ0 (좌측)");
                    // cboAlpha keeps 0.1 from above, so the left region ends at -1.2816. p =
                    // 0.9332 is far above 0.1 and H0 stands.
                    Run(d);
                    Assert.Equal(1.5, Num(d, "검정통계량 Z"));
                    Assert.Equal(0.9332, Num(d, "유의확률"));
                    Assert.Equal("Z ≤ -1.2816", Text(d, "기각역"));
                    Assert.Equal("귀무가설을 기각하지 않음", Text(d, "결정"));
                });
                Assert.Equal(new[] { "모표준편차 σ에 0보다 큰 수를 입력해야 합니다." }, msgs);
            }
        }

        [Fact]
        public void PopulationProportionTest_two_sided()
        {
            // x = 60 of n = 100, p0 = 0.5: Z = 0.1 / 0.05 = 2, p = 2(1 - Φ(2)) = 0.0455 < 0.05.
            using (frm_Main main = new frm_Main())
            {
                List<string> msgs = Job<frm_TestProportion>(main, "PopulationProportionTesting", d =>
                {
                    Set(d, "txtX", "60");
                    Set(d, "txtN", "100");
                    // p0 = 1 is refused because it must lie strictly between 0 and 1.
                    Set(d, "txtP0", "1");
                    Run(d);
                    Set(d, "txtP0", "0.5");
                    Run(d);
                    // √(0.5 · 0.5/100) = 0.05, so Z = (0.6 - 0.5)/0.05 = 2.
                    Assert.Equal(0.05, Num(d, "√(p0(1-p0)/n)"));
                    Assert.Equal(2, Num(d, "검정통계량 Z"));
                    Assert.Equal(0.0455, Num(d, "유의확률"));
                    // No alternative or α is picked, so |Z| ≥ 1.96 is the two-sided region at 0.05
                    // the dialog starts with.
                    Assert.Equal("|Z| ≥ 1.96", Text(d, "기각역"));
                    Assert.Equal("귀무가설을 기각함", Text(d, "결정"));
                });
                Assert.Equal(new[] { "귀무가설의 p0에 0보다 크고 1보다 작은 수를 입력해야 합니다." }, msgs);
            }
        }

        [Fact]
        public void IndependentSampleTtest_pooled()
        {
            // a: x̄ = 13, s² = 5.6 (n 6); b: x̄ = 15.285714, s² = 3.238095 (n 7);
            // sp² = (5 · 5.6 + 6 · 3.238095) / 11 = 4.311688; t = -2.285714 / √(sp²(1/6 + 1/7))
            // = -1.978569, df 11, two-sided p = 0.073449 ≥ 0.05.
            using (frm_Main main = Main(new[] { "a", "12", "15", "11", "14", "16", "10" }, new[] { "b", "14", "15", "14", "17", "18", "13", "16" }))
            {
                List<string> msgs = Job<frm_IndependentSampleTtest>(main, "IndependentSampleTtest", d =>
                {
                    // Only the first variable is picked at first, then the same variable twice,
                    // then two different ones, giving the two messages.
                    Pick(d, "cboVar1", "V1:a");
                    Run(d);
                    Pick(d, "cboVar2", "V1:a");
                    Run(d);
                    Pick(d, "cboVar2", "V2:b");
                    Run(d);
                    // a = 12 15 11 14 16 10: the mean is 78/6 = 13 and the squared deviations sum
                    // to 28, so s² = 28/5 = 5.6.
                    Assert.Equal(5.6, Num(d, "표본 1 분산"));
                    Assert.Equal(15.2857, Num(d, "표본 2 평균"));
                    Assert.Equal(3.2381, Num(d, "표본 2 분산"));
                    // (5 · 5.6 + 6 · 3.2381)/11 = 47.4286/11 = 4.3117, and df = 6 + 7 - 2 = 11.
                    Assert.Equal(4.3117, Num(d, "합동분산 sp²"));
                    Assert.Equal(-1.9786, Num(d, "검정통계량 t"));
                    Assert.Equal(11, Num(d, "자유도"));
                    Assert.Equal(0.0734, Num(d, "유의확률"));
                    // 2.201 is the two-sided 5% point of t with 11 degrees of freedom; |t| =
                    // 1.9786 stays below it.
                    Assert.Equal("|t| ≥ 2.201", Text(d, "기각역"));
                    Assert.Equal("귀무가설을 기각하지 않음", Text(d, "결정"));
                });
                Assert.Equal(new[] { "변수를 선택해야 합니다.", "서로 다른 두 변수를 선택해야 합니다." }, msgs);
            }
        }

        [Fact]
        public void MatchingSampleTtest_pairs_rows_and_leaves_out_blanks()
        {
            // Row 5 has no 후 and is left out. d = -2 0 -3 -3 -2 -3: d̄ = -2.166667, sd = 1.169045,
            // t = -4.539797, df 5, two-sided p = 0.006170 < 0.05.
            using (frm_Main main = Main(new[] { "전", "12", "15", "11", "14", "13", "16", "10" },
                                        new[] { "후", "14", "15", "14", "17", "", "18", "13" },
                                        new[] { "메모", "1", "둘" }))
            {
                List<string> msgs = Job<frm_MatchingSampleTtest>(main, "MatchingSampleTtest", d =>
                {
                    // Run with nothing chosen gives the first message.
                    Run(d);
                    Pick(d, "cboVar1", "V1:전");
                    // 메모 holds a number in data row 1 and the text 둘 in row 2, so pairing 전 with
                    // it fails at row 2.
                    Pick(d, "cboVar2", "V3:메모");
                    Run(d);
                    Pick(d, "cboVar2", "V2:후");
                    Run(d);
                    // Of seven rows, row 5 (13 against a blank) is dropped, leaving 6 pairs.
                    Assert.Equal(6, Num(d, "짝의 수 n"));
                    Assert.Equal(1, Num(d, "뺀 행 (한쪽이 빈칸)"));
                    Assert.Equal(-2.1667, Num(d, "차이(표본1 - 표본2)의 평균"));
                    Assert.Equal(1.169, Num(d, "차이의 표준편차 sd"));
                    // t = -2.1667/(1.169/√6) = -2.1667/0.4773 = -4.5398.
                    Assert.Equal(-4.5398, Num(d, "검정통계량 t"));
                    Assert.Equal(5, Num(d, "자유도"));
                    Assert.Equal(0.0062, Num(d, "유의확률"));
                    Assert.Equal("귀무가설을 기각함", Text(d, "결정"));
                });
                Assert.Equal(new[] { "변수를 선택해야 합니다.", "2행에 숫자가 아닌 값이 있습니다." }, msgs);
            }
        }
    }
}
