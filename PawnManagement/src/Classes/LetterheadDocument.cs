/*
 * The caller fills the properties and calls CopyToClipboard, which has Render collect three parts:
 * the lines above the table, the grid rows from GridClipboard.getRows and the closing lines.
 * Render passes them to draw twice. The first pass has no Graphics and only adds up the height.
 * The second draws on a white bitmap of that height. The logo, when its file exists, is drawn
 * last, over the top-right corner. All sizes are pixels at the dpi given.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PawnManagement.Classes
{
    /// <summary>
    /// A letter on the shop's letterhead with the grid's pledges as a table, drawn as an A4-wide
    /// picture and put on the clipboard, to be pasted into a chat.
    /// </summary>
    class LetterheadDocument
    {
        public string ShopName { get; set; }
        public string ShopTagline { get; set; }
        public string ShopAddress { get; set; }
        public string ShopPhone { get; set; }
        public string ShopEmail { get; set; }
        public string RecipientName { get; set; }
        public string RecipientNote { get; set; }
        public DateTime LetterDate { get; set; }
        public string BodyBeforeGrid { get; set; }
        public string BodyAfterGrid { get; set; }
        public string SignatoryName { get; set; }
        public string ShopLogoPath { get; set; }
        public DataGridView Grid { get; set; }

        /// <summary>
        /// The letter drawn at this many dots per inch.
        /// </summary>
        private Bitmap Render(int dpi)
        {
            // 8.27 inches is the A4 width. At 96 dpi the width is (int)793.92 = 793, the margin is
            // 48 and the inner text width is 793 - 96 = 697.
            int width = (int)(8.27 * dpi), margin = dpi / 2, inner = width - 2 * margin;
            // The sizes are in points, so text grows with dpi once a surface's resolution is set.
            // The fonts are disposed only after both draw passes have finished.
            using (Font title = new Font("Arial", 18, FontStyle.Bold), bold = new Font("Arial", 10, FontStyle.Bold), plain = new Font("Arial", 10))
            {
                // Blank entries still take one line of height, because draw measures "" as a
                // space. Trim drops the separator spaces when the phone or the email is empty.
                List<Tuple<string, Font>> before = new List<Tuple<string, Font>>
                {
                    Tuple.Create(ShopName, title), Tuple.Create(ShopTagline, plain), Tuple.Create(ShopAddress, plain),
                    Tuple.Create((ShopPhone + "   " + ShopEmail).Trim(), plain), Tuple.Create("", plain),
                    Tuple.Create(LetterDate.ToString("dd/MM/yyyy"), plain), Tuple.Create("To: " + RecipientName, bold),
                    Tuple.Create(RecipientNote, plain), Tuple.Create("", plain), Tuple.Create(BodyBeforeGrid, plain)
                };
                List<Tuple<string, Font>> after = new List<Tuple<string, Font>> { Tuple.Create(BodyAfterGrid, plain), Tuple.Create("", plain), Tuple.Create(SignatoryName, bold) };
                // Without a grid the table is skipped. Otherwise the first row is always the
                // header, which draw sets in bold.
                List<string[]> rows = Grid == null ? new List<string[]>() : GridClipboard.getRows(Grid);
                // Drawn twice: first to measure the height, then on a picture of that height.
                int height = draw(null, dpi, margin, inner, before, rows, after, bold, plain);
                Bitmap bitmap = new Bitmap(width, height);
                // The bitmap's resolution must match the measuring surface in draw, or point-sized
                // fonts would draw at a different size than was measured.
                bitmap.SetResolution(dpi, dpi);
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    draw(g, dpi, margin, inner, before, rows, after, bold, plain);
                    // A null, empty or missing path makes File.Exists false, so the logo is
                    // optional. It is a one-inch square inside the top and right margins.
                    if (File.Exists(ShopLogoPath))
                        using (Image logo = Image.FromFile(ShopLogoPath))
                            g.DrawImage(logo, width - margin - dpi, margin, dpi, dpi);
                }
                return bitmap;
            }
        }

        /// <summary>
        /// The picture is left to the clipboard, which may read it after this returns.
        /// </summary>
        public void CopyToClipboard(int dpi)
        {
            // Render's bitmap is handed over without being disposed.
            Clipboard.SetImage(Render(dpi));
        }

        /// <summary>
        /// Draws the letter when g is given, and returns the height it takes.
        /// </summary>
        private static int draw(Graphics g, int dpi, int margin, int inner, List<Tuple<string, Font>> before, List<string[]> rows, List<Tuple<string, Font>> after, Font bold, Font plain)
        {
            // Measuring happens on a 1x1 bitmap at the same dpi, so both passes get identical
            // heights whether or not g is null.
            using (Bitmap measure = new Bitmap(1, 1))
            {
                measure.SetResolution(dpi, dpi);
                using (Graphics m = Graphics.FromImage(measure))
                {
                    float y = margin;
                    // Both lambdas capture y, so each call uses the current line position as the
                    // loops move it down.
                    Action<string, Font, float, float> text = (s, font, x, w) =>
                    {
                        if (g != null) g.DrawString(s ?? "", font, Brushes.Black, new RectangleF(x, y, w, 10000));
                    };
                    // The width passed makes MeasureString wrap long text, so wrapped lines add
                    // their full height.
                    Func<string, Font, float, float> heightOf = (s, font, w) => m.MeasureString(s == "" || s == null ? " " : s, font, (int)w).Height;
                    foreach (Tuple<string, Font> line in before)
                    {
                        text(line.Item1, line.Item2, margin, inner);
                        y += heightOf(line.Item1, line.Item2, inner);
                    }
                    foreach (string[] row in rows)
                    {
                        // Each column gets an equal share. Five columns in 697 pixels are 139.4
                        // each. An empty row keeps the full width, draws nothing and adds no
                        // height.
                        float cell = row.Length == 0 ? inner : (float)inner / row.Length, rowHeight = 0;
                        // This compares references, so only the header array, rows[0], is bold,
                        // even if a data row has the same text.
                        Font font = row == rows[0] ? bold : plain;
                        for (int i = 0; i < row.Length; i++)
                        {
                            text(row[i], font, margin + i * cell, cell);
                            // A row is as tall as its tallest wrapped cell, so a long description
                            // pushes the next row down.
                            rowHeight = Math.Max(rowHeight, heightOf(row[i], font, cell));
                        }
                        y += rowHeight;
                        // The rule is drawn at the new y, under the row just finished.
                        if (g != null) g.DrawLine(Pens.LightGray, margin, y, margin + inner, y);
                    }
                    foreach (Tuple<string, Font> line in after)
                    {
                        text(line.Item1, line.Item2, margin, inner);
                        y += heightOf(line.Item1, line.Item2, inner);
                    }
                    // The bottom margin matches the top one, and the height is truncated to whole
                    // pixels.
                    return (int)y + margin;
                }
            }
        }
    }
}
