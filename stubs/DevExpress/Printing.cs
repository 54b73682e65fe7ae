// Stand-in for DevExpress (not the real library): lays a grid's columns and rows out as a table on
// A4 pages within the margins and shows the pages in a preview window.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraPrinting
{
    public class PrintingSystem : Component { }

    public class PrintableComponentLink : Component
    {
        // A4 in hundredths of an inch, the unit of the margins; one pixel a unit.
        private static readonly Size PageSize = new Size(827, 1169);

        public PrintableComponentLink(PrintingSystem printingSystem) { }

        public object Component { get; set; }

        public Margins Margins { get; } = new Margins(100, 100, 100, 100);

        private readonly List<Bitmap> Pages = new List<Bitmap>();

        /// <summary>Draws the visible columns' headers and the rows' shown values, repeating the header on each page.</summary>
        public void CreateDocument()
        {
            DataGridView grid = (DataGridView)Component;
            List<DataGridViewColumn> columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            string[] header = columns.Select(c => c.HeaderText).ToArray();
            List<string[]> rows = grid.Rows.Cast<DataGridViewRow>()
                .Select(r => columns.Select(c => System.Convert.ToString(r.Cells[c.Index].FormattedValue)).ToArray()).ToList();
            Font font = SystemFonts.DefaultFont;
            int height = font.Height + 4;
            int perPage = (PageSize.Height - Margins.Top - Margins.Bottom) / height - 1;
            Pages.Clear();
            for (int first = 0; first == 0 || first < rows.Count; first += perPage)
            {
                Bitmap page = new Bitmap(PageSize.Width, PageSize.Height);
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    int y = Margins.Top;
                    foreach (string[] line in new[] { header }.Concat(rows.Skip(first).Take(perPage)))
                    {
                        int x = Margins.Left;
                        for (int i = 0; i < line.Length; x += columns[i].Width, i++)
                        {
                            g.DrawRectangle(Pens.Gray, x, y, columns[i].Width, height);
                            g.DrawString(line[i], font, Brushes.Black, new RectangleF(x + 2, y + 2, columns[i].Width - 4, height - 2));
                        }
                        y += height;
                    }
                }
                Pages.Add(page);
            }
        }

        /// <summary>
        /// The lookAndFeel argument is ignored. The preview is a plain modal window of page images
        /// with no print or export commands, unlike the DevExpress preview, which can print and
        /// export the document.
        /// </summary>
        public void ShowPreview(UserLookAndFeel lookAndFeel)
        {
            using (Form preview = new Form { Text = "Print Preview", Size = new Size(880, 700), StartPosition = FormStartPosition.CenterScreen })
            {
                FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
                foreach (Bitmap page in Pages)
                    panel.Controls.Add(new PictureBox { Image = page, Size = page.Size, Margin = new Padding(10) });
                preview.Controls.Add(panel);
                preview.ShowDialog();
            }
        }
    }
}
