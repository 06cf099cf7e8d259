/*
 * Chains color filters so that each one takes the color the previous one produced, in list order.
 * Any kept filters are then applied after the active ones. Kept filters are a snapshot that
 * KeepCurrentFilters appends to. Clear and FindFilter work only on the active list.
 */
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.PCB
{
    public class MultiColorFilter : AbstractColorFilter
    {
        #region Field
        protected List<AbstractColorFilter> _filters;
        /// <summary>
        /// Stays null until KeepCurrentFilters is first called. Each call appends the current
        /// active filters again, so the same filter can appear more than once.
        /// </summary>
        protected List<AbstractColorFilter> _keptFilters;
        #endregion

        #region Contructor
        public MultiColorFilter(params AbstractColorFilter[] filters)
        {
            this._filters = filters.ToList();
        }
        #endregion

        #region Method
        public void AddFilter(AbstractColorFilter filter)
        {
            this._filters.Add(filter);
        }

        /// <summary>
        /// The color is threaded through the chain. The output of filter A becomes the input of
        /// filter B, then of each kept filter.
        /// </summary>
        public override uint GetFilterdColor(AbstractData obj, uint baseColor)
        {
            foreach (var item in this._filters)
            {
                baseColor = item.GetFilterdColor(obj, baseColor);
            }

            if (_keptFilters != null)
            {
                foreach (var item in this._keptFilters)
                {
                    baseColor = item.GetFilterdColor(obj, baseColor);
                }
            }

            return baseColor;
        }

        /// <summary>
        /// Returns the first active filter that is a T, or null if none is. Kept filters are not
        /// searched.
        /// </summary>
        public T FindFilter<T>() where T : class
        {
            foreach (var item in _filters)
            {
                if (item is T)
                    return item as T;
            }

            return null;
        }

        public override void Clear()
        {
            foreach (var item in _filters)
            {
                item.Clear();
            }
        }

        /// <summary>
        /// 表示中にてフィルタをかけたくない場合に使用
        /// </summary>
        public void KeepCurrentFilters()
        {
            if (_keptFilters == null)
                _keptFilters = new List<AbstractColorFilter>();

            _keptFilters.AddRange(_filters);
        }
        #endregion
    }
}
