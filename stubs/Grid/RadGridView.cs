// Stand-in for the outside grid library (namespace Telerik.Windows.Controls), written from its callers in src/.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Markup;
using Telerik.Windows.Data;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// A DataGrid that makes a GridViewDataColumn for each public property of its items' type and shows
    /// only the rows that pass every column's filter.
    /// </summary>
    public class RadGridView : DataGrid
    {
        public RadGridView()
        {
            this.AutoGenerateColumns = false;
            this.FilterDescriptors = new FilterDescriptorCollection(() => this.Items.Refresh());
        }

        public FilterDescriptorCollection FilterDescriptors { get; private set; }

        protected override void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            base.OnItemsSourceChanged(oldValue, newValue);
            this.Columns.Clear();
            Type itemType = newValue?.GetType().GetInterfaces()
                .FirstOrDefault(type => type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>))?
                .GetGenericArguments()[0];
            if (itemType != null)
            {
                foreach (var property in itemType.GetProperties())
                {
                    this.Columns.Add(new GridViewDataColumn(this, property.Name));
                }
            }

            this.Items.Filter = this.PassesFilters;
        }

        private bool PassesFilters(object item)
        {
            return this.Columns.OfType<GridViewDataColumn>()
                .All(column => column.ColumnFilterDescriptor.Passes(item.GetType().GetProperty(column.UniqueName)?.GetValue(item)));
        }
    }
}
