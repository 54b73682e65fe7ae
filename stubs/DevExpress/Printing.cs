// Stand-in for DevExpress (not the real library): prints a grid's columns and rows as a table
// through System.Drawing.Printing and shows it in the Windows Forms print preview.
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
        private readonly PrintDocument document = new PrintDocument();
        private List<string[]> lines = new List<string[]>();
        private int[] widths = new int[0];
        private int next;

        public PrintableComponentLink(PrintingSystem printingSystem)
        {
            document.BeginPrint += delegate { next = 0; };
            document.PrintPage += PrintPage;
        }

        public object Component { get; set; }

        public Margins Margins { get { return document.DefaultPageSettings.Margins; } }

        /// <summary>Takes the visible columns' headers and the rows' shown values from the grid.</summary>
        public void CreateDocument()
        {
            DataGridView grid = (DataGridView)Component;
            List<DataGridViewColumn> columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            widths = columns.Select(c => c.Width).ToArray();
            lines = new List<string[]> { columns.Select(c => c.HeaderText).ToArray() };
            foreach (DataGridViewRow row in grid.Rows)
                lines.Add(columns.Select(c => System.Convert.ToString(row.Cells[c.Index].FormattedValue)).ToArray());
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            Font font = SystemFonts.DefaultFont;
            float height = font.GetHeight(e.Graphics) + 4;
            float y = e.MarginBounds.Top;
            if (next == 0) next = 1;
            PrintLine(e.Graphics, font, lines[0], e.MarginBounds.Left, y, height);
            for (y += height; next < lines.Count && y + height <= e.MarginBounds.Bottom; y += height)
                PrintLine(e.Graphics, font, lines[next++], e.MarginBounds.Left, y, height);
            e.HasMorePages = next < lines.Count;
        }

        private void PrintLine(Graphics g, Font font, string[] cells, float x, float y, float height)
        {
            for (int i = 0; i < cells.Length; x += widths[i], i++)
            {
                g.DrawRectangle(Pens.Gray, x, y, widths[i], height);
                g.DrawString(cells[i], font, Brushes.Black, new RectangleF(x + 2, y + 2, widths[i] - 4, height - 2));
            }
        }

        public void ShowPreview(UserLookAndFeel lookAndFeel)
        {
            using (PrintPreviewDialog preview = new PrintPreviewDialog { Document = document })
                preview.ShowDialog();
        }
    }
}
