/*
 * Shows six players in a grid and lets the user save, clear and restore the column filters with
 * three buttons. Saving copies each active column filter into a list of FilterSetting held in a
 * field. Clearing removes the active filters, and restoring reapplies the saved settings by
 * matching column unique names. Restore does nothing until a save has run, and the saved state
 * lasts only as long as the window.
 */
namespace RadGridView_WPF_AR_1
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Data;

    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Null until the first save; each save replaces it with a new list, so only the latest
        /// snapshot is kept.
        /// </summary>
        private List<FilterSetting> savedFilters;

        public MainWindow()
        {
            InitializeComponent();
            this.clubsGrid.ItemsSource = new List<Player>
            {
                new Player { Name = "Anders Berg", Position = Position.GK },
                new Player { Name = "Jan Kowal", Position = Position.DF },
                new Player { Name = "Luis Ortega", Position = Position.DF },
                new Player { Name = "Marco Bellini", Position = Position.MF },
                new Player { Name = "Pierre Dubois", Position = Position.MF },
                new Player { Name = "Tom Reid", Position = Position.FW }
            };
        }

        private void Button1_Click(object sender, RoutedEventArgs e)
        {
            this.savedFilters = new List<FilterSetting>();
            // Only data columns with an active filter are captured, so columns without one get no
            // entry and a restore leaves them as they are.
            foreach (var column in this.clubsGrid.Columns.OfType<GridViewDataColumn>().Where(column => column.ColumnFilterDescriptor.IsActive))
            {
                FilterSetting setting = new FilterSetting();
                setting.ColumnUniqueName = column.UniqueName;
                // The distinct values are copied into the setting's own list instead of keeping
                // the descriptor's collection.
                setting.SelectedDistinctValues.AddRange(column.ColumnFilterDescriptor.DistinctFilter.DistinctValues);
                // Both field conditions are copied part by part (case sensitivity, operator and
                // value) into the setting's own FilterDescriptorProxy objects.
                setting.Filter1.IsCaseSensitive = column.ColumnFilterDescriptor.FieldFilter.Filter1.IsCaseSensitive;
                setting.Filter1.Operator = column.ColumnFilterDescriptor.FieldFilter.Filter1.Operator;
                setting.Filter1.Value = column.ColumnFilterDescriptor.FieldFilter.Filter1.Value;
                setting.Filter2.IsCaseSensitive = column.ColumnFilterDescriptor.FieldFilter.Filter2.IsCaseSensitive;
                setting.Filter2.Operator = column.ColumnFilterDescriptor.FieldFilter.Filter2.Operator;
                setting.Filter2.Value = column.ColumnFilterDescriptor.FieldFilter.Filter2.Value;

                this.savedFilters.Add(setting);
            }
        }

        private void Button2_Click(object sender, RoutedEventArgs e)
        {
            foreach (var column in this.clubsGrid.Columns.OfType<GridViewDataColumn>().Where(column => column.ColumnFilterDescriptor.IsActive))
            {
                column.ClearFilters();
            }
        }

        private void Button3_Click(object sender, RoutedEventArgs e)
        {
            if (this.savedFilters == null)
            {
                return;
            }

            // Grid-level notifications are paused so the changes to all columns are batched until
            // the resume call at the end.
            this.clubsGrid.FilterDescriptors.SuspendNotifications();

            foreach (var filterSetting in this.savedFilters)
            {
                // Single throws if no column, or more than one, has the saved unique name, for
                // example after a column was removed.
                var column = this.clubsGrid.Columns.OfType<GridViewDataColumn>().Single(c => c.UniqueName == filterSetting.ColumnUniqueName);
                // The column's current filter is cleared first, so the saved distinct values replace
                // the selected ones instead of being added to them.
                column.ClearFilters();
                // Paused for each column while its distinct values and both conditions are
                // written, then resumed after the last field.
                column.ColumnFilterDescriptor.SuspendNotifications();
                foreach (var distinctValue in filterSetting.SelectedDistinctValues)
                {
                    column.ColumnFilterDescriptor.DistinctFilter.AddDistinctValue(distinctValue);
                }
                column.ColumnFilterDescriptor.FieldFilter.Filter1.IsCaseSensitive = filterSetting.Filter1.IsCaseSensitive;
                column.ColumnFilterDescriptor.FieldFilter.Filter1.Operator = filterSetting.Filter1.Operator;
                column.ColumnFilterDescriptor.FieldFilter.Filter1.Value = filterSetting.Filter1.Value;
                column.ColumnFilterDescriptor.FieldFilter.Filter2.IsCaseSensitive = filterSetting.Filter2.IsCaseSensitive;
                column.ColumnFilterDescriptor.FieldFilter.Filter2.Operator = filterSetting.Filter2.Operator;
                column.ColumnFilterDescriptor.FieldFilter.Filter2.Value = filterSetting.Filter2.Value;
                column.ColumnFilterDescriptor.ResumeNotifications();
            }
            this.clubsGrid.FilterDescriptors.ResumeNotifications();
        }
    }
}
