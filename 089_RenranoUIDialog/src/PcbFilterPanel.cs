/*
 * Filter panel for PCB mode that links the shared panel control to the active PCB document's
 * object filter. Initalize fills the control with the default filters and sets their check state
 * from a PcbFilterCheker snapshot. Toggles go back through _on_filter_changed to the document's
 * SetObjectFilter command. The panel listens for active-document changes and for the current
 * core's mode and FilterIsOff changes. On each of these it pushes a new checker, because a checker
 * caches its mask. Dispose detaches the document handler and disposes every collected
 * subscription.
 */
using Renrano.Data.Interface;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Document;
using Renrano.Utility.CSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// PCBモード用のフィルターパネル
    /// </summary>
    public class PcbFilterPanel : AbstractFilterPanel
    {
        /// <summary>
        /// One entry is added per hook-up of a PCB core, including each active-document change. The
        /// entries are released only in Dispose.
        /// </summary>
        private List<IDisposable> _mode_change_subscriptions;

        /// <inheritdoc />
        protected override ICustomFilterCollection CustomFilters => AbstractConfig.PCBSelectFilterConfig;

        /// <summary>
        /// デフォルトフィルター
        /// </summary>
        protected IDefaultFilterItemCollection DefaultFilterItems => AbstractConfig.PCBSelectFilterConfig;

        /// <summary>
        /// フィルターパネルを作成
        /// </summary>
        public PcbFilterPanel()
        {
            FilterInitType = AbstractFilterPanel_FilterInitType.PCB;

            _mode_change_subscriptions = new List<IDisposable>();
        }

        /// <inheritdoc />
        protected override void _on_filter_changed(BigInteger bit, bool is_checked)
        {
            // Does nothing when no PCB document is active. Otherwise it passes the bit as a ulong,
            // taken from its long value, together with the new checked state.
            this._window.CurrentPCBDataCore?.CommandManager.Commands.SetObjectFilter.Exucecute((ulong)bit.LongValue(), is_checked);
        }

        /// <inheritdoc />
        internal override void DoEditCustsomFilters()
        {
            var dialog = new EditPCBFilterDialog();
            // `is true` treats a null result and false alike, so the filter group is rebuilt only
            // when the dialog is confirmed.
            if (dialog.ShowDialog() is true)
            {
                this._initalize_filter_group();
            }
        }

        /// <inheritdoc />
        public override void Initalize(Interface.UI.Window.IRenranoWindow window)
        {
            base.Initalize(window);

            // Passes the defaults as FilterSettingPanelFilter items, with the runtime type name
            // string and the PCB init type.
            this.ctlPanel.Initalize(window, this._to_filters(), this.GetType().ToString(), this.FilterInitType, new PcbFilterItemCreator());

            // Sets the initial check state from the current command mode.
            this.ctlPanel.InputFilter(new PcbFilterCheker(window));

            //ドキュメント切り替えイベント
            this._window.DocumentManager.DocumentService.ActiveDocumentChanged += this._documentservice_activedocumentchanged;

            // Must run after base.Initalize, which is where _window is set for this handler's use.
            this._add_modechange_event_handler();
        }

        private IEnumerable<IFilter> _to_filters()
        {
            return this.DefaultFilterItems.GetDefaultFilterItems().Select(a =>
            {
                return new FilterSettingPanelFilter(a.FilterName, a.FilterType);
            }).ToArray();
        }

        #region Hand proprety changed

        private void _add_modechange_event_handler()
        {
            var core = this._window.CurrentPCBDataCore;
            // With no PCB core, no handlers are attached, but the panel is still refreshed below.
            if (core != null)
            {
                core.CommandManager.PropertyChanged += this._commandmanager_propertychanged;
                core.Environment.PropertyChanged += this._environment_propertychanged;

                // The removal is wrapped as an IDisposable. This lets Dispose detach from this
                // specific core even after the active document has changed.
                this._mode_change_subscriptions.Add(new CallbackSection(() =>
                {
                    core.CommandManager.PropertyChanged -= this._commandmanager_propertychanged;
                    core.Environment.PropertyChanged -= this._environment_propertychanged;
                }));
            }

            // A fresh checker is required because each instance snapshots the mode's mask when it
            // is built.
            this.ctlPanel.InputFilterWithEnabledChanged(new PcbFilterCheker(this._window));
        }

        #endregion

        private void _documentservice_activedocumentchanged(object sender, IDocumentChangedEventArgs e)
        {
            this._add_modechange_event_handler();
        }

        private void _environment_propertychanged(object sender, PropertyChangedEventArgs e)
        {
            // Other Environment property changes are ignored.
            if (e.PropertyName == "FilterIsOff")
            {
                this.ctlPanel.InputFilterWithEnabledChanged(new PcbFilterCheker(this._window));
            }
        }

        private void _commandmanager_propertychanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change of the current PCB command type triggers a refresh.
            if (e.PropertyName == "CurrentPCBType")
            {
                this.ctlPanel.InputFilterWithEnabledChanged(new PcbFilterCheker(this._window));
            }
        }

        /// <inheritdoc />
        public override void Dispose()
        {
            // Detaching this first stops new subscriptions from being added while the list is
            // being disposed.
            this._window.DocumentManager.DocumentService.ActiveDocumentChanged -= this._documentservice_activedocumentchanged;

            foreach (var item in this._mode_change_subscriptions)
            {
                QFileCreator.Utilitiy_.SafeDispose(item, false);
            }

            base.Dispose();
        }
    }
}
