/*
 * Defines a settings panel that lists FRC check types, shows an icon for the selected check, and
 * writes edited values into a ProjectEnvironmentFRC. Each subclass supplies the check types. The
 * view model is built lazily from them, and its Settings are copied into the global or a given
 * environment on OK or update.
 */
using Renrano.Data;
using Renrano.Type;
using Renrano.UI.Dialog.SystemSettingDialog.SettingPanel.FRCSetting;
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// AbstractFRCSettingPanel.xaml の相互作用ロジック
    /// </summary>
    public abstract partial class AbstractFRCSettingPanel : AbstractSettingPanel, IDisposable
    {
        #region Const field

        /// <summary>
        /// TargetElementsStatic in the subclass applies this format through Formats.
        /// </summary>
        public const string TARGETELEMENTS_FORMAT = "FRC.{0}";

        #endregion

        #region Field

        private FRCViewModel _vm;

        private ProjectEnvironment _global_setting_environment;

        #endregion

        #region Property

        public override ExtensionType FileExtension { get => ExtensionType.config; }

        /// <summary>
        /// The first access builds the view model from FRCCheckTypes. Later reads return the same
        /// instance.
        /// </summary>
        public FRCViewModel ViewModel
        {
            get
            {
                if (_vm is null)
                {
                    _vm = new FRCViewModel(this, FRCCheckTypes);
                }
                return _vm;
            }
        }

        #endregion

        #region Abstract property

        protected abstract ObservableCollection<FRCCheckType> FRCCheckTypes { get; }

        #endregion

        #region 構築

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AbstractFRCSettingPanel(ProjectEnvironment config)
        {
            // ctlList and ctlIcon come from the XAML, so InitializeComponent must run before they
            // are used below.
            InitializeComponent();
            _global_setting_environment = config;
            // First() throws when a subclass returns an empty check-type list.
            _view_icon(FRCCheckTypes.First());
            ctlList.SelectionChanged += _ctllist_selectionchanged;
            DataContext = this;

            IsEnabled = Renrano.Data.IO.Parts.UseCcm2IO;
        }

        #endregion

        #region function

        public override bool SaveDefault()
        {
            return true;
        }

        public override bool ReadDefault()
        {
            // Raising the change notification makes bindings re-read ViewModel, which is the same
            // instance.
            OnPropertyChanged(nameof(ViewModel));
            return true;
        }

        public override bool DoOK()
        {
            _fix_edit_value(_global_setting_environment.FRC);
            return true;
        }

        /// <summary>
        /// Writes into the supplied environment instead of the global one that DoOK uses.
        /// </summary>
        public override bool DoUpdateProjectEnv(ProjectEnvironment env)
        {
            _fix_edit_value(env.FRC);
            return true;
        }

        public void Dispose()
        {
            ctlList.SelectionChanged -= _ctllist_selectionchanged;
            ViewModel.Dispose();
        }

        public ProjectEnvironmentFRC GetEnvironment()
        {
            return _global_setting_environment.FRC;
        }

        private void _ctllist_selectionchanged(object sender, SelectionChangedEventArgs e)
        {
            if (ctlList.SelectedItem is FRCNodeViewModel _item)
            {
                _view_icon(_item.FRCCheckType);
            }
        }

        /// <summary>
        /// Hovering selects the item, which raises SelectionChanged and updates the icon.
        /// </summary>
        private void _item_mouseenter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            (sender as ListViewItem).IsSelected = true;
        }

        private void _view_icon(FRCCheckType type)
        {
            ctlIcon.Content = Application.Current.TryFindResource(type.GetIconKey());
        }

        private void _fix_edit_value(ProjectEnvironmentFRC target_environment)
        {
            foreach (var _setting in ViewModel.Settings)
            {
                _setting.SetEditValue(target_environment);
            }
        }

        /// <summary>
        /// Toggles all settings together. If any setting is disabled, all become enabled; if all
        /// are enabled, all become disabled. For example, with three settings and one disabled, all
        /// three end up enabled.
        /// </summary>
        private void _columnheader_click(object sender, RoutedEventArgs e)
        {
            var _flg = false;
            foreach (var _setting in ViewModel.Settings)
            {
                if (!_setting.IsEnabled)
                {
                    _flg = true;
                }
            }

            foreach (var _setting in ViewModel.Settings)
            {
                _setting.IsEnabled = _flg;
            }
        }

        #endregion
    }

    public class UseOFUnauthorizedPartsPanel : AbstractFRCSettingPanel
    {
        public UseOFUnauthorizedPartsPanel(ProjectEnvironment config) : base(config)
        {
        }

        /// <summary>
        /// Returns a new list of the four check types on each read.
        /// </summary>
        public static List<FRCCheckType> FRCCheckTypesStatic {
            get => new List<FRCCheckType>
            {
                FRCCheckType.UseLocalLibrary,
                FRCCheckType.UseShareLibrary,
                FRCCheckType.UseAlertLibrary,
                FRCCheckType.UseUnApprovedLibrary,
            };
        }

        public override string Name => LM.GetResource(LM.String.UnauthorizedComponentUse);

        public static IEnumerable<string> TargetElementsStatic => FRCCheckTypesStatic.Formats(TARGETELEMENTS_FORMAT);

        /// <summary>
        /// A new collection is built from the static list on every access.
        /// </summary>
        protected override ObservableCollection<FRCCheckType> FRCCheckTypes => new ObservableCollection<FRCCheckType>(FRCCheckTypesStatic);
    }
}
