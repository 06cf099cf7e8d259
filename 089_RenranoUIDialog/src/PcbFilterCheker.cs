/*
 * Reports whether a filter bit is enabled for the PCB window's current command mode. The
 * constructor reads the mask once from the PCB select-filter config for that mode, and IsCheck
 * tests bits against this cached mask. A mode change therefore needs a new instance.
 */
using Renrano.Data.Interface;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility.CSharp;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// PCBモード用のフィルターチェック
    /// </summary>
    public class PcbFilterCheker : ICheckableFilter
    {
        private IRenranoWindow _window;
        /// <summary>
        /// Mask of selectable object types for the mode seen at construction; it is never
        /// refreshed.
        /// </summary>
        private BigInteger _cache_filter;

        /// <summary>
        /// インスタンス生成
        /// </summary>
        /// <param name="window">フィルター適用先のPCB画面</param>
        public PcbFilterCheker(IRenranoWindow window)
        {
            this._window = window;
            this._cache_filter = _get_current_filter();
        }

        /// <inheritdoc />
        public bool IsCheck(BigInteger filter_type)
        {
            // Any overlapping bit counts, e.g. mask 0b0110 with filter 0b0100 gives 0b0100, so
            // true.
            return (this._cache_filter & filter_type) != 0;
        }

        private BigInteger _get_current_filter()
        {
            var core = this._window.CurrentPCBDataCore;
            // With no PCB document open, the SELECT mode's mask is used.
            var type = core?.CommandManager.CurrentType ?? PCBDetailCmdExecuteType.SELECT;

            //move objectのときはselect扱い
            if (type == PCBDetailCmdExecuteType.MOVE_OBJECT)
            {
                type = PCBDetailCmdExecuteType.SELECT;
            }

            return AbstractConfig.PCBSelectFilterConfig.CanSelectObjectTypeOfCurrentMode(type);
        }
    }
}
