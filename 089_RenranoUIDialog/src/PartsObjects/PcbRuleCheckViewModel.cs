/*
 * Sorts the PCB rule-check rows by a named column and then reapplies the filter. OrderBy copies
 * ErrorDatas into a list, sorts it with the base _compre, and swaps in a new
 * RuleCheckErrorDataCollection built from the sorted list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Renrano.QFileCreator;
using static Renrano.Utility.Wpf.GridViewSortHelper;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// PCB のRuleCheckViewModel
    /// </summary>
    public class PcbRuleCheckViewModel
        : PcbRcViewModel
        , ISortable
    {
        //----------------------------------------
        //●コンストラクォ

        /// <summary>
        /// (コンストラクター)
        /// </summary>
        public PcbRuleCheckViewModel(Func<AbstractRcErrorDataView, bool> any_filter)
            :base(any_filter)
        {
           
        }

        //----------------------------------------
        //●メソッド

        public bool OrderBy(string column_name, ListSortDirection direction)
        {
            //出てきた名前を入れて比較してるだけ。
            int compre(AbstractRcErrorDataView x, AbstractRcErrorDataView y)
            {
                var compared_value = this._compre(x, y, column_name);
                // Descending flips the sign, so a result of 1 for x before y becomes -1.
                if(direction == ListSortDirection.Descending)
                {
                    compared_value *= -1;
                }
                return compared_value;
            }

            var list
                        = new List<AbstractRcErrorDataView>(this.ErrorDatas);
            // An empty column name skips sorting but still rebuilds the collection and reruns the
            // filter. List.Sort is not stable, so rows that compare equal can change order.
            if (!column_name.IsEmpty())
            {
                list.Sort(compre);
            }
            this.ErrorDatas
                        = new RuleCheckErrorDataCollection(list);

            //ソートしたらフィルターも反映させたいので
            this._do_filter();
            return true;
        }

        public bool SortEnabled()
        {
            return true;
        }

    }
}
