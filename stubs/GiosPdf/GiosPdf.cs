// Stands in for Gios.Pdf, the Gios PDF.NET library (not served as a package), with exactly the members that
// Export.ExportToPDF calls: a document of a given page size, a table filled from a DataTable and laid out over as
// many pages as its rows need (the header row on each), and text areas. The drawing is handed on to the served
// package iTextSharp.LGPLv2.Core, whose standard Helvetica needs no font file. Areas are in points from the page's
// top left corner; a System.Drawing.Font is drawn in Helvetica of the same size and style.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using IText = iTextSharp.text;
using ITextPdf = iTextSharp.text.pdf;

namespace Gios.Pdf
{
    /// <summary>
    /// A PdfTable copies a DataTable's column names and values when ImportDataTable is called. Each
    /// CreateTablePage call puts the header and the next rows that fit the area's height into an
    /// iTextSharp table and moves nextRow past them. Repeating the call until AllTablePagesCreated
    /// spreads the rows over pages, with at least one row per call while any remain. Table rows the
    /// DataTable does not fill hold null and print as empty cells. PdfPage only queues table pages
    /// and text areas. SaveToDocument opens the shared iTextSharp document for the first page,
    /// starts a new PDF page for each later one, and then draws the queue in the order it was
    /// added. SaveToFile closes the document and writes the in-memory PDF, adding an empty page
    /// first if none was drawn, so pages must be saved to the document before it. Positions go
    /// through PdfArea.Top, which turns offsets from the top left into iTextSharp's coordinates,
    /// which run up from the bottom of the page.
    /// </summary>
    public enum BorderType
    {
        CompleteGrid
    }

    public class PdfDocumentFormat
    {
        private const double PointsPerCentimeter = 72 / 2.54;

        internal readonly float Width;
        internal readonly float Height;

        private PdfDocumentFormat(double width, double height)
        {
            Width = (float)width;
            Height = (float)height;
        }

        public static PdfDocumentFormat InCentimeters(double width, double height)
        {
            return new PdfDocumentFormat(width * PointsPerCentimeter, height * PointsPerCentimeter);
        }
    }

    public class PdfArea
    {
        internal readonly PdfDocument Document;
        internal readonly float PosX;
        internal readonly float PosY;
        internal readonly float Width;
        internal readonly float Height;

        public PdfArea(PdfDocument document, double posX, double posY, double width, double height)
        {
            Document = document;
            PosX = (float)posX;
            PosY = (float)posY;
            Width = (float)width;
            Height = (float)height;
        }

        /// <summary>
        /// The top edge in the PDF's own coordinates, which run up from the bottom of the page.
        /// </summary>
        internal float Top
        {
            get { return Document.Format.Height - PosY; }
        }
    }

    public class PdfDocument
    {
        internal readonly PdfDocumentFormat Format;
        private readonly MemoryStream output = new MemoryStream();
        private readonly IText.Document document;
        private readonly ITextPdf.PdfWriter writer;

        public PdfDocument(PdfDocumentFormat format)
        {
            Format = format;
            document = new IText.Document(new IText.Rectangle(format.Width, format.Height), 0, 0, 0, 0);
            writer = ITextPdf.PdfWriter.GetInstance(document, output);
        }

        public PdfTable NewTable(Font font, int rows, int columns, double cellPadding)
        {
            return new PdfTable(this, font, rows, columns, cellPadding);
        }

        public PdfPage NewPage()
        {
            return new PdfPage(this);
        }

        /// <summary>
        /// Starts the next page of the PDF and gives its canvas.
        /// </summary>
        internal ITextPdf.PdfContentByte BeginPage()
        {
            if (!document.IsOpen())
            {
                document.Open();
            }
            else
            {
                document.NewPage();
            }
            writer.PageEmpty = false;
            return writer.DirectContent;
        }

        public void SaveToFile(string fileName)
        {
            if (!document.IsOpen())
            {
                BeginPage();
            }
            document.Close();
            File.WriteAllBytes(fileName, output.ToArray());
        }
    }

    public class PdfPage
    {
        private readonly PdfDocument document;
        private readonly List<object> elements = new List<object>();

        internal PdfPage(PdfDocument document)
        {
            this.document = document;
        }

        public void Add(PdfTablePage tablePage)
        {
            elements.Add(tablePage);
        }

        public void Add(PdfTextArea textArea)
        {
            elements.Add(textArea);
        }

        /// <summary>
        /// Draws the page's elements, in the order added, on a new page of the document.
        /// </summary>
        public void SaveToDocument()
        {
            ITextPdf.PdfContentByte canvas = document.BeginPage();
            foreach (object element in elements)
            {
                if (element is PdfTablePage)
                {
                    ((PdfTablePage)element).Draw(canvas);
                }
                else
                {
                    ((PdfTextArea)element).Draw(canvas);
                }
            }
            elements.Clear();
        }
    }

