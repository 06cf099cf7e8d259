// Stand-in for the filter and sort descriptions of the GrapeCity SPREAD for WPF grid (not served): only the members 094 uses.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using GrapeCity.Windows.SpreadGrid.Data.OperationModel;

namespace GrapeCity.Windows.SpreadGrid
{
    public class SpreadFilterDescription
    {
        public int ColumnIndex { get; set; }
        public ConditionLogicalOperator LogicalOperator { get; set; }
        public IList<ConditionBase> Conditions { get; } = new List<ConditionBase>();
    }

    public class SpreadSortDescription
    {
        public int ColumnIndex { get; set; }
        public ListSortDirection Direction { get; set; }
        public bool IsCaseSensitive { get; set; }
        public IComparer Comparer { get; set; }
    }

    public class FilterDropDownList
    {
        public IComparer Comparer { get; set; }
    }

    public class SpreadFilterDescriptionCollection : ObservableCollection<SpreadFilterDescription>
    {
        public void AddRange(IEnumerable<SpreadFilterDescription> items)
        {
            foreach (var item in items)
                Add(item);
        }
    }

    public class SpreadSortDescriptionCollection : ObservableCollection<SpreadSortDescription> { }
}
