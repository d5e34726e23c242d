/*
 * Holds a snapshot of one grid column's filter state: its unique name, the chosen distinct values
 * and two field-filter conditions. Each of these three is created on first read, so callers can
 * fill them without null checks.
 */
using System.Collections.Generic;

namespace RadGridView_WPF_AR_1
{
    public class FilterSetting
    {
        private List<object> selectedDistinctValues;
        private FilterDescriptorProxy filter1;
        private FilterDescriptorProxy filter2;

        public string ColumnUniqueName { get; set; }

        /// <summary>
        /// Has no setter, so the list is filled in place; it stays empty when no distinct values
        /// were chosen.
        /// </summary>
        public List<object> SelectedDistinctValues
        {
            get
            {
                if (this.selectedDistinctValues == null)
                {
                    this.selectedDistinctValues = new List<object>();
                }

                return this.selectedDistinctValues;
            }
        }

        public FilterDescriptorProxy Filter1
        {
            get
            {
                if (this.filter1 == null)
                {
                    this.filter1 = new FilterDescriptorProxy();
                }

                return this.filter1;
            }
            set
            {
                // Assigning null is allowed, and the next read then creates a fresh empty
                // condition.
                this.filter1 = value;
            }
        }

        public FilterDescriptorProxy Filter2
        {
            get
            {
                if (this.filter2 == null)
                {
                    this.filter2 = new FilterDescriptorProxy();
                }

                return this.filter2;
            }
            set
            {
                this.filter2 = value;
            }
        }
    }
}
