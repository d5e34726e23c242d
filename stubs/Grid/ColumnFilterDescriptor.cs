// Stand-in for the outside grid library (namespace Telerik.Windows.Controls), written from its callers in src/.
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Data;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// A column's filter: a row passes when its value is one of the distinct values (where there are
    /// any) and holds for both field filters, so every row passes an inactive column.
    /// </summary>
    public class ColumnFilterDescriptor
    {
        private readonly FilterDescriptorCollection gridFilters;

        public ColumnFilterDescriptor(FilterDescriptorCollection gridFilters)
        {
            this.gridFilters = gridFilters;
            this.Clear();
        }

        public DistinctFilter DistinctFilter { get; private set; }

        public FieldFilter FieldFilter { get; private set; }

        public bool IsActive
        {
            get
            {
                return this.DistinctFilter.DistinctValues.Any() || this.FieldFilter.Filter1.Value != null || this.FieldFilter.Filter2.Value != null;
            }
        }

        /// <summary>
        /// Holds the grid's filtering, which is all that this descriptor's changes notify.
        /// </summary>
        public void SuspendNotifications()
        {
            this.gridFilters.SuspendNotifications();
        }

        public void ResumeNotifications()
        {
            this.gridFilters.ResumeNotifications();
        }

        internal void Clear()
        {
            this.DistinctFilter = new DistinctFilter();
            this.FieldFilter = new FieldFilter();
        }

        internal bool Passes(object value)
        {
            return (!this.DistinctFilter.DistinctValues.Any() || this.DistinctFilter.DistinctValues.Contains(value))
                && this.FieldFilter.Filter1.Holds(value)
                && this.FieldFilter.Filter2.Holds(value);
        }
    }

    /// <summary>
    /// The values a column lets through, each once.
    /// </summary>
    public class DistinctFilter
    {
        private readonly List<object> distinctValues = new List<object>();

        public IEnumerable<object> DistinctValues
        {
            get
            {
                return this.distinctValues;
            }
        }

        public void AddDistinctValue(object value)
        {
            if (!this.distinctValues.Contains(value))
            {
                this.distinctValues.Add(value);
            }
        }
    }

    /// <summary>
    /// A column's two field filters; a row must hold for both.
    /// </summary>
    public class FieldFilter
    {
        public FilterDescriptor Filter1 { get; } = new FilterDescriptor();

        public FilterDescriptor Filter2 { get; } = new FilterDescriptor();
    }
}
