/*
 * Base WPF panel for one group of SOLDAFEN check settings. A subclass supplies the rule kinds
 * through RCNameTypes, and the panel shows their settings through a lazily built
 * SOLDAFENViewModel, an icon for the selected kind, and one target element key per kind. Hovering
 * a list item selects it, and the selection change swaps the icon. A mouse press stamps the
 * dialog's current SelectedErrorType onto that node. Edits stay in the view model until DoOK or
 * DoUpdateProjectEnv copies each setting into a SOLDAFEN environment, and Dispose detaches the
 * selection handler added in the constructor and disposes the view model.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Collections.ObjectModel;
using System.Reactive.Disposables;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Renrano.UI.Dialog.SystemSetting.SettingPanel.RCSetting;
using Renrano.Data;
using Renrano.Type;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Window;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// AbstractSOLDAFENSettingPanelの相互作用ロジック
    /// </summary>
    public abstract partial class AbstractSOLDAFENSettingPanel : AbstractSettingPanel, IDisposable
    {
        IRenranoWindow _window;

        internal ProjectEnvironment projectEnvironment;

        protected abstract ObservableCollection<RCNameType> RCNameTypes { get;  }
        public const string TargetElements_format = "SOLDAFEN.{0}";

        SOLDAFENViewModel viewModel;

        public AbstractSOLDAFENSettingPanel(IRenranoWindow window, ProjectEnvironment config)
        {
            InitializeComponent();
            this._window = window;
            this.projectEnvironment = config;

            // RCNameTypes must hold at least one kind here, because First() throws on an empty
            // collection. The subclass property is read during base construction, so it cannot
            // depend on state the subclass constructor sets later.
            ViewIcon(RCNameTypes.First());

            ctlList.SelectionChanged += ctlList_SelectionChanged;
            DataContext = this;
            //Desctructorで解除する
        }

        /// <summary>
        /// リストの選択を変更
        /// </summary>
        void ctlList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SOLDAFENNodeViewModel newRCNameType = ctlList.SelectedItem as SOLDAFENNodeViewModel;
            if (newRCNameType != null)
            {
                ViewIcon(newRCNameType.RCNameType);
            }
        }

        /// <summary>
        /// Hovering selects the item, which raises SelectionChanged and so moves the icon to the
        /// hovered kind.
        /// </summary>
        private void item_MouseEnter(object sender, MouseEventArgs e)
        {
            (sender as ListViewItem).IsSelected = true;
        }
        /// <summary>
        /// Assigns DialogConfig.SelectedErrorType to the pressed node, then raises a change for
        /// ViewModel so bindings re-read it.
        /// </summary>
        private void item_MouseDown(object sender, MouseButtonEventArgs e)
        {
            ((sender as ContentControl).DataContext as SOLDAFENNodeViewModel).ErrorType = DialogConfig.SelectedErrorType;
            OnPropertyChanged("ViewModel");
        }

        #region プロパティ
        /// <summary>
        /// ヘッダーの文字列取得
        /// </summary>
        public string HeaderText
        {
            get
            {
                return LM.GetResource(LM.String.Dialog_SystemConfigDialog_SOLDAFEN) + " : " + Name;
            }
        }

        /// <summary>
        /// 表示対象の設定内容
        /// </summary>
        public SOLDAFENViewModel ViewModel
        {
            get
            {
                // Built on first access and kept afterwards; ReadDefault only re-notifies and does
                // not replace this instance.
                if (viewModel == null)
                {
                    viewModel = new SOLDAFENViewModel(this, RCNameTypes);
                }
                return viewModel;
            }
        }

        /// <summary>
        /// システム設定ダイアログのパネルの状態の設定にアクセスします
        /// </summary>
        public SystemSettingDialogConfig DialogConfig { get { return AbstractConfig.SystemSettingDialogConfig; } }


        #endregion


        #region IDestroyable メンバ
        /// <summary>
        /// 対応するオブジェクトの種類を取得
        /// </summary>
        public override List<string> TargetElements
        {
            get
            {
                List<string> list = new List<string>();
                foreach (var type in RCNameTypes)
                {
                    // One entry per rule kind, e.g. a kind named Pin gives "SOLDAFEN.Pin".
                    list.Add(string.Format(TargetElements_format, type.ToString()));
                }
                return list;
            }
        }
        #endregion

        private void ViewIcon(RCNameType type)
        {
            ctlIcon.Content = Application.Current.TryFindResource(Renrano.Utility.Extension.RCNameType_.GetIconKey(type));
        }
        #region Funcs

        private void FixEditValue(ProjectEnvironmentSOLDAFEN targetEnv)
        {
            foreach (var item in ViewModel.Settings)
            {
                item.SetEditValue(targetEnv);
            }
        }
        #endregion

        #region columnheader_click
        private void ColumnHeader_Click(object sender, RoutedEventArgs e)
        {
            // Toggles all rows as a group: if any setting is disabled, every one becomes enabled,
            // otherwise all become disabled. With three rows and one disabled, all three end
            // enabled, and a second click disables all. With no settings nothing changes.
            bool nowUncheck = false;

            foreach (var item in ViewModel.Settings)
            {
                if (!item.IsEnabled)
                {
                    nowUncheck = true;
                }
            }

            foreach (var item in ViewModel.Settings)
            {
                item.IsEnabled = nowUncheck;
            }
        }
        #endregion


        #region SettingPanel
        public override bool SaveDefault()
        {
            return true;
        }

        public override bool ReadDefault()
        {
            OnPropertyChanged("ViewModel");
            return true;
        }

        public override bool DoOK()
        {
            // Copies each setting's edited value into the panel's own project environment;
            // DoUpdateProjectEnv does the same for an environment the caller passes in.
            FixEditValue(projectEnvironment.SOLDAFEN);
            return true;
        }

        public override bool DoUpdateProjectEnv(ProjectEnvironment env)
        {
            FixEditValue(env.SOLDAFEN);
            return true;
        }

        public override ExtensionType FileExtension => ExtensionType.config; // 書けないが意味はあるはずなのでnullにしないでおく
        #endregion

        #region destructor
        public void Dispose()
        {
            ctlList.SelectionChanged -= ctlList_SelectionChanged;

            ViewModel.Dispose();
        }
        #endregion
    }
}
