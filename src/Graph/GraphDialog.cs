/*
 * Base form for the graph option dialogs. The constructor fills the left list with the data
 * sheet's variables. Each subclass adds its own target boxes through AddTarget in its constructor,
 * and OK runs the subclass's Accept, closing the dialog only when it returns true. Target boxes
 * hold the same items as the list, so a variable's code is the text before ':', and Col turns that
 * code into a zero-based column of the current data sheet. The reading helpers treat row 0 as the
 * header row and rows 1..LastRow as cases. Check and Cats also read the variable sheet, whose row
 * for a data column holds value names in column 1 and a type in column 4.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Tongrami.Statistics;
using unvell.ReoGrid;

namespace Tongrami.Graph
{
    /// <summary>
    /// 그래프 선택창의 공통 부분. 자료창의 이름 있는 변수를 "V{n}:{name}"으로 나열하고, 각 선택창이
    /// AddTarget으로 만든 칸(분석변수, 그룹변수 ...)에 ▶ 단추로 옮긴다. 칸을 누르면 단추가 ◀로 바뀌어
    /// 고른 변수를 뺀다. 확인은 고른 것을 검사한 뒤 각 선택창의 ShowGraph를 부른다.
    /// 변수는 "V3"처럼 열 번호로 저장되어(여럿이면 "V2,V3") graph.xml에서 다시 그릴 수 있다.
    /// </summary>
    public class GraphDialog : Form
    {
        /// <summary>true: 사용자가 연 선택창, false: 저장된 그래프를 다시 그리는 중(frm_Main.ShowGraph).</summary>
        public bool bClick = true;

        protected frm_Main frmmain;
        protected string strTitle;
        /// <summary>
        /// Top y of the next target box. AddTarget advances it, and subclasses place their extra
        /// controls at its final value.
        /// </summary>
        protected int iTargetTop = 32;

        protected System.Windows.Forms.Label lblVal;
        protected System.Windows.Forms.ListBox lstVal;
        protected System.Windows.Forms.Label lblCaption;
        protected System.Windows.Forms.TextBox txtCaption;
        protected System.Windows.Forms.Label lblSubCaption;
        protected System.Windows.Forms.TextBox txtSubCaption;
        protected System.Windows.Forms.Button btnOK;
        protected System.Windows.Forms.Button btnClose;
        /// <summary>
        /// Every target box's move button, so that a click on the variable list can turn them all
        /// back to ▶ (add mode).
        /// </summary>
        private readonly List<Button> lstMoveButtons = new List<Button>();

        public GraphDialog(frm_Main main, string title)
        {
            frmmain = main;
            strTitle = title;
            InitializeComponent();
            this.Text = title;
            // This runs after InitializeComponent because lstVal must exist first. Subclass
            // constructors run their own layout after this, so their first AddTarget call starts
            // at iTargetTop 32.
            Basic_Statistics_Sel_Val.AddVariables(main, lstVal.Items, false);
        }

        private void InitializeComponent()
        {
            this.lblVal = new System.Windows.Forms.Label();
            this.lstVal = new System.Windows.Forms.ListBox();
            this.lblCaption = new System.Windows.Forms.Label();
            this.txtCaption = new System.Windows.Forms.TextBox();
            this.lblSubCaption = new System.Windows.Forms.Label();
            this.txtSubCaption = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // lblVal
            this.lblVal.AutoSize = true;
            this.lblVal.Location = new System.Drawing.Point(12, 12);
            this.lblVal.Text = "변수 목록";
            // lstVal
            this.lstVal.Location = new System.Drawing.Point(12, 32);
            this.lstVal.Name = "lstVal";
            this.lstVal.Size = new System.Drawing.Size(200, 290);
            this.lstVal.Click += (s, e) => { foreach (Button b in lstMoveButtons) b.Text = "▶"; };
            // lblCaption
            this.lblCaption.AutoSize = true;
            this.lblCaption.Location = new System.Drawing.Point(12, 346);
            this.lblCaption.Text = "제목";
            // txtCaption
            this.txtCaption.Location = new System.Drawing.Point(72, 343);
            this.txtCaption.Name = "txtCaption";
            this.txtCaption.Size = new System.Drawing.Size(474, 21);
            // lblSubCaption
            this.lblSubCaption.AutoSize = true;
            this.lblSubCaption.Location = new System.Drawing.Point(12, 374);
            this.lblSubCaption.Text = "부제목";
            // txtSubCaption
            this.txtSubCaption.Location = new System.Drawing.Point(72, 371);
            this.txtSubCaption.Name = "txtSubCaption";
            this.txtSubCaption.Size = new System.Drawing.Size(474, 21);
            // btnOK
            this.btnOK.Location = new System.Drawing.Point(390, 404);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 28);
            this.btnOK.Text = "확인";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // btnClose
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(471, 404);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 28);
            this.btnClose.Text = "닫기";
            // GraphDialog
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(560, 444);
            this.Controls.Add(this.lblVal);
            this.Controls.Add(this.lstVal);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.txtCaption);
            this.Controls.Add(this.lblSubCaption);
            this.Controls.Add(this.txtSubCaption);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("나눔고딕", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 오른쪽에 변수 칸 하나(이름표, ▶/◀ 단추, 목록)를 iTargetTop 위치에 만든다. many가 false면
        /// 한 변수만 담는다(새로 옮기면 바뀜).
        /// </summary>
        protected ListBox AddTarget(string name, string text, bool many)
        {
            Label lbl = new Label { AutoSize = true, Location = new Point(266, iTargetTop), Text = text };
            // A single-variable box is one row high (20); a multi-variable box is 64.
            ListBox box = new ListBox { Name = name, Location = new Point(266, iTargetTop + 18), Size = new Size(280, many ? 64 : 20) };
            Button btn = new Button { Location = new Point(222, iTargetTop + 16), Size = new Size(36, 24), Text = "▶" };
            // One button toggles between two modes. ▶ adds the list's selected item. ◀, which is
            // set by clicking an item in the box, removes the box's selected item and switches
            // back to ▶.
            btn.Click += (s, e) =>
            {
                if (btn.Text == "◀")
                {
                    if (box.SelectedIndex >= 0) box.Items.RemoveAt(box.SelectedIndex);
                    btn.Text = "▶";
                }
                else if (lstVal.SelectedItem != null && !box.Items.Contains(lstVal.SelectedItem))
                {
                    // A single box is cleared first, so a new pick replaces the old one. The
                    // Contains check above keeps a box from holding the same variable twice.
                    if (!many) box.Items.Clear();
                    box.Items.Add(lstVal.SelectedItem);
                }
                // Called after every click, even when nothing moved.
                OnTargetChanged();
            };
            box.Click += (s, e) => { if (box.SelectedIndex >= 0) btn.Text = "◀"; };
            lstMoveButtons.Add(btn);
            Controls.AddRange(new Control[] { lbl, box, btn });
            // The next box starts below the label (18), this box and a 10 px gap. Starting from
            // 32, a single box moves the top to 80 and a multi box moves it to 124.
            iTargetTop += 18 + box.Height + 10;
            return box;
        }

        /// <summary>변수 칸이 바뀐 뒤 불린다(히스토그램이 계급을 새로 채운다).</summary>
        protected virtual void OnTargetChanged() { }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The dialog stays open when Accept fails, so the user can correct the choice.
            if (Accept()) Close();
        }

        /// <summary>고른 것을 검사하고 그래프를 그린다. 검사에 걸리면 알리고 false.</summary>
        protected virtual bool Accept() { return true; }

        #region 선택 검사와 부호

        /// <summary>
        /// box에 변수가 없으면(required일 때) 알린다. numeric이면 문자형 변수나 숫자 아닌 값이 있는 변수,
        /// 값이 하나도 없는 변수를 알린다. 통과하면 true.
        /// </summary>
        protected bool Check(ListBox box, string what, bool required, bool numeric)
        {
            // An empty box is an error only when required; an optional empty box passes.
            if (box.Items.Count == 0)
            {
                if (required) frmmain.MessageBoxShow(strTitle, what + "를 선택하세요.");
                return !required;
            }
            foreach (object item in box.Items)
            {
                // Item text 'V3:name' gives code 'V3', which gives column 2.
                int col = Col(item.ToString().Split(':')[0]);
                // Only non-blank cells from row 1 to the column's last filled row are checked.
                List<string> vals = Values(col, LastRow(col)).Where(v => v != "").ToList();
                if (vals.Count == 0)
                {
                    frmmain.MessageBoxShow(strTitle, "'" + Cell(0, col) + "' 변수에 자료가 없습니다.");
                    return false;
                }
                double d;
                // A numeric variable needs a type in the variable sheet's column 4 other than the
                // string type, and every non-blank value must parse as an invariant-culture
                // number; '1,5', for example, fails.
                if (numeric && (Convert.ToString(frmmain.rgc_Variable.CurrentWorksheet.Cells[col, 4].Data) == "문자형" || vals.Any(v => !Num(v, out d))))
                {
                    frmmain.MessageBoxShow(strTitle, "'" + Cell(0, col) + "' 변수에 문자 자료가 있습니다.\r\n숫자 자료인 변수를 선택하세요.");
                    return false;
                }
            }
            return true;
        }

        /// <summary>칸에 담긴 변수들의 부호 "V1,V3" (없으면 "").</summary>
        protected static string Codes(ListBox box)
        {
            // Items 'V2:a' and 'V5:b' give 'V2,V5'; an empty box gives ''.
            return string.Join(",", box.Items.Cast<object>().Select(i => i.ToString().Split(':')[0]));
        }

        /// <summary>제목 칸의 글. graph.xml이 이스케이프 없이 만들어지므로 &lt; &gt; &amp;는 뺀다.</summary>
        protected static string Clean(string s)
        {
            return s.Replace("<", "").Replace(">", "").Replace("&", "").Trim();
        }

        protected string CaptionOr(string text)
        {
            string s = Clean(txtCaption.Text);
            // The caption text wins. If it is blank after cleaning, the given default is cleaned
            // and used instead.
            return s == "" ? Clean(text) : s;
        }

        #endregion

        #region 자료 읽기

        /// <summary>
        /// Read afresh on each use, so every helper follows whichever data sheet is current.
        /// </summary>
        protected Worksheet Data { get { return frmmain.rgc_Data.CurrentWorksheet; } }

        /// <summary>셀 값을 글로(빈 셀은 "").</summary>
        protected string Cell(int r, int c)
        {
            return Basic_Statistics_Sel_Val.CellText(Data, r, c);
        }

        /// <summary>"V3" -> 2. 잘못된 부호나 이름 없는 열은 -1.</summary>
        protected int Col(string code)
        {
            int n;
            if (code == null || !code.StartsWith("V") || !int.TryParse(code.Substring(1), out n)) return -1;
            // Only columns inside the sheet whose header cell (row 0) is non-blank count. 'V0',
            // 'X3', or 'V3' on an unnamed column all give -1.
            return n >= 1 && n <= Data.ColumnCount && Cell(0, n - 1) != "" ? n - 1 : -1;
        }

        protected int[] Cols(string codes)
        {
            // Null or '' gives an empty array. Each bad code stays in the array as -1, so callers
            // can reject it.
            return (codes ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(Col).ToArray();
        }

        /// <summary>주어진 열들 가운데 어느 하나라도 값이 있는 마지막 행(없으면 0).</summary>
        protected int LastRow(params int[] cols)
        {
            // Scans up from the bottom and stops at row 1, so the header row never counts. Columns
            // of -1 are skipped.
            for (int r = Data.RowCount - 1; r >= 1; r--)
                foreach (int c in cols)
                    if (c >= 0 && Cell(r, c) != "") return r;
            return 0;
        }

        /// <summary>1행부터 last행까지 한 열의 값(사례 i는 [i-1]).</summary>
        protected List<string> Values(int col, int last)
        {
            List<string> list = new List<string>();
            // A -1 column yields blanks of the same length, so an absent group variable still
            // lines up case by case with the analysis values.
            for (int r = 1; r <= last; r++) list.Add(col < 0 ? "" : Cell(r, col));
            return list;
        }

        protected static bool Num(string s, out double v)
        {
            // Parses with the invariant culture and NumberStyles.Float: '2.5' and '1e3' parse, but
            // '1,5' does not.
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out v);
        }

        protected static string Str(double v)
        {
            // Up to ten decimals with no trailing zeros: 0.1 + 0.2 gives '0.3', and 20 gives '20'.
            return v.ToString("0.##########", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 한 변수의 범주: 빈 값을 뺀 서로 다른 값(모두 숫자면 크기순, 아니면 글자순), 변수창 1열의
        /// 변숫값명("1:남자/2:여자")으로 붙인 이름, 그리고 k번째 값의 색 palette[(열 + k) % 12].
        /// </summary>
        protected class Categories
        {
            public List<string> Values;
            public string[] Labels;
            public Color[] Colors;
            public int IndexOf(string v) { return Values.IndexOf(v); }
            public int Count { get { return Values.Count; } }
        }

        protected Categories Cats(int col, IEnumerable<string> values)
        {
            double d;
            // Blank values are dropped, and each duplicate is kept once.
            List<string> vals = values.Where(v => v != "").Distinct().ToList();
            // Numeric order applies only if every value parses. '1', '2', '10' then sort
            // numerically instead of the ordinal '1', '10', '2'.
            if (vals.All(v => Num(v, out d)))
                vals = vals.OrderBy(v => double.Parse(v, CultureInfo.InvariantCulture)).ToList();
            else
                vals.Sort(StringComparer.Ordinal);
            Dictionary<string, string> names = new Dictionary<string, string>();
            // Parts are split on '/' and then at the first ':'. A part with no ':' or starting
            // with ':' is skipped, and a later duplicate code overwrites an earlier one.
            foreach (string part in Convert.ToString(frmmain.rgc_Variable.CurrentWorksheet.Cells[col, 1].Data).Split('/'))
            {
                int i = part.IndexOf(':');
                if (i > 0) names[part.Substring(0, i).Trim()] = part.Substring(i + 1).Trim();
            }
            // A label falls back to the raw value when it has no name or an empty name. Colors are
            // offset by the column, so column 2's first category gets palette[2].
            return new Categories
            {
                Values = vals,
                Labels = vals.Select(v => names.ContainsKey(v) && names[v] != "" ? names[v] : v).ToArray(),
                Colors = vals.Select((v, k) => Palette(col + k)).ToArray()
            };
        }

        public static readonly string[] palette = { "#F79646", "#4F81BD", "#C0504D", "#9BBB59", "#8064A2", "#4BACC6", "#CC7B38", "#40699C", "#9E413E", "#7F9A48", "#695185", "#3C8DA3" };

        public static Color Palette(int i)
        {
            // The index wraps every 12, so Palette(13) equals Palette(1).
            return ColorTranslator.FromHtml(palette[i % 12]);
        }

        #endregion

        /// <summary>SaveFile case 5가 쓰는 차례의 19개 문자열. 쓰지 않는 칸은 "".</summary>
        protected static string[] Entry(string type, string dtype, string anay, string group, string caption, string sub, string filter)
        {
            // Slots 0–3 and 16–18 are filled here. Callers fill their own slots between 4 and 15,
            // and the rest stay ''.
            string[] e = Enumerable.Repeat("", 19).ToArray();
            e[0] = type; e[1] = dtype; e[2] = anay; e[3] = group;
            e[16] = caption; e[17] = sub; e[18] = filter ?? "";
            return e;
        }

        protected GraphWindow NewWindow(string[] entry)
        {
            // The window is only built here. The caller adds panes and then calls Open.
            return new GraphWindow(frmmain, entry);
        }
    }
}
