/*
 * Provides the view models for the rows of the rule-check settings panels, each tied to one
 * RCNameType key and its owning panel. A constructor copies the enabled flag, error type and, for
 * clearance and distance rows, a length from ProjectEnvironmentDRC into backing fields. Edits go
 * through properties that notify both the row and the owner. SetEditValue writes the row back to
 * the environment, and GetValue reloads it, raising notifications for every value that changed.
 * Clearance and distance rows look up a per-key setting, while library rows read the environment's
 * single EditLibrary setting.
 */
using Prism.Commands;
using Renrano.Data;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System.Collections.Generic;
using Color = System.Windows.Media.Color;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.RCSetting
{
    public abstract class AbstractDRCNodeViewModel : ViewModelBase
    {
        /// <summary>
        /// This is the rule key of the row; it gives the display name and selects the setting in
        /// the environment.
        /// </summary>
        protected RCNameType _accesseser;

        protected AbstractDRCSettingPanel _owner;

        public const string NameProperty = "Name";
        public string Name { get { return _accesseser.GetViewText(); } set { } }

        protected long _length;

        public long Length
        {
            get { return _length; }
            set
            {
                if (_length == value) return;
                _length = value;
                OnPropertyChanged();
                // Length, IsEnabled and ErrorType also notify the owning panel, so its listeners
                // hear of an edit to any row.
                _owner.OnPropertyChanged();
            }
        }

        public bool _isEnabled;

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                if (_isEnabled == value) return;
                _isEnabled = value;
                OnPropertyChanged();
                _owner.OnPropertyChanged();
            }
        }

        protected ErrorType _errorType;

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

        public const string UnitProperty = "Unit";
        private string _unit;

        public string Unit
        {
            get { return _unit; }
            set
            {
                // Unit and GroupName changes notify only this row, not the owner.
                if (value == _unit) return;
                _unit = value;
                this.OnPropertyChanged();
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

        /// <summary>
        /// The base class stores only the owner and the key, and subclasses read their initial
        /// values from env.
        /// </summary>
        public AbstractDRCNodeViewModel(AbstractDRCSettingPanel owner, ProjectEnvironmentDRC env, RCNameType accesseser)
        {
            _owner = owner;
            _accesseser = accesseser;
        }

        public abstract void SetEditValue(ProjectEnvironmentDRC env);

        public abstract void GetValue(ProjectEnvironmentDRC env);
    }

    public class DRCCrearanceNodeViewModel : AbstractDRCNodeViewModel
    {
        public DRCCrearanceNodeViewModel(AbstractDRCSettingPanel owner, ProjectEnvironmentDRC env, RCNameType accesseser, string key)
            : base(owner, env, accesseser)
        {
            var setting = env.GetDRCClearanceSetting(_accesseser);

            // The stored error type is mapped through ErrorType.Dictionary. The fields are set
            // directly, so neither the row nor the owner is notified during construction.
            _errorType = ErrorType.Dictionary[setting.ErrorType];
            _isEnabled = setting.IsEnabled;
            _length = setting.Clearance;
            _GroupName = key;
        }

        public override void SetEditValue(ProjectEnvironmentDRC env)
        {
            // All three edited values are handed to the environment in one call for this key.
            env.SetDRCClearanceSetting(_accesseser, IsEnabled, ErrorType, Length);
        }

        public override void GetValue(ProjectEnvironmentDRC env)
        {
            var setting = env.GetDRCClearanceSetting(_accesseser);
            {
                // These assign through the properties, so each changed value notifies the row and
                // the owner.
                ErrorType = ErrorType.Dictionary[setting.ErrorType];
                IsEnabled = setting.IsEnabled;
            }
            Length = setting.Clearance;
        }
    }

    public class DRCDistanceNodeViewModel : AbstractDRCNodeViewModel
    {
        public DRCDistanceNodeViewModel(AbstractDRCSettingPanel owner, ProjectEnvironmentDRC env, RCNameType accesseser, string key)
             : base(owner, env, accesseser)
        {
            // This is the same pattern as the clearance row, but it reads the distance setting,
            // and Distance fills Length.
            var setting = env.GetDRCDistanceSetting(_accesseser);

            _errorType = ErrorType.Dictionary[setting.ErrorType];
            _isEnabled = setting.IsEnabled;
            _length = setting.Distance;
            _GroupName = key;
        }

        public override void SetEditValue(ProjectEnvironmentDRC env)
        {
            env.SetDRCDistanceSetting(_accesseser, IsEnabled, ErrorType, Length);
        }

        public override void GetValue(ProjectEnvironmentDRC env)
        {
            var setting = env.GetDRCDistanceSetting(_accesseser);
            {
                ErrorType = ErrorType.Dictionary[setting.ErrorType];
                IsEnabled = setting.IsEnabled;
            }
            Length = setting.Distance;
        }
    }

    public class DRCLibraryNodeViewModel : AbstractDRCNodeViewModel
    {
        public DRCLibraryNodeViewModel(AbstractDRCSettingPanel owner, ProjectEnvironmentDRC env, RCNameType accesseser, string key)
            : base(owner, env, accesseser)
        {
            // The setting comes from EditLibrary and does not depend on the key. Length is never
            // set and stays 0.
            var setting = env.EditLibrary;

            _errorType = ErrorType.Dictionary[setting.ErrorType];
            _isEnabled = setting.IsEnabled;
            _GroupName = key;
        }

        public override void SetEditValue(ProjectEnvironmentDRC env)
        {
            // The error type is stored as its string form and read back through
            // ErrorType.Dictionary. This writes to the EditLibrary object rather than calling a
            // setter on env.
            env.EditLibrary.ErrorType = _errorType.ToString();
            env.EditLibrary.IsEnabled = _isEnabled;
        }
        public override void GetValue(ProjectEnvironmentDRC env)
        {
            var setting = env.EditLibrary;
            {
                ErrorType = ErrorType.Dictionary[setting.ErrorType];
            }
            IsEnabled = setting.IsEnabled;
        }
    }
}
