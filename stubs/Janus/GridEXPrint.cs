// Stand-in for the commercial Janus WinForms suite, which can't be had (see the README):
// GridEXPrintDocument prints a GridEX's visible columns and rows as a plain text table under a
// three-part page header.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace Janus.Windows.GridEX
{
    public class GridEXPrintDocument : PrintDocument
    {
        int nextRow;

        public GridEXPrintDocument() { PageHeaderFormatStyle = new GridEXFormatStyle(); }

        public FitColumnsMode FitColumns { get; set; }
        public GridEX GridEX { get; set; }
        public string PageHeaderLeft { get; set; }
        public string PageHeaderCenter { get; set; }
        public string PageHeaderRight { get; set; }
        public GridEXFormatStyle PageHeaderFormatStyle { get; private set; }

        // Mono's print preview leaves its preview controller on the document: Print prints again.
        public new void Print()
        {
            if (PrintController.IsPreview) PrintController = new StandardPrintController();
            base.Print();
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            nextRow = 0;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            Graphics g = e.Graphics;
            // Mono's printer graphics places text in points whatever its page unit: print in points.
            float k = PrintController.IsPreview ? 1 : 0.72f;
            if (k != 1) g.PageUnit = GraphicsUnit.Point;
            RectangleF page = new RectangleF(e.MarginBounds.X * k, e.MarginBounds.Y * k, e.MarginBounds.Width * k, e.MarginBounds.Height * k);
            Font font = GridEX != null ? GridEX.Font : Control.DefaultFont;
            GridEXFormatStyle hs = PageHeaderFormatStyle;
            using (Font headerFont = new Font(font.FontFamily, hs.FontSize > 0 ? hs.FontSize : font.Size + 2, hs.FontBold == TriState.True ? FontStyle.Bold : FontStyle.Regular))
            using (Font bold = new Font(font, FontStyle.Bold))
            {
                float y = page.Top;
                RectangleF header = new RectangleF(page.Left, y, page.Width, headerFont.GetHeight(g) + 6);
                if (!hs.BackColor.IsEmpty)
                    using (Brush b = new SolidBrush(hs.BackColor)) g.FillRectangle(b, header);
                DrawText(g, PageHeaderLeft, headerFont, header, StringAlignment.Near);
                DrawText(g, PageHeaderCenter, headerFont, header, StringAlignment.Center);
                DrawText(g, PageHeaderRight, headerFont, header, StringAlignment.Far);
                y = header.Bottom + 8;
                if (GridEX == null) return;

                GridEXColumn[] cols = GridEX.VisibleColumns.ToArray();
                float scale = page.Width / (float)Math.Max(1, cols.Sum(c => c.Width));
                float line = font.GetHeight(g) + 4;
                float x = page.Left;
                foreach (GridEXColumn c in cols)
                {
                    DrawText(g, c.Caption, bold, new RectangleF(x, y, c.Width * scale, line), StringAlignment.Near);
                    x += c.Width * scale;
                }
                y += line;
                g.DrawLine(Pens.Black, page.Left, y, page.Right, y);
                while (nextRow < GridEX.RecordCount && y + line <= page.Bottom)
                {
                    x = page.Left;
                    foreach (GridEXColumn c in cols)
                    {
                        DrawText(g, GridEX.CellText(nextRow, c), font, new RectangleF(x, y, c.Width * scale, line), StringAlignment.Near);
                        x += c.Width * scale;
                    }
                    y += line;
                    nextRow++;
                }
                e.HasMorePages = nextRow < GridEX.RecordCount;
            }
        }

        static void DrawText(Graphics g, string text, Font font, RectangleF r, StringAlignment align)
        {
            if (string.IsNullOrEmpty(text)) return;
            using (StringFormat f = new StringFormat(StringFormatFlags.NoWrap))
            {
                f.Alignment = align;
                f.LineAlignment = StringAlignment.Center;
                f.Trimming = StringTrimming.EllipsisCharacter;
                g.DrawString(text, font, Brushes.Black, r, f);
            }
        }
    }
}
