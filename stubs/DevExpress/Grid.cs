// Stand-in for DevExpress (not the real library): a grid control on the Windows Forms
// DataGridView, whose view holds the columns, their captions, order, widths and editing rights.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn { public bool AllowEdit { get; set; } = true; }

    public class GridColumn
    {
        internal DataGridViewColumn Column;
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        /// <summary>
        /// Visible and VisibleIndex are independent here, and BuildColumns shows a column only when
        /// Visible is true. In DevExpress the two are linked, so setting VisibleIndex to -1 hides a
        /// column and a non-negative index shows it.
        /// </summary>
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : Component
    {
        public GridControl GridControl { get; set; }
        public List<GridColumn> Columns { get; } = new List<GridColumn>();

        public int RowCount { get { return GridControl == null ? 0 : GridControl.Rows.Count; } }

        /// <summary>Commits the value being edited to the data source.</summary>
        public void PostEditor()
        {
            GridControl.EndEdit();
            if (GridControl.DataSource != null) GridControl.BindingContext[GridControl.DataSource].EndCurrentEdit();
        }

        internal void BuildColumns()
        {
            GridControl.Columns.Clear();
            DataTable table = GridControl.DataSource as DataTable;
            foreach (GridColumn column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                bool check = table != null && table.Columns.Contains(column.FieldName) && table.Columns[column.FieldName].DataType == typeof(bool);
                column.Column = check ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                column.Column.DataPropertyName = column.FieldName;
                column.Column.HeaderText = column.Caption;
                column.Column.Width = column.Width;
                column.Column.ReadOnly = !column.OptionsColumn.AllowEdit;
                GridControl.Columns.Add(column.Column);
            }
        }

        /// <summary>
        /// Only each column's field name, width and visible index are written. The file is
        /// therefore not a DevExpress layout file, which also keeps the view's other settings.
        /// </summary>
        public void SaveLayoutToXml(string path)
        {
            foreach (GridColumn column in Columns.Where(c => c.Column != null && c.Column.DataGridView != null))
            {
                column.Width = column.Column.Width;
                column.VisibleIndex = column.Column.DisplayIndex;
            }
            new XElement("Layout", Columns.Select(c => new XElement("Column",
                new XAttribute("FieldName", c.FieldName), new XAttribute("Width", c.Width), new XAttribute("VisibleIndex", c.VisibleIndex)))).Save(path);
        }

        public void RestoreLayoutFromXml(string path)
        {
            foreach (XElement element in XElement.Load(path).Elements("Column"))
            {
                GridColumn column = Columns.FirstOrDefault(c => c.FieldName == (string)element.Attribute("FieldName"));
                if (column == null) continue;
                column.Width = (int)element.Attribute("Width");
                column.VisibleIndex = (int)element.Attribute("VisibleIndex");
            }
            if (GridControl != null && GridControl.DataSource != null) BuildColumns();
        }
    }
}

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        private GridView mainView;

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
        }

        public GridView MainView
        {
            get { return mainView; }
            set { mainView = value; mainView.GridControl = this; }
        }

        public new object DataSource
        {
            get { return base.DataSource; }
            set { base.DataSource = value; if (mainView != null) mainView.BuildColumns(); }
        }
    }
}
