// Stand-in for Aspose.Cells, served only under a paid licence: the members the program calls.
// A workbook keeps its cells in memory; reading and saving hand on to NPOI, which writes .xls
// or .xlsx by the file's extension.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Aspose.Cells
{
    public enum TextAlignmentType { General, Left, Center, Right }

    public enum BackgroundType { None, Solid }

    public class Style
    {
        public Color ForegroundColor { get; set; }
        public TextAlignmentType HorizontalAlignment { get; set; }
        public BackgroundType Pattern { get; set; }
    }

    public class Cell
    {
        public string StringValue { get; private set; }
        public Style Style { get; private set; }

        public void PutValue(string value)
        {
            StringValue = value;
        }

        public void SetStyle(Style style)
        {
            Style = style;
        }
    }

    public class Cells
    {
        private readonly Dictionary<long, Cell> cells = new Dictionary<long, Cell>();

        /// <summary>Index of the last row holding a cell, -1 when empty.</summary>
        public int MaxDataRow { get; private set; } = -1;

        /// <summary>Index of the last column holding a cell, -1 when empty.</summary>
        public int MaxDataColumn { get; private set; } = -1;

        public Cell this[int row, int column]
        {
            get
            {
                Cell cell;
                if (!cells.TryGetValue(((long)row << 16) | (uint)column, out cell))
                {
                    cell = new Cell();
                    cells[((long)row << 16) | (uint)column] = cell;
                    MaxDataRow = Math.Max(MaxDataRow, row);
                    MaxDataColumn = Math.Max(MaxDataColumn, column);
                }
                return cell;
            }
        }

        internal IEnumerable<KeyValuePair<long, Cell>> All { get { return cells; } }
    }

    public class Worksheet
    {
        public Cells Cells { get; private set; } = new Cells();
    }

    public class Workbook
    {
        public List<Worksheet> Worksheets { get; private set; } = new List<Worksheet> { new Worksheet() };

        public Workbook()
        {
        }

        /// <summary>Reads the first sheet of an .xls or .xlsx file as text.</summary>
        public Workbook(string fileName)
        {
            DataFormatter formatter = new DataFormatter();
            using (FileStream fs = File.OpenRead(fileName))
            {
                // Only the first sheet is loaded, each value as its displayed text. Aspose.Cells
                // loads every sheet and keeps value types.
                ISheet sheet = WorkbookFactory.Create(fs).GetSheetAt(0);
                for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row == null) continue;
                    foreach (ICell cell in row.Cells)
                        Worksheets[0].Cells[r, cell.ColumnIndex].PutValue(formatter.FormatCellValue(cell));
                }
            }
        }

        public Style CreateStyle()
        {
            return new Style();
        }

        public void Save(string fileName)
        {
            IWorkbook book = fileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            // Writes a single sheet named Sheet1 with every value as a string. Aspose.Cells saves
            // all sheets with their value types.
            ISheet sheet = book.CreateSheet("Sheet1");
            Dictionary<Style, ICellStyle> styles = new Dictionary<Style, ICellStyle>();
            foreach (KeyValuePair<long, Cell> pair in Worksheets[0].Cells.All)
            {
                int r = (int)(pair.Key >> 16), c = (int)(pair.Key & 0xffff);
                IRow row = sheet.GetRow(r) ?? sheet.CreateRow(r);
                ICell cell = row.CreateCell(c);
                cell.SetCellValue(pair.Value.StringValue);
                Style style = pair.Value.Style;
                if (style == null) continue;
                if (!styles.ContainsKey(style))
                    styles[style] = MakeStyle(book, style);
                cell.CellStyle = styles[style];
            }
            using (FileStream fs = File.Create(fileName))
                book.Write(fs);
        }

        private static ICellStyle MakeStyle(IWorkbook book, Style style)
        {
            ICellStyle s = book.CreateCellStyle();
            s.Alignment = (NPOI.SS.UserModel.HorizontalAlignment)Enum.Parse(typeof(NPOI.SS.UserModel.HorizontalAlignment), style.HorizontalAlignment.ToString());
            if (style.Pattern == BackgroundType.Solid)
                s.FillPattern = FillPattern.SolidForeground;
            Color c = style.ForegroundColor;
            if (book is HSSFWorkbook)
                s.FillForegroundColor = ((HSSFWorkbook)book).GetCustomPalette().FindSimilarColor(c.R, c.G, c.B).Indexed;
            else
                ((XSSFCellStyle)s).SetFillForegroundColor(new XSSFColor(new byte[] { c.R, c.G, c.B }));
            return s;
        }
    }
}
