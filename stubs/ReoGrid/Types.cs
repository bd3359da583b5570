// Stand-in for the ReoGrid spreadsheet control (which is not available here), written from the
// program's own calls: the small value types, enums and settings the program passes around.
using System;

namespace unvell.ReoGrid
{
    /// <summary>A cell address (zero-based row and column).</summary>
    public struct CellPosition
    {
        public CellPosition(int row, int col)
            : this()
        {
            Row = row;
            Col = col;
        }

        public int Row { get; set; }
        public int Col { get; set; }
    }

    /// <summary>A block of cells. Rows or Cols of -1 mean "to the end of the sheet".</summary>
    public struct RangePosition
    {
        public RangePosition(int row, int col, int rows, int cols)
            : this()
        {
            Row = row;
            Col = col;
            Rows = rows;
            Cols = cols;
        }

        /// <summary>Every cell of the sheet, whatever its size.</summary>
        public static RangePosition EntireRange
        {
            get { return new RangePosition(0, 0, -1, -1); }
        }

        public int Row { get; set; }
        public int Col { get; set; }
        public int Rows { get; set; }
        public int Cols { get; set; }

        internal bool Contains(int row, int col, int rowCount, int colCount)
        {
            int lastRow = Rows < 0 ? rowCount - 1 : Row + Rows - 1;
            int lastCol = Cols < 0 ? colCount - 1 : Col + Cols - 1;
            return row >= Row && row <= lastRow && col >= Col && col <= lastCol;
        }
    }

    /// <summary>A range given by start and size; it may reach past the sheet. Only its start is used.</summary>
    public struct ReoGridRange
    {
        private readonly int row, col;

        public ReoGridRange(int row, int col, int rows, int cols)
        {
            this.row = row;
            this.col = col;
        }

        public CellPosition StartPos
        {
            get { return new CellPosition(row, col); }
        }
    }

    public enum ReoGridHorAlign
    {
        General,
        Left,
        Center,
        Right,
    }

    [Flags]
    public enum BorderPositions
    {
        None = 0,
        OutsideTop = 1,
        OutsideBottom = 2,
        OutsideLeft = 4,
        OutsideRight = 8,
        InsideHorizontal = 16,
        InsideVertical = 32,
        All = OutsideTop | OutsideBottom | OutsideLeft | OutsideRight | InsideHorizontal | InsideVertical,
    }

    public enum RangeBorderStyle
    {
        None,
        SilverSolid,
    }

    [Flags]
    public enum WorkbookSettings
    {
        None = 0,
        View_ShowSheetTabControl = 1,
        View_ShowScrolls = 2,
    }

    public enum WorksheetSelectionMode
    {
        Range,
        None,
    }

    public enum SelectionForwardDirection
    {
        Right,
        Down,
    }
}

namespace unvell.ReoGrid.Graphics
{
    /// <summary>An opaque or transparent colour as the grid stores it.</summary>
    public struct SolidColor
    {
        public SolidColor(byte a, byte r, byte g, byte b)
            : this()
        {
            A = a;
            R = r;
            G = g;
            B = b;
        }

        public byte A { get; private set; }
        public byte R { get; private set; }
        public byte G { get; private set; }
        public byte B { get; private set; }

        public static SolidColor Blue
        {
            get { return FromArgb(0, 0, 255); }
        }

        public static SolidColor FromArgb(int r, int g, int b)
        {
            return new SolidColor(255, (byte)r, (byte)g, (byte)b);
        }

        public static implicit operator SolidColor(System.Drawing.Color c)
        {
            return new SolidColor(c.A, c.R, c.G, c.B);
        }

        internal System.Drawing.Color ToColor()
        {
            return System.Drawing.Color.FromArgb(A, R, G, B);
        }
    }
}

namespace unvell.ReoGrid.DataFormat
{
    public enum CellDataFormatFlag
    {
        Number,
    }

    public static class NumberDataFormatter
    {
        /// <summary>Arguments of the Number format: digits shown after the decimal point.</summary>
        public class NumberFormatArgs
        {
            public NumberFormatArgs()
            {
                DecimalPlaces = 2;
            }

            public int DecimalPlaces { get; set; }
        }
    }
}

namespace unvell.ReoGrid.IO
{
    public enum FileFormat
    {
        Excel2007,
    }
}
