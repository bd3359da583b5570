// Stand-in for the ReoGrid spreadsheet control (which is not available here), written from the
// program's own calls: the sheet model (cells, styles, headers, hidden rows, freeze, formats).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using unvell.ReoGrid.DataFormat;
using unvell.ReoGrid.Graphics;

namespace unvell.ReoGrid
{
    /// <summary>
    /// One sheet. Cells are kept sparsely, keyed by position; reading a cell that was never
    /// written stores nothing. Every change asks the owning control to repaint.
    /// </summary>
    public class Worksheet
    {
        internal const int DefaultRowCount = 200;
        internal const int DefaultColumnCount = 100;
        internal const ushort DefaultColumnWidth = 70;
        internal const int DefaultRowHeaderWidth = 40;
        internal const float DefaultFontSize = 9f;

        /// <summary>What is stored for one cell position.</summary>
        internal sealed class Entry
        {
            public object Data;
            public SolidColor? BackColor;
            public SolidColor? TextColor;
            public float FontSize;
            public bool Bold;
            public ReoGridHorAlign HAlign;
            public bool ReadOnly;
            public int DecimalPlaces = -1;
        }

        private sealed class BorderRecord
        {
            public RangePosition Range;
            public BorderPositions Positions;
        }

        private readonly ReoGridControl owner;
        private Dictionary<long, Entry> entries;
        private List<string> rowTexts;
        private List<bool> rowHidden;
        private List<string> colTexts;
        private List<ushort> colWidths;
        private List<BorderRecord> borders;
        private int rowCount;
        private int colCount;
        private int rowHeaderWidth;
        private CellPosition focusPos;
        private RangePosition selectionRange;
        private WorksheetSelectionMode selectionMode;

        internal Worksheet(ReoGridControl owner)
        {
            this.owner = owner;
            Cells = new CellCollection(this);
            RowHeaders = new RowHeaderCollection(this);
            ColumnHeaders = new ColumnHeaderCollection(this);
            Ranges = new RangeCollection(this);
            Init();
        }

        public CellCollection Cells { get; private set; }
        public RowHeaderCollection RowHeaders { get; private set; }
        public ColumnHeaderCollection ColumnHeaders { get; private set; }
        public RangeCollection Ranges { get; private set; }

        internal int FrozenRows { get; private set; }
        internal int FrozenCols { get; private set; }

        public object this[int row, int col]
        {
            set { SetData(row, col, value); }
        }

        public int RowCount
        {
            get { return rowCount; }
            set { Resize(Math.Max(0, value), colCount); }
        }

        public int ColumnCount
        {
            get { return colCount; }
            set { Resize(rowCount, Math.Max(0, value)); }
        }

        public int RowHeaderWidth
        {
            get { return rowHeaderWidth; }
            set
            {
                rowHeaderWidth = Math.Max(0, value);
                Changed(true);
            }
        }

        public CellPosition FocusPos
        {
            get { return focusPos; }
            set
            {
                SetSelection(new RangePosition(value.Row, value.Col, 1, 1), value);
                if (owner != null)
                    owner.FocusMovedByCode();
            }
        }

        public RangePosition SelectionRange
        {
            get { return selectionRange; }
        }

        /// <summary>None: no selection or focus is drawn.</summary>
        public WorksheetSelectionMode SelectionMode
        {
            get { return selectionMode; }
            set
            {
                selectionMode = value;
                Changed(false);
            }
        }

        public SelectionForwardDirection SelectionForwardDirection { get; set; }

        /// <summary>Back to a new sheet: data, styles, headers, sizes, freeze and settings.</summary>
        public void Reset()
        {
            Init();
            if (owner != null)
                owner.SheetReset();
            Changed(true);
        }

        private void Init()
        {
            entries = new Dictionary<long, Entry>();
            rowTexts = new List<string>();
            rowHidden = new List<bool>();
            colTexts = new List<string>();
            colWidths = new List<ushort>();
            borders = new List<BorderRecord>();
            rowCount = 0;
            colCount = 0;
            Resize(DefaultRowCount, DefaultColumnCount);
            rowHeaderWidth = DefaultRowHeaderWidth;
            FrozenRows = 0;
            FrozenCols = 0;
            focusPos = new CellPosition(0, 0);
            selectionRange = new RangePosition(0, 0, 1, 1);
            SelectionMode = WorksheetSelectionMode.Range;
            SelectionForwardDirection = SelectionForwardDirection.Right;
        }

        // ---- cell data ----

