/*
 * Shows a descriptive-statistics window. For each analysis variable it computes count, missing
 * count, sum, mean, median, mode, minimum, maximum, variance, standard deviation, range and
 * quartiles, and it does this per group and category when grouping is selected. The results are
 * laid out as label grids on tab pages. All input is read from the Basic_Statistics_Sel_Val object
 * handed to the constructor. DrowData computes the figures and calls DrowTable for each grid, and
 * DrowTable reads the flags bGroup, bRange, bDeviation and bQuartile to decide which header cells
 * and rows appear. Every option control clears tab_Grid and reruns DrowData, and DecimalSet reads
 * the precision combo on each call, so any change rebuilds and reformats the whole view.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Linq;


namespace Tongrami.Statistics {
    /// <summary>
    /// Form holding the computed grids. Beyond the controls it keeps only the selection object, the
    /// option flags and the panels it last built.
    /// </summary>
    public class Basic_Statistics : Form {
        private TabPage[] tabpage;
        /// <summary>
        /// Panels returned by DrowTable for the page being filled. The grouped branch sizes it by
        /// category count and indexes it by category. The ungrouped branch reallocates it for every
        /// analysis variable and indexes it by variable.
        /// </summary>
        private TableLayoutPanel[] tpMain;
        /// <summary>
        /// Root layout with three columns: the result tabs, the options button and the options tab.
        /// btnOption_Click changes the widths of columns 0 and 2 to show or hide the options.
        /// </summary>
        private TableLayoutPanel TlpLayOut;
        /// <summary>
        /// Receives one TabPage per analysis variable, or one per group and analysis variable when
        /// grouped. Every option handler clears it before DrowData rebuilds it.
        /// </summary>
        private TabControl tab_Grid;
        /// <summary>
        /// Holds the options page with the checkboxes and the precision combo. It sits in the
        /// layout column that starts at 0% width.
        /// </summary>
        private TabControl tabControl2;
        private TabPage tabPage1;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel8;
        /// <summary>
        /// Its selected index, 0 to 4, is the number of decimal places DecimalSet writes, so the
        /// item order added in the constructor matters.
        /// </summary>
        private ComboBox cbDecimal;
        private Label label4;
        private TableLayoutPanel tableLayoutPanel6;
        /// <summary>
        /// Drives bRange through CheckedChanged; the other two checkboxes use Click.
        /// </summary>
        private CheckBox chkMaxMin;
        /// <summary>
        /// Drives bDeviation, which adds the n-1 variance and standard deviation row.
        /// </summary>
        private CheckBox chkDeviation;
        /// <summary>
        /// Drives bQuartile, which adds the first quartile, third quartile and interquartile range
        /// row.
        /// </summary>
        private CheckBox chkQuartile;
        private Label label6;
        /// <summary>
        /// Toggles the options column; see btnOption_Click.
        /// </summary>
        private Button btnOption;

        /// <summary>
        /// Source of every value shown. lstAnaVal and lstGroupVal give the variable captions,
        /// strArray and iCount hold the ungrouped values, strGroupArray and myListArray hold the
        /// grouped rows, and strValSub[0] holds optional category labels. Only the constructor that
        /// takes a selection sets it.
        /// </summary>
        Basic_Statistics_Sel_Val LGSV = null;
        /// <summary>
        /// True while the options column is collapsed; each press of btnOption flips it.
        /// </summary>
        private Boolean bOptionflag = true;
        /// <summary>
        /// Read by DrowTable. When false, the range caption and value cells stay in the grid with
        /// empty text, so the row keeps its shape.
        /// </summary>
        private Boolean bRange = false;
        /// <summary>
        /// Read by DrowTable and DrowData's callers. When set, a row with the n-1 variance and
        /// standard deviation is added under the base grid.
        /// </summary>
        private Boolean bDeviation = false;
        /// <summary>
        /// When set, DrowTable adds a row with the first quartile, the third quartile and their
        /// difference.
        /// </summary>
        private Boolean bQuartile = false;
        /// <summary>
        /// Written by DrowData before any DrowTable call in the same run. DrowTable reads it to
        /// choose between the four-cell header with a group cell and the two-cell header.
        /// </summary>
        private Boolean bGroup = false;

        List<String> listArray = new List<string>();

        private System.ComponentModel.IContainer components = null;
    
        /// <summary>
        /// Builds the controls only. No precision items are added and LGSV stays null.
        /// </summary>
        public Basic_Statistics() {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the selection, fills the precision list and selects two decimal places as the
        /// default.
        /// </summary>
        public Basic_Statistics(Basic_Statistics_Sel_Val selVal) {
            InitializeComponent();
            this.LGSV = selVal;
            // DecimalSet maps index 0 to whole numbers and each later index to one more decimal
            // place, up to four, so these five items must stay in this order.
            cbDecimal.Items.Add("정수");
            cbDecimal.Items.Add("첫째자리");
            cbDecimal.Items.Add("둘째자리");
            cbDecimal.Items.Add("셋째자리");
            cbDecimal.Items.Add("넷째자리");
            // InitializeComponent has already wired cbDecimal_SelectedIndexChanged, so selecting
            // an index here raises it, and that handler runs the first DrowData. LGSV is assigned
            // above so it is available by then; moving this line before that assignment would run
            // DrowData with LGSV null.
            cbDecimal.SelectedIndex = 2;
        }
        /// <summary>
        /// Computes all statistics and builds the tab pages. It only appends to tab_Grid, so every
        /// caller clears tab_Grid first. With at least one group variable listed it makes one tab
        /// per group and analysis variable, with one stacked table per category. Otherwise it makes
        /// one tab per analysis variable holding a single table. In both branches the values are
        /// sorted numerically while still strings, blanks are counted as missing and dropped, and
        /// each figure becomes text through DecimalSet before DrowTable lays it out.
        /// </summary>
        private void DrowData() {
            // Set before the branch test. The ungrouped branch sets it back to false, so DrowTable
            // always sees the branch actually taken.
            bGroup = true;
            // The group list's item count decides the branch. Each item index i is compared as
            // text with field 0 of the strGroupArray and myListArray rows.
            if (LGSV.lstGroupVal.Items.Count > 0) {
                for (int i = 0; i < LGSV.lstGroupVal.Items.Count; i++) {

                    // Category values recorded for group i, in strGroupArray order, with
                    // duplicates kept.
                    List<String> strValues = new List<string>();

                    int igroupCount = 0;

                    // Each strGroupArray row pairs a group index, as text, with a category value.
                    // Only rows for group i are taken.
                    for (int j = 0; j < LGSV.strGroupArray.Count; j++) {

                        if (LGSV.strGroupArray[j][0].Equals(i.ToString()))

                            strValues.Add(LGSV.strGroupArray[j][1]);
                    }
                    for (int k = 1; k < strValues.Count; k++) {

                        if (strValues[k].Equals(strValues[k - 1]))
                            continue;
                        else
                            igroupCount = igroupCount + 1;
                    }



                    // Distinct categories of group i; each one gets its own table on every page of
                    // this group.
                    List<string> strTypeArray = new List<string>();
                    for (int j = 0; j < strValues.Count; j++) {
                        if (strTypeArray.Contains(strValues[j]))
                            continue;
                        else
                            strTypeArray.Add(strValues[j]);
                    }
                    // Uses the default string order, so the categories "10" and "9" come out as
                    // "10", "9". This order sets the top-to-bottom order of the tables on each
                    // page.
                    strTypeArray.Sort();


                    tabpage = new TabPage[LGSV.lstAnaVal.Items.Count];
                    // One panel slot per category. The array is reused, and its slots overwritten,
                    // for every analysis variable of this group.
                    tpMain = new TableLayoutPanel[strTypeArray.Count];
                    // One tab page per analysis variable j for the current group. j is compared as
                    // text with field 1 of the myListArray rows.
                    for (int j = 0; j < LGSV.lstAnaVal.Items.Count; j++) {
                        TabPage page = new TabPage();
                        // Layout stays suspended while the category tables are added and is
                        // resumed once the page is complete.
                        page.SuspendLayout();
                        // Each category k becomes one table, placed at slot k on the page.
                        for (int k = 0; k < strTypeArray.Count; k++) {
                            List<String> tmpValue = new List<String>();
                            // Values for a table come from myListArray rows whose field 0 matches
                            // the group index, field 1 this analysis variable and field 3 the
                            // category. Field 2 holds the value.
                            for (int l = 0; l < LGSV.myListArray.Count(); l++) {

                                if (LGSV.myListArray[l][0].ToString().Equals(i.ToString()) && LGSV.myListArray[l][1].Equals(j.ToString())) {
                                    if (LGSV.myListArray[l][3].ToString().Equals(strTypeArray[k]))
                                        tmpValue.Add(LGSV.myListArray[l][2].ToString());
                                }
                            }
                            tmpValue.Sort();
                            // Bubble sort by numeric value: n passes of n - 1 neighbour swaps.
                            // Example: the string order "10", "2", "9" becomes "2", "9", "10".
                            for (int l = 0; l < tmpValue.Count(); l++) {
                                for (int m = 0; m < tmpValue.Count() - 1; m++) {
                                    if (!(tmpValue[m] == null) && !tmpValue[m].Equals("")) {
                                        if (Convert.ToDouble(tmpValue[m]) > Convert.ToDouble(tmpValue[m + 1])) {
                                            String str = tmpValue[m];
                                            tmpValue[m] = tmpValue[m + 1];
                                            tmpValue[m + 1] = str;
                                        }
                                    }
                                }
                            }

                            // Counted before blanks are removed, so it includes the missing
                            // values. Example: "", "4", "7" gives a count of 3 and a missing count
                            // of 1, while the figures below use only 4 and 7.
                            string strDataCount = tmpValue.Count().ToString();

                            int strMissingCount_int = 0;
                            for (int l = 0; l < tmpValue.Count(); l++) {
                                if (tmpValue[l].Equals(""))
                                    strMissingCount_int++;
                            }
                            string strMissingCount = strMissingCount_int.ToString();
                            // As in the ungrouped branch, every figure below is taken over the
                            // numbers alone.
                            tmpValue = tmpValue.Where(s => s != "").ToList();

                            // Sum of the non-blank values; the mean divides it by their count.
                            // Example: 2, 9 and 10 give a sum of 21 and a mean of 7, shown as
                            // "21.00" and "7.00" at the default two places.
                            double dSum = 0;
                            for (int l = 0; l < tmpValue.Count(); l++) {
                                if (!NumConvert(tmpValue[l])) {
                                    dSum = 0;
                                }
                                else
                                    dSum = dSum + Convert.ToDouble(tmpValue[l]);
                            }

                            String strSum = DecimalSet(dSum);
                            String strAverage = DecimalSet(dSum / tmpValue.Count());

                            string strCenterData = String.Empty;
                            // (Count - 1) % 2 != 0 holds for an even count. Then the two middle
                            // entries are averaged: 1, 2, 3, 4 uses indexes 1 and 2 and gives 2.5.
                            // An odd count such as 3 uses index 1 alone. Only index Count / 2 is
                            // checked with NumConvert, and a failed check shows the plain text "0"
                            // without the chosen decimal places.
                            if ((tmpValue.Count() - 1) % 2 != 0) {
                                if (!NumConvert(tmpValue[(tmpValue.Count()) / 2])) {
                                    strCenterData = 0.ToString();
                                }
                                else {
                                    strCenterData = DecimalSet(((Convert.ToDouble(tmpValue[((tmpValue.Count()) / 2) - 1]) + Convert.ToDouble(tmpValue[((tmpValue.Count()) / 2)]))) / 2);
                                }

                            }
                            else {
                                if (!NumConvert(tmpValue[(tmpValue.Count()) / 2])) {
                                    strCenterData = 0.ToString();
                                }
                                else {
                                    strCenterData = DecimalSet(Convert.ToDouble(tmpValue[((tmpValue.Count()) / 2)]));
                                }

                            }

                            // The list is ascending, so its first and last entries are the minimum
                            // and maximum. A non-numeric entry yields the plain text "0" rather
                            // than a DecimalSet result.
                            string strMin = string.Empty;
                            if (!NumConvert(tmpValue[0]))
                                strMin = 0.ToString();
                            else
                                strMin = DecimalSet(Convert.ToDouble(tmpValue[0]));

                            string strMax = string.Empty;
                            if (!NumConvert(tmpValue[tmpValue.Count() - 1]))
                                strMax = 0.ToString();
                            else
                                strMax = DecimalSet(Convert.ToDouble(tmpValue[tmpValue.Count() - 1]));


                            // Run-length scan over the sorted list. A run replaces the mode only
                            // when it is strictly longer than the longest so far, so among tied
                            // values the first, smallest one is kept. Runs compare as strings, so
                            // "5" and "5.0" are separate values, and the mode is shown as stored,
                            // without DecimalSet. Example: for 2, 2, 5, 5, 5, the run of 2 sets
                            // mode 2 with length 2 when 5 begins.
                            string mode = tmpValue[0].ToString();
                            string runValue = tmpValue[0].ToString();
                            int counter = 1;
                            int mCounter = 0;

                            for (int l = 1; l < tmpValue.Count(); l++) {
                                if (runValue == tmpValue[l].ToString()) {
                                    counter++;
                                }
                                else {
                                    if (counter > mCounter) {
                                        mode = tmpValue[l - 1].ToString();
                                        mCounter = counter;
                                    }
                                    runValue = tmpValue[l].ToString();
                                    counter = 1;
                                }
                            }
                            // Closes the final run, which the loop never compares because no later
                            // value differs from it. In the example above, this is where the run
                            // of 5, with length 3, takes over.
                            if (counter > mCounter)
                                mode = tmpValue[tmpValue.Count() - 1].ToString();

                            //분산 = ΣX^{2}/n-(ΣX/n)^{2}
                            double dispersion_1 = 0;
                            // Deviations are measured from the exact mean, the sum over the
                            // count, not from the rounded strAverage, so summing (x - mean)²
                            // equals the formula above.
                            for (int l = 0; l < tmpValue.Count(); l++) {
                                if (NumConvert(tmpValue[l]))
                                    dispersion_1 = dispersion_1 + Math.Pow(Convert.ToDouble(tmpValue[l]) - dSum / tmpValue.Count(), 2);
                            }
                            // Population variance: the sum of squared deviations over n. Example:
                            // 2, 4, 6 have mean 4 and squares 4, 0, 4, so 8 / 3 shows as "2.67".
                            String strDispersion = DecimalSet(dispersion_1 / tmpValue.Count());

                            // Recomputes the same sum of squares. Its square root over n is the
                            // population standard deviation, "1.63" for 2, 4, 6.
                            double deviation_1 = 0;
                            for (int l = 0; l < tmpValue.Count(); l++) {
                                if (NumConvert(tmpValue[l]))
                                    deviation_1 = deviation_1 + Math.Pow(Convert.ToDouble(tmpValue[l]) - dSum / tmpValue.Count(), 2);
                            }
                            string strDeviation = DecimalSet(Math.Sqrt(deviation_1 / tmpValue.Count()));

                            string strRange = DecimalSet(Convert.ToDouble(strMax) - Convert.ToDouble(strMin));

                            // Sample figures divide the same sum of squares by n - 1: for 2, 4, 6
                            // this gives variance 8 / 2 = 4 and deviation 2. With a single value
                            // the divisor is 0 and 0.0 / 0 is NaN, which String.Format writes as
                            // the culture's NaN symbol.
                            string strDispersion_N_1 = DecimalSet(dispersion_1 / (tmpValue.Count() - 1));
                            string strDeviation_N_1 = DecimalSet(Math.Sqrt(deviation_1 / (tmpValue.Count() - 1)));

                            string ilsa = string.Empty;
                            // First quartile by linear interpolation at position 0.25 × (n - 1) in
                            // the sorted list. The integer part picks an entry and the fraction
                            // moves toward the next one. Example: 1, 2, 3, 4 gives position 0.75,
                            // so Q1 = 1 + 0.75 × (2 - 1) = 1.75; five values 1 to 5 give position
                            // 1.0 and Q1 = 2.
                            double subilsa = 0.25 * (tmpValue.Count() - 1);
                            int subilsa_Int = (int)subilsa;
                            double subilsa_Double = subilsa - subilsa_Int;

                            // Interpolation needs a following entry. Only a single value, where n
                            // = 1 and the position is 0, fails this test and takes that entry as
                            // it is.
                            if ((subilsa_Int + 1) < tmpValue.Count()) {
                                if (!NumConvert(tmpValue[subilsa_Int]))
                                    ilsa = 0.ToString();
                                else
                                    ilsa = DecimalSet(Convert.ToDouble(tmpValue[subilsa_Int]) + subilsa_Double * (Convert.ToDouble(tmpValue[subilsa_Int + 1]) - Convert.ToDouble(tmpValue[subilsa_Int])));
                            }
                            else {
                                if (!NumConvert(tmpValue[subilsa_Int]))
                                    ilsa = 0.ToString();
                                else
                                    ilsa = DecimalSet(Convert.ToDouble(tmpValue[subilsa_Int]));
                            }

                            string samsa = string.Empty;
                            // Third quartile by the same method at position 0.75 × (n - 1).
                            // Example: 1, 2, 3, 4 gives position 2.25, so Q3 = 3 + 0.25 × (4 - 3)
                            // = 3.25.
                            double subSamsa = 0.75 * (tmpValue.Count() - 1);
                            int subSamsa_Int = (int)subSamsa;
                            double subSamsa_Double = subSamsa - subSamsa_Int;

                            // As with Q1, only n = 1 reaches the else branch. There every index
                            // used is 0, so Q3 is that single value.
                            if ((subSamsa_Int + 1) < tmpValue.Count()) {
                                if (!NumConvert(tmpValue[subSamsa_Int]))
                                    samsa = 0.ToString();
                                else
                                    samsa = DecimalSet(Convert.ToDouble(tmpValue[subSamsa_Int]) + subSamsa_Double * (Convert.ToDouble(tmpValue[subSamsa_Int + 1]) - Convert.ToDouble(tmpValue[subSamsa_Int])));
                            }
                            else {
                                if (!NumConvert(tmpValue[subSamsa_Int]))
                                    samsa = 0.ToString();
                                else
                                    samsa = DecimalSet(Convert.ToDouble(tmpValue[subilsa_Int]));
                            }

                            // Like the range, taken from the two formatted quartile strings, so it
                            // carries their rounding. For 1, 2, 3, 4 it is 3.25 - 1.75 = "1.50".
                            string strsaRange = DecimalSet(Convert.ToDouble(samsa) - Convert.ToDouble(ilsa));


                            // j picks the analysis-variable caption, k picks the table's vertical
                            // slot, strTypeArray[k] is the category and i picks the group caption.
                            // The rest are the formatted figures in the order DrowTable places
                            // them.
                            tpMain[k] = DrowTable(j, k, strTypeArray[k], i, strDataCount, strMissingCount, strSum, strAverage, strCenterData, strMin, strMax, mode, strDispersion, strDeviation, strRange, strDispersion_N_1, strDeviation_N_1, ilsa, samsa, strsaRange);
                            // DrowTable returns its outer panel with layout still suspended, so it
                            // is resumed here after filling.
                            tpMain[k].ResumeLayout(false);
                            page.Controls.Add(tpMain[k]);



                        }

                        page.Name = "TabPage" + j.ToString();
                        page.Padding = new Padding(3);

                        page.TabIndex = 0;

                        // Analysis-list items are read as text with fields separated by ':'. The
                        // tab caption is the second field, and DrowTable uses the same field in
                        // the table header.
                        String[] aq = LGSV.lstAnaVal.Items[j].ToString().Split(':');
                        page.Text = aq[1];

                        page.UseVisualStyleBackColor = true;
                        // The scroll area covers every stacked table. DrowTable places table m at
                        // m × (height + 10), so n tables need n × height plus n × 10. Example:
                        // three tables of height 200 give 630.
                        page.AutoScrollMinSize = new System.Drawing.Size(700, (tpMain.Count() * tpMain[0].Size.Height) + tpMain.Count() * 10);
                        page.AutoScroll = true;

                        page.ResumeLayout(false);
                        // The finished page is added to tab_Grid, and tab_Grid is then set again
                        // in cell (0, 0) of the root layout.
                        tab_Grid.Controls.Add(page);
                        TlpLayOut.Controls.Add(tab_Grid, 0, 0);
                        TlpLayOut.Dock = DockStyle.Fill;

                    }

                }
            }
            else {
                tabpage = new TabPage[LGSV.lstAnaVal.Items.Count];

                // Clears the flag set at the top, so DrowTable builds the two-cell header without
                // a group cell.
                bGroup = false;
                // One tab per analysis variable j; row j of strArray holds its values.
                for (int j = 0; j < LGSV.lstAnaVal.Items.Count; j++) {
                    // Reallocated on every pass. Only slot j is filled before the page takes the
                    // panel.
                    tpMain = new TableLayoutPanel[LGSV.lstAnaVal.Items.Count];

                    // Scans row j back from column LGSV.iCount - 1 to the last non-blank cell, so
                    // trailing blanks are dropped while blanks between values are kept. Example:
                    // "3", "", "5", "", "" gives iCount 3 and the values "3", "", "5". A row with
                    // no values gives 0.
                    int iCount = 0;
                    for (int k = LGSV.iCount - 1; k >= 0; k--) {
                        if (LGSV.strArray[j, k] != "") {
                            iCount = k + 1;
                            break;
                        }
                    }
                    string[] strValue = new string[iCount];

                    for (int k = 0; k < iCount; k++) {
                        strValue[k] = LGSV.strArray[j, k];
                    }
                    // String sort first, as in the grouped branch. Here the blanks are removed
                    // before the numeric pass, so that pass only meets non-blank entries.
                    Array.Sort(strValue);

                    // Includes the interior blanks, which are also counted as missing. The row in
                    // the example above gives a count of 3 and a missing count of 1.
                    string strDataCount = strValue.Count().ToString();

                    int strMissingCount_int = 0;
                    for (int k = 0; k < strValue.Count(); k++) {
                        if (strValue[k].Equals(""))
                            strMissingCount_int++;
                    }
                    string strMissingCount = strMissingCount_int.ToString();
                    // The blanks are counted above; every figure below is taken over the numbers
                    // alone.
                    strValue = strValue.Where(s => s != "").ToArray();

                    // Same numeric bubble sort as in the grouped branch, turning "10", "2", "9"
                    // into "2", "9", "10".
                    for (int k = 0; k < strValue.Count(); k++) {
                        for (int l = 0; l < strValue.Count() - 1; l++) {
                            if (!(strValue[l] == null) && !strValue[l].Equals("")) {
                                if (Convert.ToDouble(strValue[l].ToString()) > Convert.ToDouble(strValue[l + 1].ToString())) {
                                    String str = strValue[l];
                                    strValue[l] = strValue[l + 1];
                                    strValue[l + 1] = str;
                                }
                            }
                        }
                    }


                    // An entry that TryParse rejects adds 0, and summing goes on with the next
                    // entry.
                    double dSum = 0;
                    for (int k = 0; k < strValue.Count(); k++) {
                        if (!NumConvert(strValue[k])) {
                            dSum = dSum + 0;
                        }
                        else
                            dSum = dSum + Convert.ToDouble(strValue[k]);
                    }

                    String strSum = DecimalSet(dSum);
                    // The mean is taken over the non-blank entries only.
                    String strAverage = DecimalSet(dSum / strValue.Count());

                    string CenerData = String.Empty;
                    string strMin = String.Empty;
                    string strMax = String.Empty;
                    // One numeric check at the middle index decides all three figures. If it
                    // fails, the median, minimum and maximum are all formatted zeros.
                    if (!NumConvert(strValue[strValue.Count() / 2])) {
                        CenerData = DecimalSet(0);
                        strMin = DecimalSet(0);
                        strMax = DecimalSet(0);
                    }
                    else {
                        // With an even count the two middle values are averaged, as in the
                        // grouped branch. Example: {1, 2, 3, 4} gives 2.5.
                        int nMid = strValue.Count() / 2;
                        CenerData = DecimalSet(strValue.Count() % 2 == 0 ? (Convert.ToDouble(strValue[nMid - 1]) + Convert.ToDouble(strValue[nMid])) / 2 : Convert.ToDouble(strValue[nMid]));
                        // The ends of the ascending list are the minimum and maximum.
                        strMin = DecimalSet(Convert.ToDouble(strValue[0]));
                        strMax = DecimalSet(Convert.ToDouble(strValue[strValue.Count() - 1]));
                    }


                    // Unlike the grouped branch, every value whose run ties for the longest is
                    // reported, joined with commas in ascending order. When a run ends and its
                    // length is at least the longest so far, its value goes into modeArray and its
                    // length into intMode, both at the index where the next run starts. Later
                    // filtering keeps only the runs at the final maximum.
                    int maxCount = 0;
                    string[] modeArray = new string[strValue.Count()];
                    string runValue = strValue[0].ToString();
                    int runLength = 0;
                    int joinedCount = 0;
                    int[] intMode = new int[strValue.Count()];
                    //최빈값 구하기
                    for (int k = 0; k < strValue.Count(); k++) {
                        if (!(strValue[k] == null) && strValue[k] != "") {
                            if (runValue == strValue[k])
                            {
                                runLength++;
                            }
                            else
                            {
                                // The test is at least, not strictly more, so equal runs are all
                                // recorded. Example: in 1, 1, 2, 3, 3 the run of 1, length 2, is
                                // stored at index 2 when 2 starts, and the maximum becomes 2. The
                                // run of 2 has length 1 and is not stored, and the run of 3 is
                                // still open when the loop ends.
                                if (runLength >= maxCount)
                                {
                                    modeArray[k] = strValue[k - 1];
                                    maxCount = runLength;
                                    intMode[k] = runLength;
                                }
                                runValue = strValue[k];
                                runLength = 1;
                            }
                        }
                    }
                    // The last run has no following change to close it, so it is checked once
                    // more here and appended after the loop below.
                    bool bLastRun = runLength >= maxCount;
                    // In the example the final run of 3 has length 2, equal to the maximum, so it
                    // qualifies.
                    if (bLastRun)
                        maxCount = runLength;

                    // Gathers the stored runs that reach the final maximum into modeArray[0].
                    // intMode[0] is never written, because index 0 never closes a run, so slot 0
                    // is free to hold the joined text. In the example only index 2 qualifies,
                    // giving "1".
                    for(int k = 0; k < strValue.Count(); k++)
                    {
                        if(intMode[k] >= maxCount)
                        {
                            // joinedCount only records whether anything has been joined yet; it
                            // stops at 1.
                            if(joinedCount == 0) // 원소의 0번째
                            {
                                modeArray[0] = modeArray[k];
                                joinedCount++;
                            }
                            else
                            {
                                modeArray[0] = modeArray[0] + "," + modeArray[k];
                            }
                        }
                    }

                    // The still-open last run is appended after the stored runs, so the example
                    // yields "1,3". If all values are equal, nothing was stored and the result is
                    // just that value. If all values differ, every run has length 1 and every
                    // value is listed.
                    if (bLastRun)
                        modeArray[0] = joinedCount == 0 ? runValue : modeArray[0] + "," + runValue;
                    // The mode is shown as stored, without DecimalSet.
                    string modeResult = modeArray[0].ToString();

                    // Same deviation, range and quartile steps as the grouped branch, with the
                    // exact mean and the same rounding of min, max, Q1 and Q3.
                    double dispersion_1 = 0;
                    for (int k = 0; k < strValue.Count(); k++) {
                        if (NumConvert(strValue[k]))
                            dispersion_1 = dispersion_1 + Math.Pow(Convert.ToDouble(strValue[k]) - dSum / strValue.Count(), 2);
                    }
                    String strDispersion = DecimalSet(dispersion_1 / strValue.Count());

                    double deviation_1 = 0;
                    for (int k = 0; k < strValue.Count(); k++) {
                        if (NumConvert(strValue[k]))
                            deviation_1 = deviation_1 + Math.Pow(Convert.ToDouble(strValue[k]) - dSum / strValue.Count(), 2);
                    }
                    string strDeviation = DecimalSet(Math.Sqrt(deviation_1 / strValue.Count()));

                    // Like the grouped branch, the range is taken from the formatted minimum and
                    // maximum.
                    string strRange = DecimalSet(Convert.ToDouble(strMax) - Convert.ToDouble(strMin));

                    string strDispersion_N_1 = DecimalSet(dispersion_1 / (strValue.Count() - 1));
                    string strDeviation_N_1 = DecimalSet(Math.Sqrt(deviation_1 / (strValue.Count() - 1)));

                    string ilsa = string.Empty;


                    // Same interpolation as the grouped branch: position 0.25 × (n - 1), with 1.75
                    // for 1, 2, 3, 4.
                    double subilsa = 0.25 * (strValue.Count() - 1);
                    int subilsa_Int = (int)subilsa;
                    double subilsa_Double = subilsa - subilsa_Int;

                    if ((subilsa_Int + 1) < strValue.Count()) {
                        if (!NumConvert(strValue[subilsa_Int]))
                            ilsa = 0.ToString();
                        else
                            ilsa = DecimalSet(Convert.ToDouble(strValue[subilsa_Int]) + subilsa_Double * (Convert.ToDouble(strValue[subilsa_Int + 1]) - Convert.ToDouble(strValue[subilsa_Int])));
                    }
                    else {
                        if (!NumConvert(strValue[subilsa_Int]))
                            ilsa = 0.ToString();
                        else
                            ilsa = DecimalSet(Convert.ToDouble(strValue[subilsa_Int]));
                    }

                    string samsa = string.Empty;
                    // Position 0.75 × (n - 1), giving 3.25 for 1, 2, 3, 4.
                    double subSamsa = 0.75 * (strValue.Count() - 1);
                    int subSamsa_Int = (int)subSamsa;
                    double subSamsa_Double = subSamsa - subSamsa_Int;

                    if ((subSamsa_Int + 1) < strValue.Count()) {
                        if (!NumConvert(strValue[subSamsa_Int]))
                            samsa = 0.ToString();
                        else
                            samsa = DecimalSet(Convert.ToDouble(strValue[subSamsa_Int]) + subSamsa_Double * (Convert.ToDouble(strValue[subSamsa_Int + 1]) - Convert.ToDouble(strValue[subSamsa_Int])));
                    }
                    else {
                        if (!NumConvert(strValue[subSamsa_Int]))
                            samsa = 0.ToString();
                        else
                            samsa = DecimalSet(Convert.ToDouble(strValue[subilsa_Int]));
                    }

                    string strsaRange = DecimalSet(Convert.ToDouble(samsa) - Convert.ToDouble(ilsa));


                    // m is 0, so the single table sits at the top of the page. The empty category
                    // and group index 0 go unused because bGroup is false.
                    tpMain[j] = DrowTable(j, 0, "", 0, strDataCount, strMissingCount, strSum, strAverage, CenerData, strMin, strMax, modeResult, strDispersion, strDeviation, strRange, strDispersion_N_1, strDeviation_N_1, ilsa, samsa, strsaRange);

                    TabPage page = new TabPage();
                    page.SuspendLayout();
                    page.Controls.Add(tpMain[j]);

                    
                    page.Name = "TabPage" + j.ToString();
                    page.Padding = new Padding(3);
                    page.Size = new System.Drawing.Size(517, 485);
                    page.TabIndex = 0;


                    String[] aa = LGSV.lstAnaVal.Items[j].ToString().Split(':');
                    page.Text = aa[1];
                    page.UseVisualStyleBackColor = true;
                    page.AutoScroll = true;
                    // A fixed scroll area of 700 × 1000, unlike the grouped branch, which sizes it
                    // from its tables.
                    page.AutoScrollMinSize = new System.Drawing.Size(700, 1000);

                    // Resumes the panel DrowTable returned suspended, then resumes the page.
                    tpMain[j].ResumeLayout(false);
                    page.ResumeLayout(false);
                    tab_Grid.Controls.Add(page);
                    TlpLayOut.Controls.Add(tab_Grid, 0, 0);
                    TlpLayOut.Dock = DockStyle.Fill;
                }
            }
        }

        /// <summary>
        /// Builds one result block as a TableLayoutPanel and returns it with its layout still
        /// suspended. A header row names the analysis variable, and also the group and category
        /// when bGroup is set. Below it is a six-column grid of caption and value pairs, and
        /// bDeviation and bQuartile each add a row. All values arrive already formatted. j indexes
        /// lstAnaVal, k indexes lstGroupVal, m sets the vertical position and itemName is the
        /// category value.
        /// </summary>
        private TableLayoutPanel DrowTable(int j, int m, String itemName, int k, string strDataCount, string strMissingCount, string strSum, string strAverage, string strCenter, string strMin, string strMax, string mode, string strDispersion, string strDeviation, string strrange, string strDispersionN_1, string strDeviationN_1, string strilsa, string strsamsa, string strsaRange) {
            Label lbAnalNum_value = new Label();
            lbAnalNum_value.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            lbAnalNum_value.AutoSize = true;

            lbAnalNum_value.Location = new System.Drawing.Point(105, 1);
            lbAnalNum_value.Name = "lbAnalNum";
            lbAnalNum_value.Size = new System.Drawing.Size(94, 38);
            lbAnalNum_value.TabIndex = 0;
            // The caption is the second ':'-separated field of analysis item j, the same text used
            // for the tab.
            String[] aa = LGSV.lstAnaVal.Items[j].ToString().Split(':');

            lbAnalNum_value.Text = aa[1];
            lbAnalNum_value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label lbAnalNum_name = new Label();
            lbAnalNum_name.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            lbAnalNum_name.AutoSize = true;
            lbAnalNum_name.BackColor = System.Drawing.Color.AliceBlue;
            lbAnalNum_name.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            lbAnalNum_name.ForeColor = System.Drawing.SystemColors.ControlText;
            lbAnalNum_name.Location = new System.Drawing.Point(4, 1);
            lbAnalNum_name.Name = "label2";
            lbAnalNum_name.Size = new System.Drawing.Size(94, 38);
            lbAnalNum_name.TabIndex = 0;
            lbAnalNum_name.Text = "분석변수";
            lbAnalNum_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // Header panel; its column count depends on bGroup.
            TableLayoutPanel tlpNameInfo = new TableLayoutPanel();
            tlpNameInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            tlpNameInfo.SuspendLayout();
            tlpNameInfo.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;

            // The grouped header adds a caption and value for the group, with the category in
            // parentheses.
            if (bGroup == true) {
                Label lbGroup_value = new Label();
                lbGroup_value.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
                lbGroup_value.AutoSize = true;
                lbGroup_value.Location = new System.Drawing.Point(206, 1);
                lbGroup_value.Name = "lbGroup";
                lbGroup_value.Size = new System.Drawing.Size(95, 38);
                lbGroup_value.TabIndex = 0;

                // strValSub[0], when not blank, is a '/'-separated list of category labels. An
                // entry matches when its text before ':' equals itemName, and the text after ':'
                // is shown in parentheses. If nothing matches, the label stays empty.
                if (!LGSV.strValSub[0].Equals("")) {
                    string[] strSubVal = null;
                    strSubVal = LGSV.strValSub[0].ToString().Split('/');
                    for (int i = 0; i < strSubVal.Count(); i++) {
                        if (strSubVal[i].Split(':')[0].Equals(itemName)) {
                            // The group caption is the second ':' field of group item k, and the
                            // matched label follows in parentheses. Example: group item "x:Region"
                            // with entry "1:East" for category "1" shows "Region(East)".
                            aa = LGSV.lstGroupVal.Items[k].ToString().Split(':');
                            lbGroup_value.Text = aa[1] + "(" + strSubVal[i].Substring(strSubVal[i].IndexOf(':') + 1) + ")";
                        }
                    }
                }
                else {
                    // With no labels the raw category value is shown, as in "Region(1)".
                    aa = LGSV.lstGroupVal.Items[k].ToString().Split(':');
                    lbGroup_value.Text = aa[1] + "(" + itemName + ")";
                }

                lbGroup_value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                Label lbGroupvalue_name = new Label();
                lbGroupvalue_name.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                | System.Windows.Forms.AnchorStyles.Left)
                                | System.Windows.Forms.AnchorStyles.Right)));
                lbGroupvalue_name.BackColor = System.Drawing.Color.AliceBlue;
                lbGroupvalue_name.AutoSize = true;
                lbGroupvalue_name.Location = new System.Drawing.Point(206, 1);
                lbGroupvalue_name.Name = "lbGroupName";
                lbGroupvalue_name.Size = new System.Drawing.Size(95, 38);
                lbGroupvalue_name.TabIndex = 0;
                lbGroupvalue_name.Text = "그룹변수";
                lbGroupvalue_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                // Four equal columns: caption and value for the analysis variable, then caption
                // and value for the group.
                tlpNameInfo.ColumnCount = 4;
                tlpNameInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
                tlpNameInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
                tlpNameInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
                tlpNameInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
                tlpNameInfo.Controls.Add(lbGroup_value, 3, 0);
                tlpNameInfo.Controls.Add(lbGroupvalue_name, 2, 0);
                tlpNameInfo.Controls.Add(lbAnalNum_value, 1, 0);
                tlpNameInfo.Controls.Add(lbAnalNum_name, 0, 0);
            }
            else {
                // Two equal columns: analysis caption and value only.
                tlpNameInfo.ColumnCount = 2;
                tlpNameInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
                tlpNameInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
                tlpNameInfo.Controls.Add(lbAnalNum_value, 1, 0);
                tlpNameInfo.Controls.Add(lbAnalNum_name, 0, 0);

            }
            tlpNameInfo.Location = new System.Drawing.Point(0, 0);
            tlpNameInfo.Name = "tlpNameInfo";
            tlpNameInfo.RowCount = 1;
            tlpNameInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpNameInfo.Size = new System.Drawing.Size(305, 45);
            tlpNameInfo.TabIndex = 0;

            // From here each statistic gets a caption label with an AliceBlue background and a
            // value label without one. The grid below places them side by side in pairs.
            Label lbDataCount_Name = new Label();

            lbDataCount_Name.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            lbDataCount_Name.AutoSize = true;
            lbDataCount_Name.BackColor = System.Drawing.Color.AliceBlue;
            lbDataCount_Name.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            lbDataCount_Name.ForeColor = System.Drawing.SystemColors.ControlText;
            lbDataCount_Name.Location = new System.Drawing.Point(4, 1);
            lbDataCount_Name.Name = "lbDataCount_Name";
            lbDataCount_Name.Size = new System.Drawing.Size(94, 38);
            lbDataCount_Name.TabIndex = 0;
            lbDataCount_Name.Text = "자료수";
            lbDataCount_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label lbDataCount = new Label();

            lbDataCount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            lbDataCount.AutoSize = true;
            lbDataCount.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            lbDataCount.ForeColor = System.Drawing.SystemColors.ControlText;
            lbDataCount.Location = new System.Drawing.Point(4, 1);
            lbDataCount.Name = "lbDataCount";
            lbDataCount.Size = new System.Drawing.Size(94, 38);
            lbDataCount.TabIndex = 0;
            lbDataCount.Text = strDataCount;
            lbDataCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label lbMissingCount_Name = new Label();

            lbMissingCount_Name.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            lbMissingCount_Name.AutoSize = true;
            lbMissingCount_Name.BackColor = System.Drawing.Color.AliceBlue;
            lbMissingCount_Name.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            lbMissingCount_Name.ForeColor = System.Drawing.SystemColors.ControlText;
            lbMissingCount_Name.Location = new System.Drawing.Point(4, 1);
            lbMissingCount_Name.Name = "lbMissingCount_Name";
            lbMissingCount_Name.Size = new System.Drawing.Size(94, 38);
            lbMissingCount_Name.TabIndex = 0;
            lbMissingCount_Name.Text = "결측값수";
            lbMissingCount_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label lbMissingCount_Value = new Label();
            lbMissingCount_Value.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            lbMissingCount_Value.AutoSize = true;
            lbMissingCount_Value.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            lbMissingCount_Value.ForeColor = System.Drawing.SystemColors.ControlText;
            lbMissingCount_Value.Location = new System.Drawing.Point(4, 1);
            lbMissingCount_Value.Name = "lbMissingCount";
            lbMissingCount_Value.Size = new System.Drawing.Size(94, 38);
            lbMissingCount_Value.TabIndex = 0;
            lbMissingCount_Value.Text = strMissingCount;
            lbMissingCount_Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label lbSum_name = new Label();

            lbSum_name.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            lbSum_name.AutoSize = true;
            lbSum_name.BackColor = System.Drawing.Color.AliceBlue;
            lbSum_name.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            lbSum_name.ForeColor = System.Drawing.SystemColors.ControlText;
            lbSum_name.Location = new System.Drawing.Point(4, 1);
            lbSum_name.Name = "lbSum_Name";
            lbSum_name.Size = new System.Drawing.Size(94, 38);
            lbSum_name.TabIndex = 0;
            lbSum_name.Text = "합";
            lbSum_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label lbSum = new Label();
            lbSum.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            lbSum.AutoSize = true;
            lbSum.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            lbSum.ForeColor = System.Drawing.SystemColors.ControlText;
            lbSum.Location = new System.Drawing.Point(4, 1);
            lbSum.Name = "lbSum";
            lbSum.Size = new System.Drawing.Size(94, 38);
            lbSum.TabIndex = 0;
            lbSum.Text = strSum;
            lbSum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label lbMostData = new Label();

            lbMostData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            lbMostData.AutoSize = true;
            lbMostData.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            lbMostData.ForeColor = System.Drawing.SystemColors.ControlText;
            lbMostData.Location = new System.Drawing.Point(4, 1);
            lbMostData.Name = "lbMostData";
            lbMostData.Size = new System.Drawing.Size(94, 38);
            lbMostData.TabIndex = 0;
            lbMostData.Text = mode;
            lbMostData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;


            Label lbMostData_Name = new Label();
            lbMostData_Name.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            lbMostData_Name.AutoSize = true;
            lbMostData_Name.BackColor = System.Drawing.Color.AliceBlue;
            lbMostData_Name.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            lbMostData_Name.ForeColor = System.Drawing.SystemColors.ControlText;
            lbMostData_Name.Location = new System.Drawing.Point(4, 1);
            lbMostData_Name.Name = "lbMostData_Name";
            lbMostData_Name.Size = new System.Drawing.Size(94, 38);
            lbMostData_Name.TabIndex = 0;
            lbMostData_Name.Text = "최빈값";
            lbMostData_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label lbCenterData = new Label();

            lbCenterData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            lbCenterData.AutoSize = true;
            lbCenterData.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            lbCenterData.ForeColor = System.Drawing.SystemColors.ControlText;
            lbCenterData.Location = new System.Drawing.Point(4, 1);
            lbCenterData.Name = "lbCenterData";
            lbCenterData.Size = new System.Drawing.Size(94, 38);
            lbCenterData.TabIndex = 0;
            lbCenterData.Text = strCenter;
            lbCenterData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label lbCenterData_Name = new Label();
            lbCenterData_Name.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            lbCenterData_Name.AutoSize = true;
            lbCenterData_Name.BackColor = System.Drawing.Color.AliceBlue;
            lbCenterData_Name.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            lbCenterData_Name.ForeColor = System.Drawing.SystemColors.ControlText;
            lbCenterData_Name.Location = new System.Drawing.Point(4, 1);
            lbCenterData_Name.Name = "lbCenterData_Name";
            lbCenterData_Name.Size = new System.Drawing.Size(94, 38);
            lbCenterData_Name.TabIndex = 0;
            lbCenterData_Name.Text = "중앙값";
            lbCenterData_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label lbAverage = new Label();

            lbAverage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            lbAverage.AutoSize = true;
            lbAverage.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            lbAverage.ForeColor = System.Drawing.SystemColors.ControlText;
            lbAverage.Location = new System.Drawing.Point(4, 1);
            lbAverage.Name = "lbAverage";
            lbAverage.Size = new System.Drawing.Size(94, 38);
            lbAverage.TabIndex = 0;
            lbAverage.Text = strAverage;
            lbAverage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label lbAverage_Name = new Label();

            lbAverage_Name.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            lbAverage_Name.AutoSize = true;
            lbAverage_Name.BackColor = System.Drawing.Color.AliceBlue;
            lbAverage_Name.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            lbAverage_Name.ForeColor = System.Drawing.SystemColors.ControlText;
            lbAverage_Name.Location = new System.Drawing.Point(4, 1);
            lbAverage_Name.Name = "lbAverage_Name";
            lbAverage_Name.Size = new System.Drawing.Size(94, 38);
            lbAverage_Name.TabIndex = 0;
            lbAverage_Name.Text = "평균";
            lbAverage_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label lbMin_Name = new Label();


            lbMin_Name.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            lbMin_Name.AutoSize = true;
            lbMin_Name.BackColor = System.Drawing.Color.AliceBlue;
            lbMin_Name.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            lbMin_Name.ForeColor = System.Drawing.SystemColors.ControlText;
            lbMin_Name.Location = new System.Drawing.Point(4, 1);
            lbMin_Name.Name = "lbMin_Name";
            lbMin_Name.Size = new System.Drawing.Size(94, 38);
            lbMin_Name.TabIndex = 0;
            lbMin_Name.Text = "최솟값";
            lbMin_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label lbMin = new Label();

            lbMin.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            lbMin.AutoSize = true;
            lbMin.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            lbMin.ForeColor = System.Drawing.SystemColors.ControlText;
            lbMin.Location = new System.Drawing.Point(4, 1);
            lbMin.Name = "lbMin";
            lbMin.Size = new System.Drawing.Size(94, 38);
            lbMin.TabIndex = 0;
            lbMin.Text = strMin;
            lbMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label lbMax_Name = new Label();

            lbMax_Name.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            lbMax_Name.AutoSize = true;
            lbMax_Name.BackColor = System.Drawing.Color.AliceBlue;
            lbMax_Name.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            lbMax_Name.ForeColor = System.Drawing.SystemColors.ControlText;
            lbMax_Name.Location = new System.Drawing.Point(4, 1);
            lbMax_Name.Name = "lbMax_Name";
            lbMax_Name.Size = new System.Drawing.Size(94, 38);
            lbMax_Name.TabIndex = 0;
            lbMax_Name.Text = "최댓값";
            lbMax_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label lbMax = new Label();
            lbMax.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            lbMax.AutoSize = true;
            lbMax.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            lbMax.ForeColor = System.Drawing.SystemColors.ControlText;
            lbMax.Location = new System.Drawing.Point(4, 1);
            lbMax.Name = "lbMax";
            lbMax.Size = new System.Drawing.Size(94, 38);
            lbMax.TabIndex = 0;
            lbMax.Text = strMax;
            lbMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label lbRange_Name = new Label();
            lbRange_Name.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            lbRange_Name.AutoSize = true;
            lbRange_Name.BackColor = System.Drawing.Color.AliceBlue;
            lbRange_Name.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            lbRange_Name.ForeColor = System.Drawing.SystemColors.ControlText;
            lbRange_Name.Location = new System.Drawing.Point(4, 1);
            lbRange_Name.Name = "lbRange_Name";
            lbRange_Name.Size = new System.Drawing.Size(94, 38);
            lbRange_Name.TabIndex = 0;
            // With the range option off, both range cells stay in the grid with empty text,
            // keeping row 2 the same shape.
            if (bRange == true)
                lbRange_Name.Text = "범위";
            else
                lbRange_Name.Text = "";
            lbRange_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label lbRange = new Label();
            lbRange.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            lbRange.AutoSize = true;
            lbRange.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            lbRange.ForeColor = System.Drawing.SystemColors.ControlText;
            lbRange.Location = new System.Drawing.Point(4, 1);
            lbRange.Name = "lbRange";
            lbRange.Size = new System.Drawing.Size(94, 38);
            lbRange.TabIndex = 0;
            if (bRange == true)
                lbRange.Text = strrange;
            else
                lbRange.Text = "";
            lbRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // Filler cells for the unused pair in the population variance row.
            Label lbnull_1 = new Label();

            lbnull_1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            lbnull_1.AutoSize = true;
            lbnull_1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            lbnull_1.ForeColor = System.Drawing.SystemColors.ControlText;
            lbnull_1.Location = new System.Drawing.Point(4, 1);
            lbnull_1.Name = "label22";
            lbnull_1.Size = new System.Drawing.Size(94, 38);
            lbnull_1.TabIndex = 0;
            lbnull_1.Text = "";
            lbnull_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label lbnull_2 = new Label();

            lbnull_2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            lbnull_2.AutoSize = true;
            lbnull_2.BackColor = System.Drawing.Color.AliceBlue;
            lbnull_2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            lbnull_2.ForeColor = System.Drawing.SystemColors.ControlText;
            lbnull_2.Location = new System.Drawing.Point(4, 1);
            lbnull_2.Name = "label23";
            lbnull_2.Size = new System.Drawing.Size(94, 38);
            lbnull_2.TabIndex = 0;
            lbnull_2.Text = "";
            lbnull_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label Deviation = new Label();

            Deviation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            Deviation.AutoSize = true;
            Deviation.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            Deviation.ForeColor = System.Drawing.SystemColors.ControlText;
            Deviation.Location = new System.Drawing.Point(4, 1);
            Deviation.Name = "Deviation";
            Deviation.Size = new System.Drawing.Size(94, 38);
            Deviation.TabIndex = 0;
            Deviation.Text = strDeviation;
            Deviation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label Deviation_Name = new Label();

            Deviation_Name.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            Deviation_Name.AutoSize = true;
            Deviation_Name.BackColor = System.Drawing.Color.AliceBlue;
            Deviation_Name.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            Deviation_Name.ForeColor = System.Drawing.SystemColors.ControlText;
            Deviation_Name.Location = new System.Drawing.Point(4, 1);
            Deviation_Name.Name = "Deviation_Name";
            Deviation_Name.Size = new System.Drawing.Size(94, 38);
            Deviation_Name.TabIndex = 0;
            Deviation_Name.Text = "표준편차(n)";
            Deviation_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label Dispersion = new Label();

            Dispersion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            Dispersion.AutoSize = true;
            Dispersion.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            Dispersion.ForeColor = System.Drawing.SystemColors.ControlText;
            Dispersion.Location = new System.Drawing.Point(4, 1);
            Dispersion.Name = "Dispersion";
            Dispersion.Size = new System.Drawing.Size(94, 38);
            Dispersion.TabIndex = 0;
            Dispersion.Text = strDispersion;
            Dispersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label Dispersion_Name = new Label();
            Dispersion_Name.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            Dispersion_Name.AutoSize = true;
            Dispersion_Name.BackColor = System.Drawing.Color.AliceBlue;
            Dispersion_Name.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            Dispersion_Name.ForeColor = System.Drawing.SystemColors.ControlText;
            Dispersion_Name.Location = new System.Drawing.Point(4, 1);
            Dispersion_Name.Name = "Dispersion_Name";
            Dispersion_Name.Size = new System.Drawing.Size(94, 38);
            Dispersion_Name.TabIndex = 0;
            Dispersion_Name.Text = "분산(n)";
            Dispersion_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // Filler for column 4 of the n-1 row; column 5 of that row gets no control.
            Label NullLabel = new Label();
            NullLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            NullLabel.AutoSize = true;
            NullLabel.BackColor = System.Drawing.Color.AliceBlue;
            NullLabel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            NullLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            NullLabel.Location = new System.Drawing.Point(4, 1);
            NullLabel.Name = "NullLabel";
            NullLabel.Size = new System.Drawing.Size(94, 38);
            NullLabel.TabIndex = 0;
            NullLabel.Text = "";
            NullLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label DeviationN_1 = new Label();
            DeviationN_1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            DeviationN_1.AutoSize = true;
            DeviationN_1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            DeviationN_1.ForeColor = System.Drawing.SystemColors.ControlText;
            DeviationN_1.Location = new System.Drawing.Point(4, 1);
            DeviationN_1.Name = "DeviationN_1";
            DeviationN_1.Size = new System.Drawing.Size(94, 38);
            DeviationN_1.TabIndex = 0;
            DeviationN_1.Text = strDeviationN_1;
            DeviationN_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label Deviation_Name_N_1 = new Label();
            Deviation_Name_N_1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            Deviation_Name_N_1.AutoSize = true;
            Deviation_Name_N_1.BackColor = System.Drawing.Color.AliceBlue;
            Deviation_Name_N_1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            Deviation_Name_N_1.ForeColor = System.Drawing.SystemColors.ControlText;
            Deviation_Name_N_1.Location = new System.Drawing.Point(4, 1);
            Deviation_Name_N_1.Name = "Deviation_Name_N_1";
            Deviation_Name_N_1.Size = new System.Drawing.Size(94, 38);
            Deviation_Name_N_1.TabIndex = 0;
            Deviation_Name_N_1.Text = "표준편차(n-1)";
            Deviation_Name_N_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label Dispersion_N_1 = new Label();
            Dispersion_N_1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            Dispersion_N_1.AutoSize = true;
            Dispersion_N_1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            Dispersion_N_1.ForeColor = System.Drawing.SystemColors.ControlText;
            Dispersion_N_1.Location = new System.Drawing.Point(4, 1);
            Dispersion_N_1.Name = "Dispersion_N_1";
            Dispersion_N_1.Size = new System.Drawing.Size(94, 38);
            Dispersion_N_1.TabIndex = 0;
            Dispersion_N_1.Text = strDispersionN_1;
            Dispersion_N_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label Dispersion_Name_N_1 = new Label();
            Dispersion_Name_N_1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            Dispersion_Name_N_1.AutoSize = true;
            Dispersion_Name_N_1.BackColor = System.Drawing.Color.AliceBlue;
            Dispersion_Name_N_1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            Dispersion_Name_N_1.ForeColor = System.Drawing.SystemColors.ControlText;
            Dispersion_Name_N_1.Location = new System.Drawing.Point(4, 1);
            Dispersion_Name_N_1.Name = "Dispersion_Name_N_1";
            Dispersion_Name_N_1.Size = new System.Drawing.Size(94, 38);
            Dispersion_Name_N_1.TabIndex = 0;
            Dispersion_Name_N_1.Text = "분산(n-1)";
            Dispersion_Name_N_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label Quartile_Range = new Label();
            Quartile_Range.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            Quartile_Range.AutoSize = true;
            Quartile_Range.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            Quartile_Range.ForeColor = System.Drawing.SystemColors.ControlText;
            Quartile_Range.Location = new System.Drawing.Point(4, 1);
            Quartile_Range.Name = "Quartile_Range";
            Quartile_Range.Size = new System.Drawing.Size(94, 38);
            Quartile_Range.TabIndex = 0;
            Quartile_Range.Text = strsaRange;
            Quartile_Range.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label Quartile_Range_Name = new Label();
            Quartile_Range_Name.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            Quartile_Range_Name.AutoSize = true;
            Quartile_Range_Name.BackColor = System.Drawing.Color.AliceBlue;
            Quartile_Range_Name.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            Quartile_Range_Name.ForeColor = System.Drawing.SystemColors.ControlText;
            Quartile_Range_Name.Location = new System.Drawing.Point(4, 1);
            Quartile_Range_Name.Name = "Quartile_Range_Name";
            Quartile_Range_Name.Size = new System.Drawing.Size(94, 38);
            Quartile_Range_Name.TabIndex = 0;
            Quartile_Range_Name.Text = "사분위수범위";
            Quartile_Range_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label Quartile_third = new Label();
            Quartile_third.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            Quartile_third.AutoSize = true;
            Quartile_third.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            Quartile_third.ForeColor = System.Drawing.SystemColors.ControlText;
            Quartile_third.Location = new System.Drawing.Point(4, 1);
            Quartile_third.Name = "Quartile_third";
            Quartile_third.Size = new System.Drawing.Size(94, 38);
            Quartile_third.TabIndex = 0;
            Quartile_third.Text = strsamsa;
            Quartile_third.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label Quartile_third_Name = new Label();
            Quartile_third_Name.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            Quartile_third_Name.AutoSize = true;
            Quartile_third_Name.BackColor = System.Drawing.Color.AliceBlue;
            Quartile_third_Name.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            Quartile_third_Name.ForeColor = System.Drawing.SystemColors.ControlText;
            Quartile_third_Name.Location = new System.Drawing.Point(4, 1);
            Quartile_third_Name.Name = "Quartile_third_Name";
            Quartile_third_Name.Size = new System.Drawing.Size(94, 38);
            Quartile_third_Name.TabIndex = 0;
            Quartile_third_Name.Text = "삼사분위수";
            Quartile_third_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label Quartile_First = new Label();
            Quartile_First.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            Quartile_First.AutoSize = true;
            Quartile_First.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            Quartile_First.ForeColor = System.Drawing.SystemColors.ControlText;
            Quartile_First.Location = new System.Drawing.Point(4, 1);
            Quartile_First.Name = "Quartile_First";
            Quartile_First.Size = new System.Drawing.Size(94, 38);
            Quartile_First.TabIndex = 0;
            Quartile_First.Text = strilsa;
            Quartile_First.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            Label Quartile_First_Name = new Label();
            Quartile_First_Name.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            Quartile_First_Name.AutoSize = true;
            Quartile_First_Name.BackColor = System.Drawing.Color.AliceBlue;
            Quartile_First_Name.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            Quartile_First_Name.ForeColor = System.Drawing.SystemColors.ControlText;
            Quartile_First_Name.Location = new System.Drawing.Point(4, 1);
            Quartile_First_Name.Name = "Quartile_First_Name";
            Quartile_First_Name.Size = new System.Drawing.Size(94, 38);
            Quartile_First_Name.TabIndex = 0;
            Quartile_First_Name.Text = "일사분위수";
            Quartile_First_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // Six columns of equal width, holding three caption and value pairs per row, with four
            // base rows.
            TableLayoutPanel tlpDataInfo = new TableLayoutPanel();
            tlpDataInfo.SuspendLayout();
            tlpDataInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            tlpDataInfo.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tlpDataInfo.ColumnCount = 6;
            tlpDataInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
            tlpDataInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
            tlpDataInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
            tlpDataInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
            tlpDataInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));
            tlpDataInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66667F));

            // Rows 0 to 3 hold count, missing and sum; mean, median and mode; minimum, maximum and
            // range; then variance(n), deviation(n) and two blanks. Some rows are added right to
            // left, but the column and row arguments fix each cell, so the order of the calls does
            // not change placement.
            tlpDataInfo.Controls.Add(lbDataCount_Name, 0, 0);
            tlpDataInfo.Controls.Add(lbDataCount, 1, 0);
            tlpDataInfo.Controls.Add(lbMissingCount_Name, 2, 0);
            tlpDataInfo.Controls.Add(lbMissingCount_Value, 3, 0);
            tlpDataInfo.Controls.Add(lbSum_name, 4, 0);
            tlpDataInfo.Controls.Add(lbSum, 5, 0);
            tlpDataInfo.Controls.Add(lbMostData, 5, 1);
            tlpDataInfo.Controls.Add(lbMostData_Name, 4, 1);
            tlpDataInfo.Controls.Add(lbCenterData, 3, 1);
            tlpDataInfo.Controls.Add(lbCenterData_Name, 2, 1);
            tlpDataInfo.Controls.Add(lbAverage, 1, 1);
            tlpDataInfo.Controls.Add(lbAverage_Name, 0, 1);
            tlpDataInfo.Controls.Add(lbMin_Name, 0, 2);
            tlpDataInfo.Controls.Add(lbMin, 1, 2);
            tlpDataInfo.Controls.Add(lbMax_Name, 2, 2);
            tlpDataInfo.Controls.Add(lbMax, 3, 2);
            tlpDataInfo.Controls.Add(lbRange_Name, 4, 2);
            tlpDataInfo.Controls.Add(lbRange, 5, 2);
            tlpDataInfo.Controls.Add(lbnull_1, 5, 3);
            tlpDataInfo.Controls.Add(lbnull_2, 4, 3);
            tlpDataInfo.Controls.Add(Deviation_Name, 2, 3);
            tlpDataInfo.Controls.Add(Deviation, 3, 3);
            tlpDataInfo.Controls.Add(Dispersion, 1, 3);
            tlpDataInfo.Controls.Add(Dispersion_Name, 0, 3);
            // Four rows at 200 pixels high; the option branches below raise both.
            tlpDataInfo.RowCount = 4;
            tlpDataInfo.Size = new System.Drawing.Size(499, 200);
            tlpDataInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tlpDataInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tlpDataInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tlpDataInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));

            // One option adds row 4. Both options add row 4 with the n-1 figures and row 5 with
            // the quartiles, so the n-1 row always sits directly under the base grid.
            if (bDeviation == true && bQuartile == false) {
                tlpDataInfo.RowCount = 5;
                tlpDataInfo.Controls.Add(NullLabel, 4, 4);
                tlpDataInfo.Controls.Add(DeviationN_1, 3, 4);
                tlpDataInfo.Controls.Add(Deviation_Name_N_1, 2, 4);
                tlpDataInfo.Controls.Add(Dispersion_N_1, 1, 4);
                tlpDataInfo.Controls.Add(Dispersion_Name_N_1, 0, 4);
                tlpDataInfo.Size = new System.Drawing.Size(499, 270);
                tlpDataInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
                tlpDataInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
                tlpDataInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
                tlpDataInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
                tlpDataInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));

            }
            else if (bDeviation == false && bQuartile == true) {
                tlpDataInfo.RowCount = 5;
                tlpDataInfo.Controls.Add(Quartile_Range, 5, 4);
                tlpDataInfo.Controls.Add(Quartile_Range_Name, 4, 4);
                tlpDataInfo.Controls.Add(Quartile_third, 3, 4);
                tlpDataInfo.Controls.Add(Quartile_third_Name, 2, 4);
                tlpDataInfo.Controls.Add(Quartile_First, 1, 4);
                tlpDataInfo.Controls.Add(Quartile_First_Name, 0, 4);
                tlpDataInfo.Size = new System.Drawing.Size(499, 270);
                tlpDataInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
                tlpDataInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
                tlpDataInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
                tlpDataInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
                tlpDataInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));

            }
            else if (bDeviation == true && bQuartile == true) {
                tlpDataInfo.RowCount = 6;
                tlpDataInfo.Controls.Add(NullLabel, 4, 4);
                tlpDataInfo.Controls.Add(DeviationN_1, 3, 4);
                tlpDataInfo.Controls.Add(Deviation_Name_N_1, 2, 4);
                tlpDataInfo.Controls.Add(Dispersion_N_1, 1, 4);
                tlpDataInfo.Controls.Add(Dispersion_Name_N_1, 0, 4);

                tlpDataInfo.Controls.Add(Quartile_Range, 5, 5);
                tlpDataInfo.Controls.Add(Quartile_Range_Name, 4, 5);
                tlpDataInfo.Controls.Add(Quartile_third, 3, 5);
                tlpDataInfo.Controls.Add(Quartile_third_Name, 2, 5);
                tlpDataInfo.Controls.Add(Quartile_First, 1, 5);
                tlpDataInfo.Controls.Add(Quartile_First_Name, 0, 5);

                tlpDataInfo.Size = new System.Drawing.Size(499, 250);
                tlpDataInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
                tlpDataInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
                tlpDataInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
                tlpDataInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
                tlpDataInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
                tlpDataInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));

            }


            tlpDataInfo.Location = new System.Drawing.Point(3, 49);
            tlpDataInfo.Name = "tlpDataInfo";



            tlpDataInfo.TabIndex = 1;

            // Outer panel: the header in a 30-pixel row above the grid, which fills the rest.
            TableLayoutPanel tlpMain = new TableLayoutPanel();
            tlpMain.SuspendLayout();
            tlpMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            tlpMain.ColumnCount = 1;
            tlpMain.AutoScroll = true;
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpMain.Controls.Add(tlpNameInfo, 0, 0);
            tlpMain.Controls.Add(tlpDataInfo, 0, 1);
            tlpMain.Name = "tlpMain" + m.ToString();
            tlpMain.RowCount = 2;
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            // Block height and slot: 250 with one extra row, 300 with both, 200 with none, each
            // placed at m × (height + 10) to leave a 10-pixel gap. Example: the third category (m
            // = 2) with no options starts at y = 420, matching the scroll height DrowData sets.
            if (bDeviation == true && bQuartile == false) {
                tlpMain.Size = new System.Drawing.Size(559, 250);
                tlpMain.Location = new System.Drawing.Point(0, m * 260);

            }
            else if (bDeviation == false && bQuartile == true) {
                tlpMain.Size = new System.Drawing.Size(559, 250);
                tlpMain.Location = new System.Drawing.Point(0, m * 260);

            }
            else if (bDeviation == true && bQuartile == true) {
                tlpMain.Size = new System.Drawing.Size(559, 300);
                tlpMain.Location = new System.Drawing.Point(0, m * 310);

            }
            else {
                tlpMain.Size = new System.Drawing.Size(559, 200);
                tlpMain.Location = new System.Drawing.Point(0, m * 210);
            }

            tlpMain.TabIndex = 0;

            // The inner panels are resumed and laid out here. tlpMain itself stays suspended for
            // the caller to resume.
            tlpNameInfo.ResumeLayout(false);
            tlpNameInfo.PerformLayout();
            tlpDataInfo.ResumeLayout(false);
            tlpDataInfo.PerformLayout();


            return tlpMain;

        }

        private void DrowTable(string strDataCount, string strMissingCount, string strSum, string strAverage, string strCenter, string strMin, string strMax, string mode, String Dispersion, String Deviation, String drange, String DispersionN_1, String DeviationN_1, String ilsa, String samsa, String saRange) {
        }


        /// <summary>
        /// Toggles the options column. The first press gives the result tabs 70% and the options
        /// tab 30%, and the next returns them to 100% and 0%. Column 1, the 33-pixel button column,
        /// keeps its designer setting.
        /// </summary>
        private void btnOption_Click(object sender, EventArgs e) {
            TableLayoutColumnStyleCollection column = TlpLayOut.ColumnStyles;
            if (bOptionflag == true) {
                bOptionflag = false;
                column[0].SizeType = SizeType.Percent; column[0].Width = 70F;
                column[2].SizeType = SizeType.Percent; column[2].Width = 30F;
            }
            else {
                bOptionflag = true;
                column[0].SizeType = SizeType.Percent; column[0].Width = 100F;
                column[2].SizeType = SizeType.Percent; column[2].Width = 0F;
            }
        }


        /// <summary>
        /// CheckedChanged fires on any change of Checked, including one made in code, unlike the
        /// Click handlers below.
        /// </summary>
        private void chkMaxMin_CheckedChanged(object sender, EventArgs e) {
            // DrowData only adds pages, so without this clear every change would append a second
            // full set of tabs.
            tab_Grid.Controls.Clear();
            // The flag must be set before DrowData, because DrowTable reads it while building each
            // block.
            if (chkMaxMin.Checked == true)
                bRange = true;
            else
                bRange = false;

            DrowData();
        }

        /// <summary>
        /// With the default AutoCheck, Click arrives after Checked has already toggled, so the new
        /// state is read here.
        /// </summary>
        private void chkDeviation_Click(object sender, EventArgs e) {
            tab_Grid.Controls.Clear();
            if (chkDeviation.Checked == true)
                bDeviation = true;
            else
                bDeviation = false;
            DrowData();
        }

        /// <summary>
        /// Same clear, set and rebuild order for the quartile row.
        /// </summary>
        private void chkQuartile_Click(object sender, EventArgs e) {
            tab_Grid.Controls.Clear();
            if (chkQuartile.Checked == true)
                bQuartile = true;
            else
                bQuartile = false;
            DrowData();
        }

        /// <summary>
        /// Formats with the number of decimal places given by cbDecimal.SelectedIndex, rounding
        /// under the current culture. Example: 3.14159 gives "3", "3.1", "3.14", "3.142" and
        /// "3.1416" for indexes 0 to 4. Any other index, such as -1 when nothing is selected,
        /// leaves the result empty.
        /// </summary>
        private string DecimalSet(double value) {
            string returnVal = string.Empty;

            switch (cbDecimal.SelectedIndex) {
                case 0:
                    returnVal = String.Format("{0:0}", value);
                    break;
                case 1:
                    returnVal = String.Format("{0:0.0}", value);
                    break;
                case 2:
                    returnVal = String.Format("{0:0.00}", value);
                    break;
                case 3:
                    returnVal = String.Format("{0:0.000}", value);
                    break;
                case 4:
                    returnVal = String.Format("{0:0.0000}", value);
                    break;
            }

            return returnVal;
        }

        /// <summary>
        /// Precision only changes formatting, but every figure is formatted inside DrowData, so the
        /// whole view is rebuilt. The constructor's default selection also passes through here and
        /// produces the first view.
        /// </summary>
        private void cbDecimal_SelectedIndexChanged(object sender, EventArgs e) {
            tab_Grid.Controls.Clear();
            DrowData();
        }

        private Boolean NumConvert(string strValue) {
            double result = 0;
            return double.TryParse(strValue, out result);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. TlpLayOut splits the form into the result tabs at 100%, the 33-pixel
        /// options button and the options tab at 0%, which stays hidden until btnOption_Click
        /// widens it. The options tab stacks a caption, the three checkboxes, a second caption and
        /// the precision combo. The handlers wired here are what the constructor's default
        /// selection and later user input rely on. The form is TopMost and has no minimize or
        /// maximize box.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Basic_Statistics));
            this.TlpLayOut = new System.Windows.Forms.TableLayoutPanel();
            this.btnOption = new System.Windows.Forms.Button();
            this.tab_Grid = new System.Windows.Forms.TabControl();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.cbDecimal = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.chkMaxMin = new System.Windows.Forms.CheckBox();
            this.chkDeviation = new System.Windows.Forms.CheckBox();
            this.chkQuartile = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.TlpLayOut.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // TlpLayOut
            // 
            this.TlpLayOut.ColumnCount = 3;
            this.TlpLayOut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpLayOut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.TlpLayOut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.TlpLayOut.Controls.Add(this.btnOption, 1, 0);
            this.TlpLayOut.Controls.Add(this.tab_Grid, 0, 0);
            this.TlpLayOut.Controls.Add(this.tabControl2, 2, 0);
            this.TlpLayOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TlpLayOut.Location = new System.Drawing.Point(0, 0);
            this.TlpLayOut.Name = "TlpLayOut";
            this.TlpLayOut.RowCount = 1;
            this.TlpLayOut.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpLayOut.Size = new System.Drawing.Size(634, 511);
            this.TlpLayOut.TabIndex = 0;
            // 
            // btnOption
            // 
            this.btnOption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOption.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnOption.Location = new System.Drawing.Point(604, 212);
            this.btnOption.Name = "btnOption";
            this.btnOption.Size = new System.Drawing.Size(27, 87);
            this.btnOption.TabIndex = 7;
            this.btnOption.Text = "옵션선택<";
            this.btnOption.UseVisualStyleBackColor = true;
            this.btnOption.Click += new System.EventHandler(this.btnOption_Click);
            // 
            // tab_Grid
            // 
            this.tab_Grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tab_Grid.Location = new System.Drawing.Point(3, 3);
            this.tab_Grid.Name = "tab_Grid";
            this.tab_Grid.SelectedIndex = 0;
            this.tab_Grid.Size = new System.Drawing.Size(595, 505);
            this.tab_Grid.TabIndex = 0;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage1);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(637, 3);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1, 505);
            this.tabControl2.TabIndex = 6;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(0, 479);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "통계";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel8, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel6, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 27.27273F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45.45454F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(0, 473);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 1;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Controls.Add(this.cbDecimal, 0, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(3, 216);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(1, 36);
            this.tableLayoutPanel8.TabIndex = 0;
            // 
            // cbDecimal
            // 
            this.cbDecimal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbDecimal.FormattingEnabled = true;
            this.cbDecimal.Location = new System.Drawing.Point(3, 3);
            this.cbDecimal.Name = "cbDecimal";
            this.cbDecimal.Size = new System.Drawing.Size(1, 24);
            this.cbDecimal.TabIndex = 4;
            this.cbDecimal.SelectedIndexChanged += new System.EventHandler(this.cbDecimal_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.Location = new System.Drawing.Point(3, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1, 30);
            this.label4.TabIndex = 1;
            this.label4.Text = "보이기";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.chkMaxMin, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.chkDeviation, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.chkQuartile, 0, 2);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 45);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 3;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(1, 123);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // chkMaxMin
            // 
            this.chkMaxMin.AutoSize = true;
            this.chkMaxMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkMaxMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMaxMin.Location = new System.Drawing.Point(3, 3);
            this.chkMaxMin.Name = "chkMaxMin";
            this.chkMaxMin.Size = new System.Drawing.Size(1, 35);
            this.chkMaxMin.TabIndex = 3;
            this.chkMaxMin.Text = "최댓값-최솟값범위";
            this.chkMaxMin.UseVisualStyleBackColor = true;
            this.chkMaxMin.CheckedChanged += new System.EventHandler(this.chkMaxMin_CheckedChanged);
            // 
            // chkDeviation
            // 
            this.chkDeviation.AutoSize = true;
            this.chkDeviation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDeviation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkDeviation.Location = new System.Drawing.Point(3, 44);
            this.chkDeviation.Name = "chkDeviation";
            this.chkDeviation.Size = new System.Drawing.Size(1, 35);
            this.chkDeviation.TabIndex = 3;
            this.chkDeviation.Text = "n-1의 분산,표준편차";
            this.chkDeviation.UseVisualStyleBackColor = true;
            this.chkDeviation.Click += new System.EventHandler(this.chkDeviation_Click);
            // 
            // chkQuartile
            // 
            this.chkQuartile.AutoSize = true;
            this.chkQuartile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkQuartile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkQuartile.Location = new System.Drawing.Point(3, 85);
            this.chkQuartile.Name = "chkQuartile";
            this.chkQuartile.Size = new System.Drawing.Size(1, 35);
            this.chkQuartile.TabIndex = 3;
            this.chkQuartile.Text = "사분위수";
            this.chkQuartile.UseVisualStyleBackColor = true;
            this.chkQuartile.Click += new System.EventHandler(this.chkQuartile_Click);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label6.Location = new System.Drawing.Point(3, 183);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(1, 30);
            this.label6.TabIndex = 1;
            this.label6.Text = "소수점 표시";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Basic_Statistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 511);
            this.Controls.Add(this.TlpLayOut);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Basic_Statistics";
            this.Text = "기초통계량";
            this.TopMost = true;
            this.TlpLayOut.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
