/*
 * Snapshots the schematic select-filter mask once at construction, and IsCheck reports whether a
 * given filter bit overlaps it.
 */
using Renrano.Data.Interface;
using Renrano.Data.Serialize.Config;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// 回路モード用のフィルターチェック
    /// </summary>
    public class SchFilterCheker : ICheckableFilter
    {
        private BigInteger _cache_filter;

        /// <summary>
        /// インスタンス生成
        /// </summary>
        public SchFilterCheker()
        {
            this._cache_filter = AbstractConfig.SchematicSelectFilterConfig.CanSelectObjectType;
        }

        /// <inheritdoc />
        public bool IsCheck(BigInteger filter_type)
        {
            // True when any bit overlaps, e.g. 0b101 & 0b001 is nonzero.
            return (this._cache_filter & filter_type) != 0;
        }
    }
}
