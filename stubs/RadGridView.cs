// Stand-in for the commercial WPF grid library that MainWindow.xaml uses: only the members the
// program calls, handing the real work on to WPF's own DataGrid.
using System;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    public class RadGridView : DataGrid
    {
        public RadGridView()
        {
            // The grid shows only its items, with no extra line for a new row.
            this.CanUserAddRows = false;
        }

        /// <summary>Raised by a header click before the column sorts; Cancel keeps the row order.</summary>
        public new event EventHandler<GridViewSortingEventArgs> Sorting;

        protected override void OnAutoGeneratingColumn(DataGridAutoGeneratingColumnEventArgs e)
        {
            e.Column = new GridViewColumn
            {
                Header = e.Column.Header,
                Binding = ((DataGridBoundColumn)e.Column).Binding,
                SortMemberPath = e.Column.SortMemberPath,
                IsReadOnly = e.Column.IsReadOnly
            };
            base.OnAutoGeneratingColumn(e);
        }

        protected override void OnSorting(DataGridSortingEventArgs eventArgs)
        {
            var args = new GridViewSortingEventArgs((GridViewColumn)eventArgs.Column);
            this.Sorting?.Invoke(this, args);
            if (!args.Cancel)
            {
                base.OnSorting(eventArgs);
            }
        }
    }

    public class GridViewColumn : DataGridTextColumn
    {
    }

    public class GridViewSortingEventArgs : CancelEventArgs
    {
        public GridViewSortingEventArgs(GridViewColumn column)
        {
            this.Column = column;
        }

        public GridViewColumn Column { get; }
    }

    /// <summary>A cell to select: added to SelectedCells it becomes the DataGrid's own cell.</summary>
    public class GridViewCellInfo
    {
        private readonly object item;
        private readonly GridViewColumn column;

        public GridViewCellInfo(object item, GridViewColumn column, RadGridView grid)
        {
            this.item = item;
            this.column = column;
        }

        public static implicit operator DataGridCellInfo(GridViewCellInfo cell)
        {
            return new DataGridCellInfo(cell.item, cell.column);
        }
    }
}
