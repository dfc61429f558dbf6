// Stand-in for Microsoft.Office.Interop.Excel (Excel can't run here), with only the members the
// program calls. Workbooks.Open reads an XML Spreadsheet 2003 file (the templates under files/):
// its sheets, cell values and workbook names. Cells written by row and column or through a name
// are kept. A sheet shown (Visible = true) or printed (PrintOut) is written through OfficeOut as
// tab-separated rows.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlBordersIndex { xlEdgeLeft = 7, xlEdgeTop = 8, xlEdgeBottom = 9, xlEdgeRight = 10, xlInsideVertical = 11, xlInsideHorizontal = 12 }
    public enum XlLineStyle { xlContinuous = 1 }
    public enum XlBorderWeight { xlThin = 2 }
    public enum XlColorIndex { xlColorIndexAutomatic = -4105 }
    public enum XlHAlign { xlHAlignCenter = -4108 }

    public class Application
    {
        readonly Workbooks books = new Workbooks();
        bool visible;
        public Workbooks Workbooks { get { return books; } }
        public string Caption { get; set; }
        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (value) foreach (Workbook b in books.open) b.sheets[0].Show("shown"); }
        }
        // The active sheet is the first sheet of the workbook opened last.
        public Range Cells { get { return books.open.Last().sheets[0].Cells; } }
        // A name of the workbook opened last, or the cells spanned by two Ranges.
        public Range get_Range(object Cell1, object Cell2 = null)
        {
            Range r;
            if (!(Cell1 is string)) return Range.Span(Cell1, Cell2);
            // A string is looked up only among the workbook's names, so an address such as "A1" or
            // "A1:B2" throws here, where Excel accepts it.
            if (books.open.Count == 0 || !books.open.Last().names.TryGetValue((string)Cell1, out r)) throw new COMException("Exception from HRESULT: 0x800A03EC");
            return r;
        }
        public void Quit() { books.open.Clear(); }
    }

    public class ApplicationClass : Application { }

    public class Workbooks
    {
        internal readonly List<Workbook> open = new List<Workbook>();
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            string path = OfficeOut.Local(Filename);
            if (!File.Exists(path)) throw new COMException("'" + Filename + "' could not be found. Check the spelling of the file name, and verify that the file location is correct.");
            Workbook b = new Workbook(this, path);
            open.Add(b);
            return b;
        }
    }

    public class Workbook
    {
        readonly Workbooks owner;
        internal readonly string name;
        internal readonly List<Worksheet> sheets = new List<Worksheet>();
        internal readonly Dictionary<string, Range> names = new Dictionary<string, Range>();

        internal Workbook(Workbooks owner, string path)
        {
            this.owner = owner;
            name = Path.GetFileName(path);
            XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
            XDocument x = XDocument.Load(path);
            foreach (XElement ws in x.Root.Elements(ss + "Worksheet"))
            {
                Worksheet sheet = new Worksheet(this, (string)ws.Attribute(ss + "Name"));
                sheets.Add(sheet);
                int r = 0;
                foreach (XElement row in ws.Descendants(ss + "Row"))
                {
                    r = (int?)row.Attribute(ss + "Index") ?? r + 1;
                    int c = 0;
                    foreach (XElement cell in row.Elements(ss + "Cell"))
                    {
                        c = (int?)cell.Attribute(ss + "Index") ?? c + 1;
                        // Cell values are kept as the Data element's text, so Value2 gives a
                        // string even for ss:Type="Number" cells, where Excel gives a double.
                        if (cell.Element(ss + "Data") != null) sheet.cells[(r, c)] = cell.Element(ss + "Data").Value;
                        c += (int?)cell.Attribute(ss + "MergeAcross") ?? 0;
                    }
                }
            }
            // A name refers to its top left cell, e.g. =Sheet1!R2C3 or =Sheet1!R1C1:R1C6.
            foreach (XElement n in x.Descendants(ss + "NamedRange"))
            {
                Match m = Regex.Match((string)n.Attribute(ss + "RefersTo"), @"^=?'?(.*?)'?!R(\d+)C(\d+)");
                int r = int.Parse(m.Groups[2].Value), c = int.Parse(m.Groups[3].Value);
                names[(string)n.Attribute(ss + "Name")] = new Range(sheets.First(s => s.name == m.Groups[1].Value), r, c, r, c);
            }
        }
        public Sheets Worksheets { get { return new Sheets(sheets); } }
        public bool Saved { get; set; }
        /// <summary>
        /// Close ignores SaveChanges and Filename and writes nothing to disk, where Excel can save
        /// the workbook.
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook) { owner.open.Remove(this); }
    }

    public class Sheets
    {
        readonly List<Worksheet> sheets;
        internal Sheets(List<Worksheet> sheets) { this.sheets = sheets; }
        // By name, or by number from 1.
        public object this[object Index]
        {
            get
            {
                Worksheet s = Index is string ? sheets.FirstOrDefault(x => x.name == (string)Index) : sheets.ElementAtOrDefault(Convert.ToInt32(Index) - 1);
                if (s == null) throw new COMException("Invalid index. (Exception from HRESULT: 0x8002000B (DISP_E_BADINDEX))");
                return s;
            }
        }
    }

    public class Worksheet
    {
        readonly Workbook book;
        internal readonly string name;
        internal readonly Dictionary<(int, int), object> cells = new Dictionary<(int, int), object>();
        internal Worksheet(Workbook book, string name) { this.book = book; this.name = name; }
        public Range Cells { get { return new Range(this, 1, 1, 1048576, 16384); } }
        public Range get_Range(object Cell1, object Cell2 = null) { return Range.Span(Cell1, Cell2); }
        /// <summary>
        /// All arguments are ignored, and the sheet goes once to OfficeOut rather than to a printer
        /// in the requested number of copies.
        /// </summary>
        public void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName) { Show("printed"); }
        // Rows 1 to the last used one, cells separated by tabs.
        internal void Show(string how)
        {
            int rows = cells.Keys.Select(k => k.Item1).DefaultIfEmpty().Max(), cols = cells.Keys.Select(k => k.Item2).DefaultIfEmpty().Max();
            OfficeOut.Write(how, book.name, string.Join(Environment.NewLine, Enumerable.Range(1, rows).Select(r =>
                string.Join("\t", Enumerable.Range(1, cols).Select(c => { object v; cells.TryGetValue((r, c), out v); return Convert.ToString(v); })))));
        }
    }

    public class Range
    {
        readonly Worksheet sheet;
        readonly int r1, c1, r2, c2;
        internal Range(Worksheet sheet, int r1, int c1, int r2, int c2) { this.sheet = sheet; this.r1 = r1; this.c1 = c1; this.r2 = r2; this.c2 = c2; }
        internal static Range Span(object Cell1, object Cell2)
        {
            Range a = (Range)Cell1, b = Cell2 as Range ?? a;
            return new Range(a.sheet, Math.Min(a.r1, b.r1), Math.Min(a.c1, b.c1), Math.Max(a.r2, b.r2), Math.Max(a.c2, b.c2));
        }
        // The cell at row and column counted from this range's top left, as in Cells[row, col].
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int r = r1 + Convert.ToInt32(RowIndex) - 1, c = c1 + Convert.ToInt32(ColumnIndex) - 1;
                if (r < 1 || c < 1) throw new COMException("Exception from HRESULT: 0x800A03EC");
                return new Range(sheet, r, c, r, c);
            }
            set { ((Range)this[RowIndex, ColumnIndex]).Value2 = value; }
        }
        public object Value2
        {
            // Only the top left cell's value is returned, where Excel gives a two-dimensional
            // array for a range of several cells.
            get { object v; sheet.cells.TryGetValue((r1, c1), out v); return v; }
            set { for (int r = r1; r <= r2; r++) for (int c = c1; c <= c2; c++) sheet.cells[(r, c)] = value; }
        }
        /// <summary>
        /// Nothing is selected here, where in Excel the range becomes the selection.
        /// </summary>
        public object Select() { return true; }
        /// <summary>
        /// Borders, Font and the properties below are only stored and never change what Show
        /// writes.
        /// </summary>
        public Borders Borders { get; } = new Borders();
        public Font Font { get; } = new Font();
        public object MergeCells { get; set; }
        public object HorizontalAlignment { get; set; }
        public object ColumnWidth { get; set; }
        public object WrapText { get; set; }
    }

    public class Borders
    {
        readonly Dictionary<XlBordersIndex, Border> all = new Dictionary<XlBordersIndex, Border>();
        public Border this[XlBordersIndex Index] { get { if (!all.ContainsKey(Index)) all[Index] = new Border(); return all[Index]; } }
    }

    public class Border
    {
        public object LineStyle { get; set; }
        public object Weight { get; set; }
        public object ColorIndex { get; set; }
    }

    public class Font
    {
        public object Size { get; set; }
    }
}
