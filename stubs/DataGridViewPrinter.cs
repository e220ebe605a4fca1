// Stand-in for the outside class DataGridViewPrinter that Vocabulary Gamer used to print DgvVocables.
// Written anew from its callers (SetupThePrinting, MyPrintDocument_PrintPage): it draws the grid within the
// page's margins, page by page: the title, the column headers, the rows that fit and the page number.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

public class DataGridViewPrinter
{
    private DataGridView grid;
    private PrintDocument printDocument;
    private bool centerOnPage, withTitle, withPaging;
    private string title;
    private Font titleFont;
    private Color titleColor;
    private int currentRow = 0;
    private int pageNumber = 0;

    public DataGridViewPrinter(DataGridView grid, PrintDocument printDocument, bool centerOnPage, bool withTitle,
        string title, Font titleFont, Color titleColor, bool withPaging)
    {
        this.grid = grid;
        this.printDocument = printDocument;
        this.centerOnPage = centerOnPage;
        this.withTitle = withTitle;
        this.title = title;
        this.titleFont = titleFont;
        this.titleColor = titleColor;
        this.withPaging = withPaging;
    }

    /// <summary> Draws one page; returns true while rows remain for a next page. </summary>
    public bool DrawDataGridView(Graphics g)
    {
        // Drawn in points (Mono places text right only so on a printer); page settings are in 1/100 inch.
        g.PageUnit = GraphicsUnit.Point;
        PageSettings page = printDocument.DefaultPageSettings;
        float left = page.Margins.Left * 0.72f, top = page.Margins.Top * 0.72f;
        float right = (page.Bounds.Width - page.Margins.Right) * 0.72f, bottom = (page.Bounds.Height - page.Margins.Bottom) * 0.72f;
        Font font = grid.Font;
        float rowHeight = font.GetHeight(g) + 4;

        List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
        float gridWidth = 0;
        foreach (DataGridViewColumn column in grid.Columns)
            if (column.Visible)
            {
                columns.Add(column);
                gridWidth += column.Width;
            }
        float scale = Math.Min(1f, (right - left) / Math.Max(gridWidth, 1f));
        if (centerOnPage) left += (right - left - gridWidth * scale) / 2;

        pageNumber++;
        float y = top;
        if (withTitle)
        {
            using (Brush titleBrush = new SolidBrush(titleColor))
                g.DrawString(title, titleFont, titleBrush, left, y);
            y += titleFont.GetHeight(g) + 6;
        }
        if (withPaging) bottom -= font.GetHeight(g) + 6;

        float x = left;
        foreach (DataGridViewColumn column in columns)
        {
            RectangleF cell = new RectangleF(x, y, column.Width * scale, rowHeight);
            g.FillRectangle(Brushes.LightGray, cell);
            DrawCell(g, column.HeaderText, font, cell);
            x += cell.Width;
        }
        y += rowHeight;

        while (currentRow < grid.Rows.Count && y + rowHeight <= bottom)
        {
            x = left;
            foreach (DataGridViewColumn column in columns)
            {
                RectangleF cell = new RectangleF(x, y, column.Width * scale, rowHeight);
                DrawCell(g, Convert.ToString(grid.Rows[currentRow].Cells[column.Index].Value), font, cell);
                x += cell.Width;
            }
            y += rowHeight;
            currentRow++;
        }

        if (withPaging)
        {
            string number = pageNumber.ToString();
            g.DrawString(number, font, Brushes.Black, (page.Margins.Left * 0.72f + right - g.MeasureString(number, font).Width) / 2, bottom + 6);
        }

        if (currentRow < grid.Rows.Count) return true;
        currentRow = 0;
        pageNumber = 0;
        return false;
    }

    /// <summary> Draws a cell's frame and its text, cut at the cell's border. </summary>
    private static void DrawCell(Graphics g, string text, Font font, RectangleF cell)
    {
        g.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
        g.SetClip(cell);
        g.DrawString(text, font, Brushes.Black, cell.X + 2, cell.Y + 2);
        g.ResetClip();
    }
}