        public object GetCellData(int row, int col)
        {
            Entry e = Find(row, col);
            return e == null ? null : e.Data;
        }

        /// <summary>The text shown in the cell: "" when empty, numbers formatted when a Number format is set.</summary>
        public string GetCellText(int row, int col)
        {
            Entry e = Find(row, col);
            if (e == null || e.Data == null)
                return "";
            if (e.DecimalPlaces >= 0)
            {
                double d;
                if (TryGetNumber(e.Data, out d))
                    return d.ToString("F" + e.DecimalPlaces, CultureInfo.CurrentCulture);
            }
            return Convert.ToString(e.Data, CultureInfo.CurrentCulture) ?? "";
        }

        internal static bool TryGetNumber(object data, out double value)
        {
            value = 0;
            string s = data as string;
            if (s != null)
                return double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out value);
            if (IsNumber(data))
            {
                value = Convert.ToDouble(data, CultureInfo.InvariantCulture);
                return true;
            }
            return false;
        }

        internal static bool IsNumber(object data)
        {
            IConvertible c = data as IConvertible;
            if (c == null)
                return false;
            TypeCode t = c.GetTypeCode();
            return t >= TypeCode.SByte && t <= TypeCode.Decimal;
        }

        /// <summary>
        /// Stores the object as given, except that a numeric text in a cell with a number format
        /// is stored as a double, as ReoGrid does. A null write makes no new entry.
        /// </summary>
        internal void SetData(int row, int col, object value)
        {
            Entry e = value == null ? Find(row, col) : Get(row, col);
            if (e == null)
                return;
            double d;
            e.Data = e.DecimalPlaces >= 0 && value is string && TryGetNumber(value, out d) ? d : value;
            Changed(false);
        }

        internal bool IsCellReadOnly(int row, int col)
        {
            Entry e = Find(row, col);
            return e != null && e.ReadOnly;
        }

        internal Entry Find(int row, int col)
        {
            Entry e;
            entries.TryGetValue(Key(row, col), out e);
            return e;
        }

        /// <summary>The entry at the position, made when missing; the sheet grows to hold it.</summary>
        internal Entry Get(int row, int col)
        {
            if (row < 0 || col < 0)
                throw new ArgumentOutOfRangeException(row < 0 ? "row" : "col");
            if (row >= rowCount || col >= colCount)
                Resize(Math.Max(rowCount, row + 1), Math.Max(colCount, col + 1));
            Entry e;
            long key = Key(row, col);
            if (!entries.TryGetValue(key, out e))
            {
                e = new Entry();
                entries.Add(key, e);
            }
            return e;
        }

        internal IEnumerable<KeyValuePair<CellPosition, Entry>> StoredEntries()
        {
            foreach (KeyValuePair<long, Entry> kv in entries)
                yield return new KeyValuePair<CellPosition, Entry>(new CellPosition(KeyRow(kv.Key), KeyCol(kv.Key)), kv.Value);
        }

        private static long Key(int row, int col)
        {
            return ((long)row << 32) | (uint)col;
        }

        private static int KeyRow(long key)
        {
            return (int)(key >> 32);
        }

        private static int KeyCol(long key)
        {
            return (int)(key & 0xFFFFFFFF);
        }

        internal void Changed(bool layout)
        {
            if (owner != null)
                owner.SheetChanged(layout);
        }

        // ---- size, insert, delete ----

        private void Resize(int rows, int cols)
        {
            if (rows < rowCount || cols < colCount)
            {
                List<long> drop = entries.Keys.Where(k => KeyRow(k) >= rows || KeyCol(k) >= cols).ToList();
                foreach (long k in drop)
                    entries.Remove(k);
            }
            Fit(rowTexts, rows, null);
            Fit(rowHidden, rows, false);
            Fit(colTexts, cols, null);
            Fit(colWidths, cols, DefaultColumnWidth);
            rowCount = rows;
            colCount = cols;
            Changed(true);
        }

        private static void Fit<T>(List<T> list, int count, T fill)
        {
            if (list.Count > count)
                list.RemoveRange(count, list.Count - count);
            while (list.Count < count)
                list.Add(fill);
        }

