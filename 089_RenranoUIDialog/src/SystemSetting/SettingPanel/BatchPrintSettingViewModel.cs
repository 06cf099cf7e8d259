/*
 * View model for the batch print settings panel, exposing settings, selection, copied entries and
 * a limit flag to WPF bindings through INotifyPropertyChanged. The constructor stores the result
 * of Clone on the settings passed in, not the caller's object, and sets the limit flag from the
 * application role. Every property setter raises PropertyChanged through OnPropertyChanged only
 * when the new value differs. The command properties are never assigned here, so they stay null
 * until set from outside.
 */
using Renrano.Data;
using Renrano.Utility;
using System.Collections.Generic;
using System.Windows.Input;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// 一括印刷設定のViewModelClass
    /// </summary>
    public class BatchPrintSettingViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        #region コマンド
        /// <summary>
        /// 追加コマンド
        /// </summary>
        public RoutedCommand AddCommand { get; set; }

        /// <summary>
        /// 削除コマンド
        /// </summary>
        public RoutedCommand DeleteCommand { get; set; }

        /// <summary>
        /// 編集コマンド
        /// </summary>
        public RoutedCommand EditCommand { get; set; }

        /// <summary>
        /// 設定の追加コマンド
        /// </summary>
        public RoutedUICommand AddSettingCommand { get; set; }

        /// <summary>
        /// 設定の削除コマンド
        /// </summary>
        public RoutedUICommand DeleteSettingCommand { get; set; }

        /// <summary>
        /// 設定の名前変更コマンド
        /// </summary>
        public RoutedUICommand RenameSettingCommand { get; set; }

        /// <summary>
        /// 設定のコピーコマンド
        /// </summary>
        public RoutedUICommand CopySettingCommand { get; set; }

        /// <summary>
        /// 設定のペーストコマンド
        /// </summary>
        public RoutedUICommand PasteSettingCommand { get; set; }

        /// <summary>
        /// 設定の上移動コマンド
        /// </summary>
        public RoutedUICommand MoveUpSettingCommand { get; set; }

        /// <summary>
        /// 設定の下移動コマンド
        /// </summary>
        public RoutedUICommand MoveDownSettingCommand { get; set; }
        #endregion
        /// <summary>
        /// 一括印刷設定を取得・更新するプロパティ
        /// </summary>
        public const string BatchPrintSettingsProperty = nameof(BatchPrintSettings);

        /// <summary>
        /// 一括印刷設定を取得・更新するプロパティ
        /// </summary>
        BatchPrintSettings _BatchPrintSettings;
        /// <summary>
        /// Holds the object produced by Clone in the constructor, so panel edits act on that object
        /// rather than on the instance the caller passed in.
        /// </summary>
        public BatchPrintSettings BatchPrintSettings
        {
            get
            {
                return this._BatchPrintSettings;
            }

            set
            {
                // Compared with !=, so assigning the same instance again raises no notification
                // and bound views are not refreshed.
                if (value != this._BatchPrintSettings)
                {
                    this._BatchPrintSettings = value;
                    this.OnPropertyChanged(BatchPrintSettingsProperty);
                }
            }
        }

        /// <summary>
        /// 選択中の設定を取得・更新するプロパティ
        /// </summary>
        public const string TargetSettingProperty = nameof(TargetSetting);

        /// <summary>
        /// 対象の設定を取得・更新するプロパティ
        /// </summary>
        BatchPrintSetting _TargetSetting;
        /// <summary>
        /// The setting currently being acted on; it starts null and nothing in this class keeps it
        /// pointing at an entry in BatchPrintSettings.
        /// </summary>
        public BatchPrintSetting TargetSetting
        {
            get
            {
                return this._TargetSetting;
            }

            set
            {
                if (value != this._TargetSetting)
                {
                    this._TargetSetting = value;
                    this.OnPropertyChanged(TargetSettingProperty);
                }
            }
        }

        /// <summary>
        /// コピーした設定を取得・更新するプロパティ
        /// </summary>
        public const string CopySettingsProperty = nameof(CopySettings);

        /// <summary>
        /// コピーした設定を取得・更新するプロパティ
        /// </summary>
        List<BatchPrintSetting> _CopySettings;
        /// <summary>
        /// The getter creates an empty list on first read, so readers get a list rather than null.
        /// </summary>
        public List<BatchPrintSetting> CopySettings
        {
            get
            {
                // If null was assigned through the setter, the next read replaces it with a new
                // empty list without raising PropertyChanged.
                if (this._CopySettings == null)
                {
                    this._CopySettings = new List<BatchPrintSetting>();
                }

                return this._CopySettings;
            }

            set
            {
                if (value != this._CopySettings)
                {
                    this._CopySettings = value;
                    this.OnPropertyChanged(CopySettingsProperty);
                }
            }
        }

        /// <summary>
        /// コピー数が制限されているかを取得・更新するプロパティ
        /// </summary>
        public const string IsLimitedProperty = nameof(IsLimited);

        /// <summary>
        /// コピー数が制限されているかを取得・更新するプロパティ
        /// </summary>
        bool _IsLimited;
        /// <summary>
        /// Notification passes nameof(IsLimited) directly; this is the same string as
        /// IsLimitedProperty, so listeners comparing against the constant still match.
        /// </summary>
        public bool IsLimited
        {
            get
            {
                return this._IsLimited;
            }

            set
            {
                if (value != this._IsLimited)
                {
                    this._IsLimited = value;
                    this.OnPropertyChanged(nameof(IsLimited));
                }
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BatchPrintSettingViewModel(BatchPrintSettings setting)
        {
            // Setting the property here raises PropertyChanged before the object is returned, so
            // no subscriber can receive this first notification.
            this.BatchPrintSettings = setting.Clone<BatchPrintSettings>();
            // Fixed at construction from the application role; only the setter can change it
            // afterwards.
            this.IsLimited = Renrano.Utility.Const.ApplicationRole.IsCommunity();
        }

        #region PropertyChanged
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Protected and virtual, so a derived view model can react to or intercept each change
        /// notification.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The null-conditional call makes raising a change safe when no view has subscribed
            // yet.
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
