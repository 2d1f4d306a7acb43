// Stand-in for Telerik's RadGridView, a commercial grid that no package registry here serves.
// It is a System.Windows.Forms.DataGridView that shows, binds and selects rows, with only the
// members that PRIRETIA's forms call.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadGridView : DataGridView
    {
        public RadGridView()
        {
            // An own binding context makes a bound array produce its columns and rows at once,
            // even while the grid's tab page is detached from the form.
            BindingContext = new BindingContext();
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            MasterTemplate = new GridViewTemplate(this);
            Columns = new GridViewColumnCollection(this);
        }

        public GridViewTemplate MasterTemplate { get; }

        /// <summary>
        /// Raised when a row is selected. Binding (again when the grid first shows) clears the
        /// selection before it selects the first row; only the latter is told.
        /// </summary>
        protected override void OnSelectionChanged(EventArgs e)
        {
            if (SelectedRows.Count > 0)
            {
                base.OnSelectionChanged(e);
            }
        }

        /// <summary>
        /// Mono binds anew when the handle is made, with new columns; their settings are kept.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            DataGridViewColumn[] bound = new DataGridViewColumn[base.Columns.Count];
            base.Columns.CopyTo(bound, 0);
            base.OnHandleCreated(e);
            foreach (DataGridViewColumn old in bound)
            {
                DataGridViewColumn column = base.Columns[old.Name];
                column.Width = old.Width;
                column.Visible = old.Visible;
                column.HeaderText = old.HeaderText;
                column.DefaultCellStyle = old.DefaultCellStyle;
            }
        }

        /// <summary>The bound columns by property name.</summary>
        public new GridViewColumnCollection Columns { get; }

        /// <summary>The grid scrolls by itself; the value is kept for the designer.</summary>
        public bool AutoScroll { get; set; }

        /// <summary>Kept for the designer; an empty grid shows no text.</summary>
        public bool ShowNoDataText { get; set; }
    }

    public class GridViewColumnCollection
    {
        private readonly DataGridView grid;

        internal GridViewColumnCollection(DataGridView grid)
        {
            this.grid = grid;
        }

        public GridViewDataColumn this[string name]
        {
            get { return new GridViewDataColumn(grid.Columns[name]); }
        }
    }

    public class GridViewDataColumn
    {
        private readonly DataGridViewColumn column;

        internal GridViewDataColumn(DataGridViewColumn column)
        {
            this.column = column;
        }

        public int Width
        {
            get { return column.Width; }
            set { column.Width = value; }
        }

        public bool IsVisible
        {
            get { return column.Visible; }
            set { column.Visible = value; }
        }

        public string HeaderText
        {
            get { return column.HeaderText; }
            set { column.HeaderText = value; }
        }

        // ContentAlignment and DataGridViewContentAlignment share their values.
        public ContentAlignment TextAlignment
        {
            get { return (ContentAlignment)column.DefaultCellStyle.Alignment; }
            set { column.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)value; }
        }

        /// <summary>A composite format such as "{0:dd.MM.yyyy}" for the cell values.</summary>
        public string FormatString
        {
            get { return "{0:" + column.DefaultCellStyle.Format + "}"; }
            set { column.DefaultCellStyle.Format = value.Substring(3, value.Length - 4); }
        }
    }

    /// <summary>The grid's row settings; grouping, filtering and sorting are not offered.</summary>
    public class GridViewTemplate : ISupportInitialize
    {
        private readonly DataGridView grid;

        internal GridViewTemplate(DataGridView grid)
        {
            this.grid = grid;
        }

        public bool AllowAddNewRow
        {
            get { return grid.AllowUserToAddRows; }
            set { grid.AllowUserToAddRows = value; }
        }

        public bool AllowDeleteRow
        {
            get { return grid.AllowUserToDeleteRows; }
            set { grid.AllowUserToDeleteRows = value; }
        }

        public bool AllowEditRow
        {
            get { return !grid.ReadOnly; }
            set { grid.ReadOnly = !value; }
        }

        public bool AllowDragToGroup { get; set; }

        public bool EnableGrouping { get; set; }

        public bool EnableSorting { get; set; }

        public bool ShowFilteringRow { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