        /// <summary>Moves stored cells along rows or columns: count &gt; 0 opens a gap at 'at', count &lt; 0 removes -count lines from 'at'.</summary>
        private void ShiftEntries(bool rows, int at, int count)
        {
            Dictionary<long, Entry> moved = new Dictionary<long, Entry>(entries.Count);
            foreach (KeyValuePair<long, Entry> kv in entries)
            {
                int r = KeyRow(kv.Key);
                int c = KeyCol(kv.Key);
                int p = rows ? r : c;
                if (count < 0 && p >= at && p < at - count)
                    continue;
                if (p >= at)
                    p += count;
                moved[rows ? Key(p, c) : Key(r, p)] = kv.Value;
            }
            entries = moved;
            foreach (BorderRecord b in borders)
            {
                RangePosition g = b.Range;
                if (rows && g.Rows >= 0 && g.Row >= at)
                    g.Row = Math.Max(at, g.Row + count);
                if (!rows && g.Cols >= 0 && g.Col >= at)
                    g.Col = Math.Max(at, g.Col + count);
                b.Range = g;
            }
        }

        public void InsertRows(int row, int count)
        {
            if (count <= 0 || row < 0 || row > rowCount)
                return;
            ShiftEntries(true, row, count);
            rowTexts.InsertRange(row, Enumerable.Repeat<string>(null, count));
            rowHidden.InsertRange(row, Enumerable.Repeat(false, count));
            rowCount += count;
            if (row < FrozenRows)
                FrozenRows += count;
            Changed(true);
        }

        public void DeleteRows(int row, int count)
        {
            if (row < 0 || row >= rowCount)
                return;
            count = Math.Min(count, rowCount - row);
            if (count <= 0)
                return;
            ShiftEntries(true, row, -count);
            rowTexts.RemoveRange(row, count);
            rowHidden.RemoveRange(row, count);
            rowCount -= count;
            if (row < FrozenRows)
                FrozenRows -= Math.Min(count, FrozenRows - row);
            Changed(true);
        }

        public void InsertColumns(int col, int count)
        {
            if (count <= 0 || col < 0 || col > colCount)
                return;
            ShiftEntries(false, col, count);
            colTexts.InsertRange(col, Enumerable.Repeat<string>(null, count));
            colWidths.InsertRange(col, Enumerable.Repeat(DefaultColumnWidth, count));
            colCount += count;
            if (col < FrozenCols)
                FrozenCols += count;
            Changed(true);
        }

        public void DeleteColumns(int col, int count)
        {
            if (col < 0 || col >= colCount)
                return;
            count = Math.Min(count, colCount - col);
            if (count <= 0)
                return;
            ShiftEntries(false, col, -count);
            colTexts.RemoveRange(col, count);
            colWidths.RemoveRange(col, count);
            colCount -= count;
            if (col < FrozenCols)
                FrozenCols -= Math.Min(count, FrozenCols - col);
            Changed(true);
        }

        // ---- rows and columns ----

        public void HideRows(int row, int count)
        {
            SetRowsHidden(row, count, true);
        }

        public void ShowRows(int row, int count)
        {
            SetRowsHidden(row, count, false);
        }

        private void SetRowsHidden(int row, int count, bool hidden)
        {
            for (int r = Math.Max(0, row); r < row + count && r < rowCount; r++)
                rowHidden[r] = hidden;
            Changed(true);
        }

        internal bool IsRowHidden(int row)
        {
            return row >= 0 && row < rowCount && rowHidden[row];
        }

        /// <summary>Rows above 'row' and columns left of 'col' stay in view while scrolling.</summary>
        public void FreezeToCell(int row, int col)
        {
            FrozenRows = Math.Max(0, row);
            FrozenCols = Math.Max(0, col);
            Changed(true);
        }

        internal string RowHeaderText(int row)
        {
            string t = row >= 0 && row < rowCount ? rowTexts[row] : null;
            return t ?? (row + 1).ToString(CultureInfo.InvariantCulture);
        }

        internal void SetRowHeaderText(int row, string text)
        {
            if (row >= rowCount)
                Resize(row + 1, colCount);
            rowTexts[row] = text;
            Changed(false);
        }

        internal string ColumnHeaderText(int col)
        {
            string t = col >= 0 && col < colCount ? colTexts[col] : null;
            return t ?? ColumnLetters(col);
        }

        internal void SetColumnHeaderText(int col, string text)
        {
            if (col >= colCount)
                Resize(rowCount, col + 1);
            colTexts[col] = text;
            Changed(false);
        }

        internal ushort GetColumnWidth(int col)
        {
            return col >= 0 && col < colCount ? colWidths[col] : DefaultColumnWidth;
        }

        internal void SetColumnWidth(int col, ushort width)
        {
            if (col >= colCount)
                Resize(rowCount, col + 1);
            colWidths[col] = width;
            Changed(true);
        }

