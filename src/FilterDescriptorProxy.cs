using Telerik.Windows.Data;

namespace RadGridView_WPF_AR_1
{
    /// <summary>
    /// Copy of one field filter of a column, held by a FilterSetting so a later clear on the grid
    /// does not change it.
    /// </summary>
    public class FilterDescriptorProxy
    {
        public bool IsCaseSensitive { get; set; }

        public FilterOperator Operator { get; set; }

        public object Value { get; set; }
    }
}
