/*
 * Tracks delete counts per rule-check row type and reports their total. Each
 * RcErrorDataViewDeleteCount pairs a fixed row type with a count that can change. The model holds
 * these entries in an array fixed at construction: Remove adds to an entry's count, Count sums all
 * entries, and ToCount passes each pair to an IRuleCheckPanelDeleteCount.
 */
using Renrano.Data.Interface.RuleCheck;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.UI.Dialog.PartsObjects
{
    public class RcErrorDataViewDeleteCount
    {
        private readonly RuleCheckPanelRowType checkType;

        /// <summary>
        /// カウント対象のチェック行
        /// </summary>
        public RuleCheckPanelRowType CheckType
        {
            get
            {
                return checkType;
            }
        }

        private int deleteCount;

        /// <summary>
        /// 削除個数
        /// </summary>
        public int DeleteCount
        {
            get
            {
                return deleteCount;
            }
            set
            {
                deleteCount = value;
            }
        }

        public RcErrorDataViewDeleteCount(RuleCheckPanelRowType check_type, int delete_count)
        {
            this.checkType = check_type;
            DeleteCount = delete_count;
        }
    }
    public class RcErrorDataViewModelDeleteCount
    {
        private RcErrorDataViewDeleteCount[] deleteCounts;

        /// <summary>
        /// 個数
        /// </summary>
        public int Count
        {
            get
            {
                // Recomputed on each read; entries holding 2 and 3 give 5, and an empty array
                // gives 0.
                return deleteCounts.Sum(delete_count => delete_count.DeleteCount);
            }
        }

        public RcErrorDataViewModelDeleteCount(IEnumerable<RcErrorDataViewDeleteCount> counts)
        {
            // Copies the sequence into an array, so later changes to the source do not add or drop
            // entries.
            deleteCounts = counts.ToArray();
        }

        public RcErrorDataViewModelDeleteCount()
        {
            deleteCounts = new RcErrorDataViewDeleteCount[0];
        }

        public void ToCount(IRuleCheckPanelDeleteCount count)
        {
            foreach (var c in deleteCounts)
            {
                // Makes one UpdateCount call per entry, in array order, including entries whose
                // count is zero.
                count.UpdateCount(c.CheckType, c.DeleteCount);
            }
        }

        /// <summary>
        /// Adds count to the first entry whose row type matches, then stops; a row type with no
        /// entry leaves all counts unchanged.
        /// </summary>
        public void Remove(RuleCheckPanelRowType check_type, int count)
        {
            foreach (var c in deleteCounts)
            {
                if (c.CheckType == check_type)
                {
                    c.DeleteCount += count;
                    return;
                }
            }
        }
    }
}
