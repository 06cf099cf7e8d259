/*
 * Panel for route length rules that makes itself the DataContext and uses the RouteLengthViewModel
 * both as its own ViewModel and as the base NetClassViewModel. Changes in the view model drive two
 * paths: an EnableLengthCheck change copies the current values into the target RouteLengthSetting,
 * and an Assigns change loads them back. Other property changes are raised again by the panel. On
 * OK the current values are fixed into the target setting first, and then the assigns, classes and
 * settings replace the contents of the environment's route length rule.
 */
using Renrano.Data.PCB;
using Renrano.Interface.UI.Window;
using Renrano.UI.Dialog.SystemSettingDialog.SettingPanel;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// 経路長の設定を行う設定パネル
    /// </summary>
    public partial class RouteLengthSettingPanel : AbstractDRSettingPanel, IPanelRelatedNet
    {
        #region フィールド
        private RouteLengthRule _mod;
        private RouteLengthViewModel _viewModel;
        /// <summary>
        /// Static, so the index is shared by every instance and outlives a single panel.
        /// </summary>
        private static int _selectedIndex;
        #endregion -フィールド

        #region プロパティ
        public RouteLengthViewModel ViewModel
        {
            get { return _viewModel; }
            private set { _viewModel = value; }
        }

        /// <summary>
        /// PanelRelatedNetのインデックス番号
        /// </summary>
        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set { _selectedIndex = value; }
        }

        /// <summary>
        /// リソースから
        /// 【DRC(Route length)】
        /// </summary>
        public override string Name
        {
            get { return LM.GetResource(LM.String.DRC_Route_Length); }
        }

        public override List<string> TargetElements
        {
            get { return TargetElements_static; }
        }
        public static List<string> TargetElements_static
        {
            get
            {
                return new List<string>
                {
                   Renrano.Resources.String_Renrano_SystemSetting.String_43_EnableLength_value
                };
            }
        }


        /// <summary>
        /// Property name raised by the EnableDefaultLength setter.
        /// </summary>
        public const string EnableDefaultLengthProperty = "EnableDefaultLength";

        /// <summary>
        /// デフォルト長の有効・無効
        /// </summary>
        public bool EnableDefaultLength
        {
            // A null IsChecked counts as false.
            get { return ctlEnableLength.IsChecked.GetValueOrDefault(); }
            set
            {
                // False is applied by checking ctlDisableLength rather than clearing
                // ctlEnableLength.
                if (value)
                    ctlEnableLength.IsChecked = true;
                else
                    ctlDisableLength.IsChecked = true;
                OnPropertyChanged(EnableDefaultLengthProperty);
            }
        }
        #endregion -プロパティ

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RouteLengthSettingPanel(Interface.Manager.IPCBDataCore pcb, NetClassRuleCommonViewModel view) : base(pcb)
        {
            InitializeComponent();
            // This rule object in the PCB environment is what DoOK overwrites.
            _mod = pcb.Environment.DesignRule.RouteLength;
            // Both properties get the same object, so the base class's area columns and this panel
            // work on one view model.
            NetClassViewModel = ViewModel = view as RouteLengthViewModel;
            Initialize();
            // Listeners are added after Initialize, so the setup of ctlEditSetting raises nothing
            // through this panel.
            AddEventlisner();

            // XAML bindings resolve against the panel itself, which reaches the view model through
            // ViewModel.
            DataContext = this;
        }
        #endregion

        #region 生成したコントロールの設定
        /// <summary>
        /// コントロールの設定
        /// </summary>
        private void Initialize()
        {
            ctlEditSetting.Initalize(ViewModel);
        }

        /// <summary>
        /// イベントの登録
        /// </summary>
        private void AddEventlisner()
        {

            //プロパティ新値が変更されたら作られる通知
            ctlEditSetting.PropertyChanged += ctlEditNetClass_PropertyChanged;
            ViewModel.PropertyChanged += ViewModel_PropertyChanged;

            ctlEnableLength.Click += ctlEnableLength_Click;
            // Both controls share one handler, so a click on either raises EnableDefaultLength.
            ctlDisableLength.Click += ctlEnableLength_Click;
        }
        #region クリックに対するイベント
        private void ctlEnableLength_Click(object sender, RoutedEventArgs e)
        {
            OnPropertyChanged(nameof(EnableDefaultLength));
        }
        #endregion

        #region プロパティ変更に対するイベント
        private void ctlEditNetClass_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // SelectedLayerNo changes stop here, and every other name from the edit control is
            // raised again by this panel.
            if (e.PropertyName == "SelectedLayerNo") return;
            OnPropertyChanged(e.PropertyName);
        }
        private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(ViewModel.EnableLengthCheck):
                    // Toggling the length check writes all current values into the target setting
                    // at once.
                    FixToSetting();
                    break;

                case nameof(ViewModel.Assigns):
                    // New assigns reload the values from the target setting into the controls and
                    // view model.
                    ReadFromSetting();
                    break;

                // Classes and Settings changes are neither passed on nor synced.
                case nameof(ViewModel.Classes):
                case nameof(ViewModel.Settings):
                    break;

                default:
                    OnPropertyChanged(e.PropertyName);
                    break;
            }
        }
        #endregion

        #endregion

        #region 変数セット
        #region 設定からプロパティセット
        /// <summary>
        /// 設定からプロパティセット
        /// </summary>
        private void FixToSetting()
        {
            // With no target class selected there is nowhere to store the values, so nothing
            // happens.
            if (ViewModel.TargetClass != null)
            {
                RouteLengthSetting setting = ViewModel.TargetClass as RouteLengthSetting;
                setting.EnableLengthCheck = ViewModel.EnableLengthCheck;
                // The default-length flag comes from the two controls, not from the view model.
                setting.EnableDefaultLength = EnableDefaultLength;
                setting.DefaultLength = ViewModel.DefaultLength;
                setting.Tolerance = ViewModel.Tolerance;
            }
        }
        #endregion

        #region プロパティから変数セット
        /// <summary>
        /// プロパティから変数セット
        /// </summary>
        private void ReadFromSetting()
        {
            if (ViewModel.TargetClass == null) return;
            var setting = ViewModel.TargetClass as RouteLengthSetting;
            // The values are set inside the section returned by
            // CreateSection_NoneRaisePropertyChanged, which is disposed once they are all
            // assigned.
            using (CreateSection_NoneRaisePropertyChanged())
            {
                EnableDefaultLength = setting.EnableDefaultLength;
                ViewModel.EnableLengthCheck = setting.EnableLengthCheck;
                ViewModel.DefaultLength = setting.DefaultLength;
                ViewModel.Tolerance = setting.Tolerance;
            }
        }
        #endregion
        #endregion

        #region 名前セット
        public void SetNetName(string netName)
        {
            // Switches to the tab at index 2 and selects the setting the view model returns for
            // this net.
            ctlTab.SelectedIndex = 2;
            ctlEditSetting.ctlSettingList.SelectedItem = ViewModel.GetSetting(netName);
        }
        #endregion

        #region OK時にプロパティ変数セット
        /// <summary>
        /// OK時にプロパティ変数セット
        /// </summary>
        public override bool DoOK()
        {
            // Runs first, so edits to the current target reach its setting before Settings is
            // copied below.
            FixToSetting();

            //_modのAssignの中身を事前に消しておく。
            _mod.Assign.Clear();

            //ViewModelのAssignsを_modのAssignの中に入れ込む。
            _mod.Assign.AddRange(ViewModel.Assigns);

            //_modのClassの中身を事前に消しておく。
            _mod.Class.Clear();

            //ViewModelのClassesを_modのClassesの中に入れ込む。
            _mod.Class.AddRange(ViewModel.Classes);

            //_modのSettingの中身を事前に消しておく。
            _mod.Setting.Clear();
            // Each setting is added to the rule through an as cast to RouteLengthSetting.
            foreach (var item in ViewModel.Settings)
                _mod.Setting.Add(item as RouteLengthSetting);
            // The result comes from the base SaveDefault, which returns true.
            return SaveDefault();
        }

        #endregion

    }
}