        /// <summary>Column name as letters: 0 = A, 25 = Z, 26 = AA.</summary>
        internal static string ColumnLetters(int col)
        {
            string s = "";
            for (int n = col + 1; n > 0; n = (n - 1) / 26)
                s = (char)('A' + (n - 1) % 26) + s;
            return s;
        }

        /// <summary>Makes the column wide enough for its header and every shown cell text.</summary>
        public void AutoFitColumnWidth(int col, bool byAction)
        {
            // The byAction argument is never read in this stub; in ReoGrid, true makes the fit an
            // undoable action.
            if (col < 0 || col >= colCount || owner == null)
                return;
            int width = owner.MeasureText(ColumnHeaderText(col), null);
            foreach (KeyValuePair<long, Entry> kv in entries)
            {
                if (KeyCol(kv.Key) == col && kv.Value.Data != null)
                    width = Math.Max(width, owner.MeasureText(GetCellText(KeyRow(kv.Key), col), kv.Value));
            }
            SetColumnWidth(col, (ushort)Math.Min(ushort.MaxValue, Math.Max(20, width + 8)));
        }

        // ---- borders, formats, selection ----

        public void SetRangeBorders(RangePosition range, BorderPositions positions, RangeBorderStyle style)
        {
            // The style is only checked against None and is not stored, so every border in this
            // stub looks alike; ReoGrid keeps each border's colour and line style.
            borders.RemoveAll(b => b.Range.Equals(range));
            if (style != RangeBorderStyle.None && positions != BorderPositions.None)
                borders.Add(new BorderRecord { Range = range, Positions = positions });
            Changed(false);
        }

        /// <summary>Which edges of the cell carry a border, given as OutsideTop/Bottom/Left/Right.</summary>
        internal BorderPositions CellBorders(int row, int col)
        {
            BorderPositions result = BorderPositions.None;
            foreach (BorderRecord b in borders)
            {
                RangePosition g = b.Range;
                if (!g.Contains(row, col, rowCount, colCount))
                    continue;
                int lastRow = g.Rows < 0 ? rowCount - 1 : g.Row + g.Rows - 1;
                int lastCol = g.Cols < 0 ? colCount - 1 : g.Col + g.Cols - 1;
                BorderPositions p = b.Positions;
                if ((p & (row == g.Row ? BorderPositions.OutsideTop : BorderPositions.InsideHorizontal)) != 0)
                    result |= BorderPositions.OutsideTop;
                if ((p & (row == lastRow ? BorderPositions.OutsideBottom : BorderPositions.InsideHorizontal)) != 0)
                    result |= BorderPositions.OutsideBottom;
                if ((p & (col == g.Col ? BorderPositions.OutsideLeft : BorderPositions.InsideVertical)) != 0)
                    result |= BorderPositions.OutsideLeft;
                if ((p & (col == lastCol ? BorderPositions.OutsideRight : BorderPositions.InsideVertical)) != 0)
                    result |= BorderPositions.OutsideRight;
            }
            return result;
        }

        /// <summary>Number format: GetCellText shows numbers with the given decimals; a numeric text already in the cell becomes a double.</summary>
        public void SetRangeDataFormat(int row, int col, int rows, int cols, CellDataFormatFlag flag, object args)
        {
            // The flag is never read, so every call in this stub sets a Number format; ReoGrid
            // chooses the formatter by the flag.
            NumberDataFormatter.NumberFormatArgs a = args as NumberDataFormatter.NumberFormatArgs;
            int places = a == null ? 2 : Math.Max(0, a.DecimalPlaces);
            for (int r = row; r < row + rows; r++)
                for (int c = col; c < col + cols; c++)
                {
                    Get(r, c).DecimalPlaces = places;
                    SetData(r, c, GetCellData(r, c));
                }
            Changed(false);
        }

        internal void SetSelection(RangePosition range, CellPosition focus)
        {
            selectionRange = range;
            focusPos = focus;
            Changed(false);
        }

        // ---- accessor objects ----

        public sealed class CellCollection
        {
            private readonly Worksheet sheet;

            internal CellCollection(Worksheet sheet)
            {
                this.sheet = sheet;
            }

            public Cell this[int row, int col]
            {
                get { return new Cell(sheet, row, col); }
            }
        }

        public sealed class RowHeaderCollection
        {
            private readonly Worksheet sheet;

            internal RowHeaderCollection(Worksheet sheet)
            {
                this.sheet = sheet;
            }

