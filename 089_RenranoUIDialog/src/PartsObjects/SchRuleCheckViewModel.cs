/*
 * Lets the grid-view sort helper reorder rule-check error rows. OrderBy sorts a copy of ErrorDatas
 * with _compre, negating for descending order, then swaps in a new collection and reruns the
 * filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reactive.Linq;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Reactive.Bindings.Helpers;
using QCL = Renrano.UserControlLibrary;
using RcUtil = Renrano.QFileCreator.Utilitiy_;
using Wpf = Renrano.Utility.Wpf;
using Renrano.Drawing;

namespace Renrano.UI.Dialog.PartsObjects
{
    public class SchRuleCheckViewModel : SchRcViewModel, Wpf.GridViewSortHelper.ISortable
    {
        public bool OrderBy(string column_name, ListSortDirection direction)
        {
            var array = new List<AbstractRcErrorDataView>(ErrorDatas);
            // With an empty column name the copy keeps its order, but the collection is still
            // rebuilt and refiltered.
            if (!RcUtil.IsEmpty(column_name))
            {
                array.Sort((x, y) =>
                {
                    var result = _compre(x, y, column_name);
                    // Negation reverses order, e.g. -1 (x first) becomes 1 (y first).
                    if(direction == ListSortDirection.Descending)
                        result*= -1;
                    return result;
                });
            }
            ErrorDatas = new RuleCheckErrorDataCollection(array);
            _do_filter();
            return true;
        }
        public bool SortEnabled()
        {
           return true;
        }
    }
}
