// Stand-in for the outside grid library (namespace Telerik.Windows.Controls), written from its callers in src/.
using System.Windows.Controls;
using System.Windows.Data;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// A text column bound to the items' property named by UniqueName, with that property's filter.
    /// </summary>
    public class GridViewDataColumn : DataGridTextColumn
    {
        public GridViewDataColumn(RadGridView grid, string uniqueName)
        {
            this.UniqueName = uniqueName;
            this.Header = uniqueName;
            this.Binding = new Binding(uniqueName);
            this.ColumnFilterDescriptor = new ColumnFilterDescriptor(grid.FilterDescriptors);
        }

        public string UniqueName { get; private set; }

        public ColumnFilterDescriptor ColumnFilterDescriptor { get; private set; }

        /// <summary>
        /// Empties the distinct values and both field filters, then the grid filters again.
        /// </summary>
        public void ClearFilters()
        {
            this.ColumnFilterDescriptor.SuspendNotifications();
            this.ColumnFilterDescriptor.Clear();
            this.ColumnFilterDescriptor.ResumeNotifications();
        }
    }
}