    public class PdfTextArea
    {
        private readonly Font font;
        private readonly Color color;
        private readonly PdfArea area;
        private readonly ContentAlignment alignment;
        private readonly string text;

        public PdfTextArea(Font font, Color color, PdfArea area, ContentAlignment alignment, string text)
        {
            this.font = font;
            this.color = color;
            this.area = area;
            this.alignment = alignment;
            this.text = text;
        }

        internal void Draw(ITextPdf.PdfContentByte canvas)
        {
            IText.Font pdfFont = PdfFonts.ToPdfFont(font, color);
            int horizontal = PdfFonts.Horizontal(alignment);
            float x = area.PosX;
            if (horizontal == IText.Element.ALIGN_CENTER)
            {
                x = area.PosX + area.Width / 2;
            }
            else if (horizontal == IText.Element.ALIGN_RIGHT)
            {
                x = area.PosX + area.Width;
            }
            float size = pdfFont.Size;
            int vertical = PdfFonts.Vertical(alignment);
            float baseline = area.Top - size;
            if (vertical == IText.Element.ALIGN_MIDDLE)
            {
                baseline = area.Top - area.Height / 2 - size / 3;
            }
            else if (vertical == IText.Element.ALIGN_BOTTOM)
            {
                baseline = area.Top - area.Height + size / 4;
            }
            ITextPdf.ColumnText.ShowTextAligned(canvas, horizontal, new IText.Phrase(text ?? string.Empty, pdfFont), x, baseline, 0);
        }
    }

    public class PdfColumn
    {
        internal string ContentFormat;
        internal ContentAlignment? ContentAlignment;

        public void SetContentFormat(string format)
        {
            ContentFormat = format;
        }

        public void SetContentAlignment(ContentAlignment alignment)
        {
            ContentAlignment = alignment;
        }
    }

    public class PdfCell
    {
        internal string Text;

        internal PdfCell(string text)
        {
            Text = text;
        }
    }

    public class PdfRow
    {
        internal Color ForegroundColor = Color.Black;
        internal Color BackgroundColor = Color.White;

        /// <summary>
        /// The row's cells, one PdfCell a column.
        /// </summary>
        public ArrayList Cells = new ArrayList();

        public void SetColors(Color foregroundColor, Color backgroundColor)
        {
            ForegroundColor = foregroundColor;
            BackgroundColor = backgroundColor;
        }
    }

    public class PdfTable
    {
        private readonly PdfDocument document;
        private readonly Font font;
        private readonly int rowCount;
        private readonly int columnCount;
        private readonly float cellPadding;
        private readonly object[,] values;
        private Color foregroundColor = Color.Black;
        private Color backgroundColor = Color.White;
        private Color alternateBackgroundColor = Color.White;
        private Color borderColor = Color.Black;
        private float borderWidth;
        private ContentAlignment contentAlignment = ContentAlignment.MiddleLeft;
        private int nextRow;

        public PdfColumn[] Columns;
        public PdfRow HeadersRow = new PdfRow();

        internal PdfTable(PdfDocument document, Font font, int rows, int columns, double cellPadding)
        {
            this.document = document;
            this.font = font;
            rowCount = rows;
            columnCount = columns;
            this.cellPadding = (float)cellPadding;
            values = new object[rows, columns];
            Columns = new PdfColumn[columns];
            for (int c = 0; c < columns; c++)
            {
                Columns[c] = new PdfColumn();
                HeadersRow.Cells.Add(new PdfCell(string.Empty));
            }
            HeadersRow.SetColors(Color.Black, Color.White);
        }

        /// <summary>
        /// Takes the column names as the header and the rows' values as the content.
        /// </summary>
        public void ImportDataTable(DataTable table)
        {
            for (int c = 0; c < columnCount && c < table.Columns.Count; c++)
            {
                ((PdfCell)HeadersRow.Cells[c]).Text = table.Columns[c].ColumnName;
            }
            for (int r = 0; r < rowCount && r < table.Rows.Count; r++)
            {
                for (int c = 0; c < columnCount && c < table.Columns.Count; c++)
                {
                    values[r, c] = table.Rows[r][c];
                }
            }
        }

        /// <summary>
        /// Text colour, background colour, and the background of every second row.
        /// </summary>
        public void SetColors(Color foregroundColor, Color backgroundColor, Color alternateBackgroundColor)
        {
            this.foregroundColor = foregroundColor;
            this.backgroundColor = backgroundColor;
            this.alternateBackgroundColor = alternateBackgroundColor;
        }

        public void SetBorders(Color color, double width, BorderType borderType)
        {
            borderColor = color;
            borderWidth = (float)width;
        }

        /// <summary>
        /// The alignment of every cell whose column has none of its own.
        /// </summary>
        public void SetContentAlignment(ContentAlignment alignment)
        {
            contentAlignment = alignment;
        }

