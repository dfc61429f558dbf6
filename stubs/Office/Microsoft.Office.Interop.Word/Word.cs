// Stand-in for Microsoft.Office.Interop.Word (Word can't run here), with only the members the
// program calls. Documents.Open reads a plain-text document (the templates under files/htmb).
// The text, what is inserted or replaced in it, and added tables (rows of cells) are kept.
// SaveAs writes the document as text, tables as tab-separated rows, adding ".doc" to a name with
// no extension as Word does. A document shown (Visible = true) or printed (PrintOut) is written
// the same way through OfficeOut.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Enum values match Word's, and the classes below keep a document's text and tables in memory
    /// so the program's calls on them can run and be written out.
    /// </summary>
    public enum WdParagraphAlignment { wdAlignParagraphCenter = 1 }
    public enum WdCellVerticalAlignment { wdCellAlignVerticalCenter = 1 }
    public enum WdLineStyle { wdLineStyleSingle = 1 }
    public enum WdRowHeightRule { wdRowHeightAtLeast = 1 }
    public enum WdReplace { wdReplaceNone = 0, wdReplaceOne = 1, wdReplaceAll = 2 }
    public enum WdSaveOptions { wdDoNotSaveChanges = 0 }

    public class _Application
    {
        readonly Documents docs;
        bool visible;
        public _Application() { docs = new Documents(this); }
        public Documents Documents { get { return docs; } }
        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (value) foreach (_Document d in docs.open) OfficeOut.Write("shown", d.name, d.Render()); }
        }
        public float CentimetersToPoints(float Centimeters) { return Centimeters * 72f / 2.54f; }
        /// <summary>
        /// Quit, like Close, ignores SaveChanges and drops open documents unsaved, whereas Word
        /// saves them first when asked to or prompts.
        /// </summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument) { docs.open.Clear(); }
    }

    public class ApplicationClass : _Application { }

    public class Documents
    {
        readonly _Application app;
        internal readonly List<_Document> open = new List<_Document>();
        internal Documents(_Application app) { this.app = app; }
        public _Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            string path = OfficeOut.Local(FileName);
            if (!File.Exists(path)) throw new COMException("Sorry, we couldn't find your file. (" + FileName + ")");
            _Document d = new _Document(this, path);
            open.Add(d);
            if (app.Visible) OfficeOut.Write("shown", d.name, d.Render());
            return d;
        }
    }

    public class _Document
    {
        readonly Documents owner;
        internal string name, text;
        internal readonly List<Table> tables = new List<Table>();
        // Paragraphs end in '\r', and the document's last paragraph mark stays last.
        internal _Document(Documents owner, string path)
        {
            this.owner = owner;
            name = Path.GetFileName(path);
            text = File.ReadAllText(path).Replace("\r\n", "\r").Replace('\n', '\r');
            if (!text.EndsWith("\r")) text += "\r";
        }
        public Characters Characters { get { return new Characters { Count = text.Length }; } }
        public Tables Tables { get { return new Tables(this); } }
        public PageSetup PageSetup { get; } = new PageSetup();
        // Missing start or end means the start or end of the document.
        public Range Range(ref object Start, ref object End)
        {
            return new Range(this, Start is int ? (int)Start : 0, End is int ? (int)End : text.Length);
        }
        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password, ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts, ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding, ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks)
        {
            string path = OfficeOut.Local(FileName);
            if (!Path.HasExtension(path)) path += ".doc";
            File.WriteAllText(path, Render(), System.Text.Encoding.UTF8);
            name = Path.GetFileName(path);
        }
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument) { owner.open.Remove(this); }
        public void PrintOut(ref object Background, ref object Append, ref object Range, ref object OutputFileName, ref object From, ref object To, ref object Item, ref object Copies, ref object Pages, ref object PageType, ref object PrintToFile, ref object Collate, ref object ActivePrinterMacGX, ref object ManualDuplexPrint, ref object PrintZoomColumn, ref object PrintZoomRow, ref object PrintZoomPaperWidth, ref object PrintZoomPaperHeight)
        {
            OfficeOut.Write("printed", name, Render());
        }

        internal void Edit(int start, int end, string s)
        {
            text = text.Remove(start, end - start).Insert(start, s);
            foreach (Table t in tables) if (t.pos >= end) t.pos += s.Length - (end - start);
        }
        // The text with each table's rows at its place, one paragraph or row a line.
        internal string Render()
        {
            StringBuilder sb = new StringBuilder();
            int at = 0;
            foreach (Table t in tables.OrderBy(x => x.pos))
            {
                sb.Append(text, at, t.pos - at);
                if (sb.Length > 0 && sb[sb.Length - 1] != '\r') sb.Append('\r');
                for (int i = 0; i < t.cells.GetLength(0); i++)
                    sb.Append(string.Join("\t", Enumerable.Range(0, t.cells.GetLength(1)).Select(j => t.cells[i, j]))).Append('\r');
                at = t.pos;
            }
            return sb.Append(text, at, text.Length - at).ToString().Replace("\r", Environment.NewLine);
        }
    }

    public class Range
    {
        internal readonly _Document doc;
        internal int start, end;
        readonly Table table;
        readonly int row, col;
        internal Range(_Document doc, int start, int end) { this.doc = doc; this.start = start; this.end = end; }
        // A table cell's range.
        internal Range(Table table, int row, int col) { this.table = table; this.row = row; this.col = col; }
        /// <summary>
        /// Formatting set through Font, ParagraphFormat, Cells, Rows, Borders and Column widths is
        /// only stored and never reaches Render's output, unlike Word, which applies it to the
        /// document.
        /// </summary>
        public Font Font { get; } = new Font();
        public ParagraphFormat ParagraphFormat { get; } = new ParagraphFormat();
        public Cells Cells { get; } = new Cells();
        public Find Find { get { return new Find(this); } }
        /// <summary>
        /// A cell's Text in this stub is just the stored string, and null before anything is set,
        /// whereas Word returns cell text ending in the end-of-cell marker "\r\a".
        /// </summary>
        public string Text
        {
            get { return table != null ? table.cells[row, col] : doc.text.Substring(start, end - start); }
            set { if (table != null) table.cells[row, col] = value; else { doc.Edit(start, end, value); end = start + value.Length; } }
        }
        // Text goes before the document's last paragraph mark.
        public void InsertAfter(string Text)
        {
            int at = Math.Min(end, doc.text.Length - 1);
            doc.Edit(at, at, Text);
            end = at + Text.Length;
        }
    }

    public class Find
    {
        readonly Range range;
        internal Find(Range range) { this.range = range; }
        // Looks for FindText in the range; Replace = wdReplaceOne or wdReplaceAll puts ReplaceWith in its place.
        public bool Execute(ref object FindText, ref object MatchCase, ref object MatchWholeWord, ref object MatchWildcards, ref object MatchSoundsLike, ref object MatchAllWordForms, ref object Forward, ref object Wrap, ref object Format, ref object ReplaceWith, ref object Replace, ref object MatchKashida, ref object MatchDiacritics, ref object MatchAlefHamza, ref object MatchControl)
        {
            // Matching here is always ordinal and case-sensitive within the range, and MatchCase,
            // MatchWholeWord, MatchWildcards and Wrap are ignored, whereas Word honours them; on a
            // match Word also moves the range onto the found text, while this stub leaves its
            // start in place.
            string find = (string)FindText, with = ReplaceWith as string ?? "";
            int times = Replace is WdReplace ? (int)(WdReplace)Replace : 0;
            bool found = false;
            for (int at = range.start; (at = range.doc.text.IndexOf(find, at, range.end - at, StringComparison.Ordinal)) >= 0; at += with.Length)
            {
                found = true;
                if (times == 0) break;
                range.doc.Edit(at, at + find.Length, with);
                range.end += with.Length - find.Length;
                if (times == 1) break;
            }
            return found;
        }
    }

    public class Tables
    {
        readonly _Document doc;
        internal Tables(_Document doc) { this.doc = doc; }
        public Table Add(Range Range, int NumRows, int NumColumns, ref object DefaultTableBehavior, ref object AutoFitBehavior)
        {
            // The table goes in at Range.start and the range's own text is kept, whereas Word
            // replaces a non-collapsed range with the new table.
            Table t = new Table(doc, Range.start, NumRows, NumColumns);
            doc.tables.Add(t);
            return t;
        }
    }

    public class Table
    {
        readonly _Document doc;
        internal int pos;
        internal readonly string[,] cells;
        internal Table(_Document doc, int pos, int rows, int cols)
        {
            this.doc = doc; this.pos = pos; cells = new string[rows, cols];
            Columns = new Columns(cols);
        }
        public Rows Rows { get; } = new Rows();
        public Borders Borders { get; } = new Borders();
        public Columns Columns { get; }
        public Range Range { get { return new Range(doc, pos, pos); } }
        public Cell Cell(int Row, int Column) { return new Cell { Range = new Range(this, Row - 1, Column - 1) }; }
    }

    public class Cell { public Range Range { get; internal set; } }
    public class Columns
    {
        readonly Column[] all;
        internal Columns(int n) { all = Enumerable.Range(0, n).Select(i => new Column()).ToArray(); }
        public Column this[int Index] { get { return all[Index - 1]; } }
    }
    public class Column { public float Width { get; set; } }
    public class Rows
    {
        public WdRowHeightRule HeightRule { get; set; }
        public float Height { get; set; }
    }
    public class Borders
    {
        public WdLineStyle OutsideLineStyle { get; set; }
        public WdLineStyle InsideLineStyle { get; set; }
    }
    public class Font
    {
        public float Size { get; set; }
        public string Name { get; set; }
        public int Bold { get; set; }
    }
    public class ParagraphFormat { public WdParagraphAlignment Alignment { get; set; } }
    public class Cells { public WdCellVerticalAlignment VerticalAlignment { get; set; } }
    public class Characters { public int Count { get; internal set; } }
    // A4 width in points.
    public class PageSetup { public float PageWidth { get; set; } = 595.3f; }
}
