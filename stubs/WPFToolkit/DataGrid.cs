// Stand-in for the WPF Toolkit's Microsoft.Windows.Controls.DataGrid: hands on to WPF's own DataGrid, raises the
// edit events with the toolkit's event-args types and makes the toolkit's DataGridRow as row container.
using System;
using System.Windows;

namespace Microsoft.Windows.Controls
{
    public class DataGrid : System.Windows.Controls.DataGrid
    {
        public new event EventHandler<DataGridCellEditEndingEventArgs> CellEditEnding;

        public new event EventHandler<DataGridBeginningEditEventArgs> BeginningEdit;

        protected override void OnCellEditEnding(System.Windows.Controls.DataGridCellEditEndingEventArgs e)
        {
            base.OnCellEditEnding(e);
            if (CellEditEnding != null)
            {
                DataGridCellEditEndingEventArgs args = new DataGridCellEditEndingEventArgs(e.Column, e.Row, e.EditingElement, e.EditAction);
                CellEditEnding(this, args);
                e.Cancel = args.Cancel;
            }
        }

        protected override void OnBeginningEdit(System.Windows.Controls.DataGridBeginningEditEventArgs e)
        {
            base.OnBeginningEdit(e);
            if (BeginningEdit != null)
            {
                DataGridBeginningEditEventArgs args = new DataGridBeginningEditEventArgs(e.Column, e.Row, e.EditingEventArgs);
                BeginningEdit(this, args);
                e.Cancel = args.Cancel;
            }
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new DataGridRow();
        }
    }

    public class DataGridRow : System.Windows.Controls.DataGridRow
    {
    }

    public class DataGridCellEditEndingEventArgs : System.Windows.Controls.DataGridCellEditEndingEventArgs
    {
        public DataGridCellEditEndingEventArgs(System.Windows.Controls.DataGridColumn column, System.Windows.Controls.DataGridRow row,
                                               FrameworkElement editingElement, System.Windows.Controls.DataGridEditAction editAction)
            : base(column, row, editingElement, editAction)
        {
        }
    }

    public class DataGridBeginningEditEventArgs : System.Windows.Controls.DataGridBeginningEditEventArgs
    {
        public DataGridBeginningEditEventArgs(System.Windows.Controls.DataGridColumn column, System.Windows.Controls.DataGridRow row,
                                              RoutedEventArgs editingEventArgs)
            : base(column, row, editingEventArgs)
        {
        }
    }

    /// <summary>
    /// A cell of the grid, given as the grid's current cell.
    /// </summary>
    public struct DataGridCellInfo
    {
        private readonly object item;
        private readonly System.Windows.Controls.DataGridColumn column;

        public DataGridCellInfo(object item, System.Windows.Controls.DataGridColumn column)
        {
            this.item = item;
            this.column = column;
        }

        /// <summary>
        /// This stub's cell info exposes no Item, Column or IsValid property, unlike the toolkit's,
        /// which has them. It can be used only by converting it to WPF's DataGridCellInfo.
        /// </summary>
        public static implicit operator System.Windows.Controls.DataGridCellInfo(DataGridCellInfo cellInfo)
        {
            return new System.Windows.Controls.DataGridCellInfo(cellInfo.item, cellInfo.column);
        }
    }
}
