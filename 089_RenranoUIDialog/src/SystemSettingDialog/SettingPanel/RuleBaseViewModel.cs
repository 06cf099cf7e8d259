/*
 * Serves as the base for a settings panel's rule view model, raising PropertyChanged for the unit,
 * the edited rule setting, the selected layer number and the IsLimited flag. The TargetClass and
 * SelecedLayerNo setters raise a Before notification while the getter still returns the old value,
 * then store the new value and raise the normal notification. FixSetting raises only a
 * notification. Setters do nothing when the value is unchanged.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Renrano.Data.PCB;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog.SystemSettingDialog.SettingPanel
{
    public class RuleBaseViewModel : INotifyPropertyChanged
    {
        public const string CurrentUnitProperty = "CurrentUnit";
        private string _currentUnit;

        public const string BeforeTargetClassProperty = "BeforeTargetClass";

        public const string TargetClassProperty = "TargetClass";
        private AbstractRuleSetting _targetClass;

        public const string BeforeSelecedLayerNoProperty = "BeforeSelecedLayerNo";

        public const string SelecedLayerNoProperty = "SelecedLayerNo";
        /// <summary>
        /// -1 is both the initial value and the value written whenever TargetClass changes.
        /// </summary>
        private int _selecedLayerNo = -1;

        public const string FixSelectedLayerNoProperty = "FixSelectedLayerNo";

        public const string IsLimitedProperty = "IsLimited";
        private bool _isLimited;

        public RuleBaseViewModel(PCBEnvironment env, AbstractRule rule)
        {
            CurrentUnit = env.Unit;
            // Derived from ApplicationRole.IsCommunity() once at construction; later changes come
            // only through the setter.
            IsLimited = ApplicationRole.IsCommunity();
        }

        public string CurrentUnit
        {
            get { return _currentUnit; }
            set { if (value != _currentUnit) { _currentUnit = value; OnPropertyChanged(CurrentUnitProperty); } }
        }

        public AbstractRuleSetting TargetClass
        {
            get { return _targetClass; }
            set
            {
                // The comparison uses !=, which for AbstractRuleSetting is reference equality
                // unless that type overloads the operator.
                if (value != _targetClass)
                {
                    OnPropertyChanged(BeforeTargetClassProperty);
                    // The name of this notification comes from a string table lookup, not from one
                    // of the constants above.
                    OnPropertyChanged(StringTable.GetString(150515));

                    // The selection is reset by writing the field directly; SelecedLayerNo is
                    // raised after TargetClass.
                    _targetClass = value;
                    _selecedLayerNo = -1;

                    OnPropertyChanged(TargetClassProperty);
                    // BeforeSelecedLayerNo is not raised on this path, so listeners see only the
                    // new -1 selection.
                    OnPropertyChanged(SelecedLayerNoProperty);
                }
            }
        }

        public int SelecedLayerNo
        {
            get { return _selecedLayerNo; }
            set
            {
                if (value != _selecedLayerNo)
                {
                    // Listeners receive this while SelecedLayerNo still returns the previous
                    // number.
                    OnPropertyChanged(BeforeSelecedLayerNoProperty);

                    _selecedLayerNo = value;

                    OnPropertyChanged(SelecedLayerNoProperty);
                }
            }
        }

        /// <summary>
        /// Stores nothing; it only raises FixSelectedLayerNo for listeners.
        /// </summary>
        public void FixSetting()
        {
            OnPropertyChanged(FixSelectedLayerNoProperty);
        }

        public bool IsLimited
        {
            get { return _isLimited; }
            set
            {
                if (value != _isLimited)
                {
                    _isLimited = value;
                    OnPropertyChanged(IsLimitedProperty);
                }
            }
        }

        /// <summary>
        /// Plain storage with no change notification; it stays null until a caller sets it.
        /// </summary>
        private Collection<AbstractRuleSetting> _tempSettings;
        public Collection<AbstractRuleSetting> TempSettings
        {
            get { return _tempSettings; }
            set { _tempSettings = value; }
        }

        #region プロパティ変更通知処理
        /// <summary>プロパティ変更イベント</summary>
        private PropertyChangedEventHandler _propertyChanged;

        /// <summary>プロパティ変更イベント</summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        /// <summary>
        /// プロパティ変更通知処理
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // The delegate field is read once by the null-conditional call, so with no subscribers
            // this does nothing.
            _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