            public RowHeader this[int row]
            {
                get { return new RowHeader(sheet, row); }
            }
        }

        public sealed class ColumnHeaderCollection
        {
            private readonly Worksheet sheet;

            internal ColumnHeaderCollection(Worksheet sheet)
            {
                this.sheet = sheet;
            }

            public ColumnHeader this[int col]
            {
                get { return new ColumnHeader(sheet, col); }
            }
        }

        public sealed class RangeCollection
        {
            private readonly Worksheet sheet;

            internal RangeCollection(Worksheet sheet)
            {
                this.sheet = sheet;
            }

            public CellRange this[int row, int col, int rows, int cols]
            {
                get { return new CellRange(sheet, row, col, rows, cols); }
            }
        }

        /// <summary>A block of cells of the sheet, cut to the sheet's size.</summary>
        public sealed class CellRange
        {
            private readonly Worksheet sheet;
            private readonly int row, col, rows, cols;

            internal CellRange(Worksheet sheet, int row, int col, int rows, int cols)
            {
                this.sheet = sheet;
                this.row = Math.Max(0, row);
                this.col = Math.Max(0, col);
                this.rows = Math.Min(row + rows, sheet.RowCount) - this.row;
                this.cols = Math.Min(col + cols, sheet.ColumnCount) - this.col;
            }

            /// <summary>Makes every cell of the block read-only, or editable again.</summary>
            public bool IsReadonly
            {
                set
                {
                    for (int r = row; r < row + rows; r++)
                        for (int c = col; c < col + cols; c++)
                            new Cell(sheet, r, c).IsReadOnly = value;
                }
            }
        }
    }

    /// <summary>A view of one cell position; its setters store into the sheet.</summary>
    public class Cell
    {
        private readonly Worksheet sheet;
        private readonly int row, col;

        internal Cell(Worksheet sheet, int row, int col)
        {
            this.sheet = sheet;
            this.row = row;
            this.col = col;
        }

        /// <summary>The object assigned (a numeric text becomes a double in a cell with a number format); null when never written.</summary>
        public object Data
        {
            get { return sheet.GetCellData(row, col); }
            set { sheet.SetData(row, col, value); }
        }

        public bool IsReadOnly
        {
            set
            {
                if (value || sheet.Find(row, col) != null)
                    sheet.Get(row, col).ReadOnly = value;
            }
        }

        public CellStyle Style
        {
            get { return new CellStyle(sheet, row, col); }
        }
    }

    /// <summary>The look of one cell; setters store into the sheet.</summary>
    public class CellStyle
    {
        private readonly Worksheet sheet;
        private readonly int row, col;

        internal CellStyle(Worksheet sheet, int row, int col)
        {
            this.sheet = sheet;
            this.row = row;
            this.col = col;
        }

        private Worksheet.Entry ForWrite()
        {
            Worksheet.Entry e = sheet.Get(row, col);
            sheet.Changed(false);
            return e;
        }

        public ReoGridHorAlign HAlign
        {
            set { ForWrite().HAlign = value; }
        }

        public SolidColor TextColor
        {
            set { ForWrite().TextColor = value; }
        }

        public SolidColor BackColor
        {
            set { ForWrite().BackColor = value; }
        }

        public float FontSize
        {
            set { ForWrite().FontSize = value; }
        }

        public bool Bold
        {
            set { ForWrite().Bold = value; }
        }
    }

    public class RowHeader
    {
        private readonly Worksheet sheet;
        private readonly int row;

        internal RowHeader(Worksheet sheet, int row)
        {
            this.sheet = sheet;
            this.row = row;
        }

        /// <summary>The shown header text; the row number (row + 1) unless set.</summary>
        public string Text
        {
            get { return sheet.RowHeaderText(row); }
            set { sheet.SetRowHeaderText(row, value); }
        }
    }

    public class ColumnHeader
    {
        private readonly Worksheet sheet;
        private readonly int col;

        internal ColumnHeader(Worksheet sheet, int col)
        {
            this.sheet = sheet;
            this.col = col;
        }

        /// <summary>The shown header text, never null; the column letters unless set.</summary>
        public string Text
        {
            get { return sheet.ColumnHeaderText(col); }
            set { sheet.SetColumnHeaderText(col, value); }
        }

        /// <summary>Width in pixels; 0 hides the column.</summary>
        public ushort Width
        {
            get { return sheet.GetColumnWidth(col); }
            set { sheet.SetColumnWidth(col, value); }
        }
    }
}
