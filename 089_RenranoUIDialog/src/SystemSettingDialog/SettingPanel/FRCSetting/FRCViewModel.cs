/*
 * Holds the editable state of FRC check settings for a settings panel. FRCViewModel creates one
 * FRCNodeViewModel per check type, and each node reads its enabled flag and error level from the
 * owner panel's environment. Edits change only the node, which notifies both itself and the owner
 * panel; SetEditValue later writes a node's values back into an environment. The owner's runtime
 * type name serves as a key, both for grouping and for releasing QuickCheckBox state.
 */
using Renrano.UI.Dialog.SystemSetting.SettingPanel;
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using Renrano.Data;
using Renrano.Type;

namespace Renrano.UI.Dialog.SystemSettingDialog.SettingPanel.FRCSetting
{
    /// <summary>
    /// FRCのDataContext.
    /// </summary>
    public class FRCViewModel : ViewModelBase
    {
        public const string SETTINGS_PROPERTY = "Settings";

        /// <summary>
        /// FRC.
        /// </summary>
        public FRCNodeViewModelCollection Settings
        {
            get { return _settings; }
            set
            {
                // Assigning an equal collection raises no notification.
                if (value.Equals(_settings)) { return; }
                _settings = value;
                OnPropertyChanged("Settings");
            }
        }
        private FRCNodeViewModelCollection _settings = new FRCNodeViewModelCollection();

        private AbstractFRCSettingPanel _owner;
        private string _key;

        public FRCViewModel(AbstractFRCSettingPanel owner, IEnumerable<FRCCheckType> accessesers)
        {
            _owner = owner;
            // The full runtime type name of the owner panel becomes the group name of every node
            // and the key passed to QuickCheckBox.Dispose.
            _key = owner.GetType().ToString();
            _refresh(accessesers);
        }

        public void Dispose()
        {
            // Releases whatever QuickCheckBox holds under this panel's key.
            QuickCheckBox.Dispose(_key);
        }


        /// <summary>
        /// Rebuilds the collection in the order the check types are given, reading current values
        /// from the owner's environment for each.
        /// </summary>
        private void _refresh(IEnumerable<FRCCheckType> accessesers)
        {
            _settings.Clear();
            foreach (var accesseser in accessesers) _settings.Add(new FRCNodeViewModel(_owner, _owner.GetEnvironment(), accesseser, _key));
            OnPropertyChanged(nameof(Settings));
        }
    }

    public class FRCNodeViewModelCollection : ViewModelCollectionBase<FRCNodeViewModel>
    {
        public FRCNodeViewModelCollection() : base()
        {
        }
    }

    /// <summary>
    /// One check type's row: display name, enabled flag, error level and group.
    /// </summary>
    public class FRCNodeViewModel : ViewModelBase
    {
        //-param
        /// <summary>
        /// 名前
        /// </summary>
        public string Name
        {
            // Computed from the check type on every read, with no change notification of its own.
            get { return _accesseser.GetViewText(); }
        }

        /// <summary>
        /// 有効無効フラグ
        /// </summary>
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                if (_isEnabled == value) return;
                _isEnabled = value;
                OnPropertyChanged(nameof(IsEnabled));

                // The owner panel is notified too, under the same property name, for every real
                // change.
                _owner.OnPropertyChanged(nameof(IsEnabled));
            }
        }
        private bool _isEnabled;

        /// <summary>
        /// エラーレベル
        /// </summary>
        public ErrorType ErrorType
        {
            get { return _errortype; }
            set
            {
                if (_errortype == value) return;
                _errortype = value;
                OnPropertyChanged(nameof(ErrorType));

                _owner.OnPropertyChanged(nameof(ErrorType));
            }
        }
        private ErrorType _errortype;

        /// <summary>
        /// 表示グループ
        /// </summary>
        public string GroupName
        {
            get { return _groupname; }
            set
            {
                if (value == _groupname) return;
                _groupname = value;
                OnPropertyChanged("GroupName");
            }
        }
        private string _groupname;
        //- end -param

        public FRCCheckType FRCCheckType
        {
            get { return _accesseser; }
        }

        protected FRCCheckType _accesseser;
        protected AbstractFRCSettingPanel _owner;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FRCNodeViewModel(AbstractFRCSettingPanel owner, ProjectEnvironmentFRC env, FRCCheckType accesseser, string key)
        {
            _owner = owner;

            _accesseser = accesseser;
            _isEnabled = env.GetFRCSetting(_accesseser).IsEnabled;
            _errortype = env.GetErrorType(_accesseser);

            _groupname = key;
        }

        /// <summary>
        /// 編集値の反映
        /// </summary>
        /// <param name="env"></param>
        public void SetEditValue(ProjectEnvironmentFRC env)
        {
            var setting = env.GetFRCSetting(_accesseser);
            // The error level is stored in the setting as its enum name string.
            setting.ErrorType = ErrorType.ToString();
            setting.IsEnabled = IsEnabled;
        }
    }
}
