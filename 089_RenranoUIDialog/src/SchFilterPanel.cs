/*
 * Filter panel for schematic mode. It fills the shared panel control with the schematic default
 * filters and sets their check state once from a SchFilterCheker. When a filter is toggled, it
 * forwards the bit to the active data core's SetObjectFilter command. Confirming the custom-filter
 * editor rebuilds the filter group. This class subscribes to no mode or document events.
 */
using Renrano.Data.Interface;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Document;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// 回路モード用のフィルターパネル
    /// </summary>
    public class SchFilterPanel : AbstractFilterPanel
    {
        /// <summary>
        /// フィルターパネルを作成
        /// </summary>
        public SchFilterPanel()
        {
            FilterInitType = AbstractFilterPanel_FilterInitType.SCH;
        }

        /// <inheritdoc />
        protected override ICustomFilterCollection CustomFilters => AbstractConfig.SchematicSelectFilterConfig;

        /// <summary>
        /// デフォルトフィルター
        /// </summary>
        protected IDefaultFilterItemCollection DefaultFilterItems => AbstractConfig.SchematicSelectFilterConfig;

        /// <inheritdoc />
        protected override void _on_filter_changed(BigInteger bit, bool is_checked)
        {
            // Does nothing when no data core is active. The bit is passed as a ulong taken from
            // its long value.
            this._window.CurrentDataCore?.CommandManager.Commands.SetObjectFilter.Exucecute((ulong)bit.LongValue(), is_checked);
        }

        /// <inheritdoc />
        internal override void DoEditCustsomFilters()
        {
            var dialog = new EditSCHFilterDialog();
            // A cancelled or null result leaves the filter group unchanged.
            if (dialog.ShowDialog() is true)
            {
                this._initalize_filter_group();
            }
        }

        /// <inheritdoc />
        public override void Initalize(Interface.UI.Window.IRenranoWindow window)
        {
            base.Initalize(window);

            // Must follow base.Initalize, which sets _window.
            this.ctlPanel.Initalize(window, this._to_filters(), this.GetType().ToString(), this.FilterInitType, new SchFilterItemCreator());

            // The check state is set once from the config mask at this point.
            this.ctlPanel.InputFilter(new SchFilterCheker());
        }

        private IEnumerable<IFilter> _to_filters()
        {
            // ToArray materialises the items, so the panel gets a fixed list rather than a lazy
            // query.
            return this.DefaultFilterItems.GetDefaultFilterItems().Select(a =>
            {
                return new FilterSettingPanelFilter(a.FilterName, a.FilterType);
            }).ToArray();
        }
    }
}
