/*
 * Represents one row of the SOLDAFEN check settings, holding an enabled flag and an error type for
 * one RCNameType key. The constructor reads the flag from GetSOLDAFENSetting and the error type
 * from GetSOLDAFENInconsistSetting, writing fields directly so nothing is notified. SetEditValue
 * assigns both values onto the object that GetSOLDAFENSetting returns, and GetValue reloads them
 * from it through the properties. Each change to IsEnabled or ErrorType also notifies the owning
 * panel.
 */
using Prism.Commands;
using Renrano.Data;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Color = System.Windows.Media.Color;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.RCSetting
{
    public class SOLDAFENNodeViewModel : ViewModelBase
    {
        protected RCNameType _accesseser;

        protected AbstractSOLDAFENSettingPanel _owner;

        public const string NameProperty = "Name";
        public string Name { get { return _accesseser.GetViewText(); } set { } }

        public bool _isEnabled;

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                if (_isEnabled == value) return;
                _isEnabled = value;
                OnPropertyChanged();
                // The owner is notified as well, so panel listeners see edits to any row.
                _owner.OnPropertyChanged();
            }
        }

        public ErrorType _errorType;

        public ErrorType ErrorType
        {
            get { return _errorType; }
            set
            {
                if (_errorType == value) return;
                _errorType = value;
                OnPropertyChanged();
                _owner.OnPropertyChanged();
            }
        }


        public string _GroupName;

        public string GroupName
        {
            get { return _GroupName; }
            set
            {
                if (value == _GroupName) return;
                _GroupName = value;
                OnPropertyChanged();
            }
        }

        public RCNameType RCNameType
        {
            get { return _accesseser; }
        }

        public SOLDAFENNodeViewModel(AbstractSOLDAFENSettingPanel owner, ProjectEnvironmentSOLDAFEN env, RCNameType accesseser, string key)
        {
            _owner = owner;
            _accesseser = accesseser;

            _isEnabled = env.GetSOLDAFENSetting(_accesseser).IsEnabled;
            // The initial error type comes from a separate getter, whereas GetValue converts the
            // string on GetSOLDAFENSetting's result with ToErrorType.
            _errorType = env.GetSOLDAFENInconsistSetting(_accesseser);
            _GroupName = key;
        }

        public void SetEditValue(ProjectEnvironmentSOLDAFEN env)
        {
            // Values are assigned onto the returned setting object, and no setter on env is
            // called.
            var setting = env.GetSOLDAFENSetting(_accesseser);

            setting.ErrorType = ErrorType.ToString();
            setting.IsEnabled = IsEnabled;
        }

        public void GetValue(ProjectEnvironmentSOLDAFEN env)
        {
            var setting = env.GetSOLDAFENSetting(_accesseser);
            {
                // The stored string is converted back to an ErrorType; assigning through the
                // property notifies the row and the owner only if the value changed.
                ErrorType = setting.ErrorType.ToErrorType();
            }
            IsEnabled = setting.IsEnabled;
        }
    }
}