        public bool AllTablePagesCreated
        {
            get { return nextRow >= rowCount; }
        }

        /// <summary>
        /// The header and as many of the next rows as the area's height holds (always at least one).
        /// </summary>
        public PdfTablePage CreateTablePage(PdfArea area)
        {
            ITextPdf.PdfPTable table = NewPdfTable(area.Width);
            for (int c = 0; c < columnCount; c++)
            {
                table.AddCell(NewCell(((PdfCell)HeadersRow.Cells[c]).Text, HeadersRow.ForegroundColor, HeadersRow.BackgroundColor, contentAlignment));
            }
            table.HeaderRows = 1;
            float height = table.GetRowHeight(0);
            int firstRow = nextRow;
            while (nextRow < rowCount)
            {
                Color background = (nextRow % 2 == 0) ? backgroundColor : alternateBackgroundColor;
                for (int c = 0; c < columnCount; c++)
                {
                    ContentAlignment alignment = Columns[c].ContentAlignment ?? contentAlignment;
                    table.AddCell(NewCell(FormatValue(values[nextRow, c], Columns[c].ContentFormat), foregroundColor, background, alignment));
                }
                float rowHeight = table.GetRowHeight(table.Rows.Count - 1);
                if (height + rowHeight > area.Height && nextRow > firstRow)
                {
                    table.DeleteLastRow();
                    break;
                }
                height += rowHeight;
                nextRow++;
            }
            return new PdfTablePage(table, area);
        }

        private ITextPdf.PdfPTable NewPdfTable(float width)
        {
            ITextPdf.PdfPTable table = new ITextPdf.PdfPTable(columnCount);
            table.TotalWidth = width;
            table.LockedWidth = true;
            return table;
        }

        private ITextPdf.PdfPCell NewCell(string text, Color foreground, Color background, ContentAlignment alignment)
        {
            ITextPdf.PdfPCell cell = new ITextPdf.PdfPCell(new IText.Phrase(text, PdfFonts.ToPdfFont(font, foreground)));
            cell.BackgroundColor = new IText.BaseColor(background.R, background.G, background.B);
            cell.Padding = cellPadding;
            cell.HorizontalAlignment = PdfFonts.Horizontal(alignment);
            cell.VerticalAlignment = PdfFonts.Vertical(alignment);
            cell.Border = borderWidth > 0 ? IText.Rectangle.BOX : IText.Rectangle.NO_BORDER;
            cell.BorderWidth = borderWidth;
            cell.BorderColor = new IText.BaseColor(borderColor.R, borderColor.G, borderColor.B);
            return cell;
        }

        private static string FormatValue(object value, string format)
        {
            if (value == null || value == DBNull.Value)
            {
                return string.Empty;
            }
            if (!string.IsNullOrEmpty(format))
            {
                return string.Format(format, value);
            }
            return Convert.ToString(value);
        }
    }

    public class PdfTablePage
    {
        private readonly ITextPdf.PdfPTable table;
        private readonly PdfArea area;

        internal PdfTablePage(ITextPdf.PdfPTable table, PdfArea area)
        {
            this.table = table;
            this.area = area;
        }

        internal void Draw(ITextPdf.PdfContentByte canvas)
        {
            table.WriteSelectedRows(0, -1, area.PosX, area.Top, canvas);
        }
    }

    internal static class PdfFonts
    {
        internal static IText.Font ToPdfFont(Font font, Color color)
        {
            string name = IText.FontFactory.HELVETICA;
            if (font.Bold && font.Italic)
            {
                name = IText.FontFactory.HELVETICA_BOLDOBLIQUE;
            }
            else if (font.Bold)
            {
                name = IText.FontFactory.HELVETICA_BOLD;
            }
            else if (font.Italic)
            {
                name = IText.FontFactory.HELVETICA_OBLIQUE;
            }
            return IText.FontFactory.GetFont(name, font.SizeInPoints, new IText.BaseColor(color.R, color.G, color.B));
        }

        internal static int Horizontal(ContentAlignment alignment)
        {
            switch (alignment)
            {
                case ContentAlignment.TopCenter:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.BottomCenter:
                    return IText.Element.ALIGN_CENTER;
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    return IText.Element.ALIGN_RIGHT;
                default:
                    return IText.Element.ALIGN_LEFT;
            }
        }

        internal static int Vertical(ContentAlignment alignment)
        {
            switch (alignment)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.TopCenter:
                case ContentAlignment.TopRight:
                    return IText.Element.ALIGN_TOP;
                case ContentAlignment.BottomLeft:
                case ContentAlignment.BottomCenter:
                case ContentAlignment.BottomRight:
                    return IText.Element.ALIGN_BOTTOM;
                default:
                    return IText.Element.ALIGN_MIDDLE;
            }
        }
    }
}
