/*
 * Shows a dialog for two settings: which result states are visible for each rule-check label, and
 * which action single and double clicks trigger. The constructor builds the view model from the
 * given items, wires OK and Cancel, and loads the click actions from config. OK copies the view
 * model's flags back onto the original items, matched by label, and saves both actions to config.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.Serialize.Config;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.Debug;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Type;

namespace Renrano.UI.Window
{
    /// <summary>
    /// RuleCheck結果パネルの表示化格納するダイアログ
    /// </summary>
    public partial class RcResultPanelSettingDialog: RenranoWindow, IDisposable
    {
        RuleCheckVisibleSettingsViewModel _vm;
        IRcVisibleErrorData[] _setable_items;

        public RcResultPanelSettingDialog(IEnumerable<IRcVisibleErrorData> settable,ISetableTabIndex setable_tab_index)
        {
            var vm = new RuleCheckVisibleSettingsViewModel(settable,setable_tab_index);
            DataContext = _vm = vm;
            _setable_items = settable.ToArray();

            // OK applies the changes; Cancel closes without setting DialogResult.
            vm.OkCommand.Subscribe(_ =>
            {
                _action_ok();
            });

            vm.CancelCommand.Subscribe(_ =>
            {
                this.Close();
            });

            //Actionの初期値を変更
            vm.SingleClickAction.Value = RcResultPanelActionType.Parse(AbstractConfig.RcResultPanelActionType.SingleClickActionType);
            vm.DoubleClickAction.Value = RcResultPanelActionType.Parse(AbstractConfig.RcResultPanelActionType.DoubleClickActionType);

            InitializeComponent();
        }

        public void Dispose()
        {
            _vm.SafeDispose();
        }

        /// <summary>
        /// OKが押された時のアクション
        /// </summary>
        void _action_ok()
        {
            // Items are keyed by label; when several share a label the last one wins, so only it
            // receives the flags.
            var setable_items_dic = _setable_items.GroupBy(setable => setable.Label).ToDictionary(grp => grp.Key, grp => grp.Last());

            foreach (var item in _vm.VisibleSettingSource.Value)
            {
                var setable = setable_items_dic.At(item.Label.Value);
                // A view-model row whose label has no matching item is left out.
                if (setable == null) continue; //スキップ
                setable.IsVisibleUnsupported = item.IsVisibleUnsupported.Value;
                setable.IsVisibleApproved = item.IsVisibleApproved.Value;
                setable.IsVisibleFalsePositive = item.IsVisibleFalsePositive.Value;
                setable.IsVisibleRevisionRequest = item.IsVisibleRevisionRequest.Value;
                setable.IsVisibleFixed = item.IsVisibleFixed.Value;
            }

            //各ActionをConfig情報に登録
            AbstractConfig.RcResultPanelActionType.SingleClickActionType = _vm.SingleClickAction.Value.ToString();
            AbstractConfig.RcResultPanelActionType.DoubleClickActionType = _vm.DoubleClickAction.Value.ToString();

            // Setting DialogResult to true closes a dialog shown with ShowDialog and reports
            // acceptance to the caller.
            DialogResult = true;
        }
    }
}
