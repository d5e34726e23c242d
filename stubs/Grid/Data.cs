// Stand-in for the outside grid library (namespace Telerik.Windows.Data), written from its callers in src/.
using System;
using System.Collections;

namespace Telerik.Windows.Data
{
    /// <summary>
    /// How a field filter compares a row's value with its own Value.
    /// </summary>
    public enum FilterOperator
    {
        IsEqualTo,
        IsNotEqualTo,
        IsLessThan,
        IsGreaterThan,
        StartsWith,
        Contains
    }

    /// <summary>
    /// One field filter of a column: a null Value means it is not set and lets every row pass.
    /// </summary>
    public class FilterDescriptor
    {
        public bool IsCaseSensitive { get; set; }

        public FilterOperator Operator { get; set; }

        public object Value { get; set; }

        /// <summary>
        /// Text is compared with or without case as IsCaseSensitive says; other values by their own order.
        /// </summary>
        internal bool Holds(object value)
        {
            if (this.Value == null)
            {
                return true;
            }

            StringComparison comparison = this.IsCaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            string text = Convert.ToString(value);
            string wanted = Convert.ToString(this.Value);
            int order = value is string ? string.Compare(text, wanted, comparison) : Comparer.Default.Compare(value, this.Value);
            switch (this.Operator)
            {
                case FilterOperator.IsEqualTo:
                    return order == 0;
                case FilterOperator.IsNotEqualTo:
                    return order != 0;
                case FilterOperator.IsLessThan:
                    return order < 0;
                case FilterOperator.IsGreaterThan:
                    return order > 0;
                case FilterOperator.StartsWith:
                    return text.StartsWith(wanted, comparison);
                default:
                    return text.IndexOf(wanted, comparison) >= 0;
            }
        }
    }

    /// <summary>
    /// The grid's filters: while its notifications are suspended the grid does not filter again,
    /// then once when the last suspension is resumed.
    /// </summary>
    public class FilterDescriptorCollection
    {
        private readonly Action refilter;
        private int suspensions;

        public FilterDescriptorCollection(Action refilter)
        {
            this.refilter = refilter;
        }

        public void SuspendNotifications()
        {
            this.suspensions++;
        }

        public void ResumeNotifications()
        {
            this.suspensions--;
            if (this.suspensions == 0)
            {
                this.refilter();
            }
        }
    }
}
