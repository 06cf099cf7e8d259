/*
 * Backs the repeated-copy dialog by mirroring its fields into the active command mode's named
 * properties and reading the mode's state back. Origin type and the repeat flag are restored from
 * the mode at construction. A PropertyChanged handler on the view model itself writes them back on
 * each change, and edits to either origin pair push a point into the mode's Click property.
 * RefreshIsEnableOrigin re-reads the mode's multi-select flag and state and, in paste state,
 * copies the clicked point into the area origin. Cancel returns to selection when the
 * repeated-copy command is current and then closes the dialog.
 */
using System;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System.ComponentModel;
using CopyObjectRepeatedlyState = Renrano.Command.PCB.DetailCommandMode.CopyObjectRepeatedlyMode.CopyObjectRepeatedlyState;

namespace Renrano.UI.Dialog
{
    public class CopyObjectRepeatedlyViewModel : ObservableObject, IDisposable
    {
        #region Command

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(() =>
                {
                    // The select command runs only when the repeated-copy command is still
                    // current; the dialog closes in every case.
                    switch (_window.CommandManager.CurrentType.ToBitType())
                    {
                        case PCBDetailCmdExecuteType.BitType.COPY_OBJECT_REPEATEDLY:
                            _window.CommandManager.Commands.Select.Exucecute();
                            break;
                    }

                    _messenger.Send(new MessageBase(this, ModalDialog.CloseModalDialog));
                }));
            }
        }

        private RelayCommand _singleApplyCommand;
        public RelayCommand SingleApplyCommand
        {
            get
            {
                return _singleApplyCommand ?? (_singleApplyCommand = new RelayCommand(() =>
                {
                    // Both apply commands hand a coordinate pair to the mode's SetCopyOrigin
                    // command; this one uses the single-point pair, and AreaApplyCommand uses the
                    // area pair.
                    _window.CommandManager.Commands.SetCopyOrigin.Exucecute(SingleOriginX, SingleOriginY);
                }));
            }
        }

        private RelayCommand _areaApplyCommand;
        public RelayCommand AreaApplyCommand
        {
            get
            {
                return _areaApplyCommand ?? (_areaApplyCommand = new RelayCommand(() =>
                {
                    _window.CommandManager.Commands.SetCopyOrigin.Exucecute(AreaOriginX, AreaOriginY);
                }));
            }
        }

        #endregion

        #region
        public const string OriginTypePropertyName = nameof(CopyObjectRepeatedlyViewModel.OriginType);

        private CopyOriginType _originType = CopyOriginType.Summit;
        public CopyOriginType OriginType
        {
            get { return _originType; }
            set
            {
                this.Set(OriginTypePropertyName, ref _originType, value);
            }
        }

        public const string IsRepeatedlyPropertyName = nameof(CopyObjectRepeatedlyViewModel.IsRepeatedly);

        private bool _isRepeatedly = true;
        public bool IsRepeatedly
        {
            get { return _isRepeatedly; }
            set
            {
                this.Set(IsRepeatedlyPropertyName, ref _isRepeatedly, value);
            }
        }

        public const string SingleOriginXPropertyName = nameof(CopyObjectRepeatedlyViewModel.SingleOriginX);

        private long _singleOriginX = 0;
        public long SingleOriginX
        {
            get { return _singleOriginX; }
            set { Set(() => SingleOriginX, ref _singleOriginX, value); }
        }

        public const string SingleOriginYPropertyName = nameof(CopyObjectRepeatedlyViewModel.SingleOriginY);

        private long _singleOriginY = 0;
        public long SingleOriginY
        {
            get { return _singleOriginY; }
            set { Set(() => SingleOriginY, ref _singleOriginY, value); }
        }
        
        public const string AreaOriginXPropertyName = nameof(CopyObjectRepeatedlyViewModel.AreaOriginX);

        private long _areaOriginX = 0;
        public long AreaOriginX
        {
            get { return _areaOriginX; }
            set { Set(() => AreaOriginX, ref _areaOriginX, value); }
        }

        public const string AreaOriginYPropertyName = nameof(CopyObjectRepeatedlyViewModel.AreaOriginY);

        private long _areaOriginY = 0;
        public long AreaOriginY
        {
            get { return _areaOriginY; }
            set { Set(() => AreaOriginY, ref _areaOriginY, value); }
        }

        public const string CurrentUnitPropertyName = nameof(CopyObjectRepeatedlyViewModel.CurrentUnit);

        private string _currentUnit = string.Empty;

        public string CurrentUnit
        {
            get { return _currentUnit; }
            set
            {
                this.Set(CurrentUnitPropertyName, ref _currentUnit, value);
            }
        }

        public const string EnableAreaSelectPropertyName = nameof(CopyObjectRepeatedlyViewModel.EnableAreaSelect);

        private bool _enableAreaSelect = false;

        public bool EnableAreaSelect
        {
            get { return _enableAreaSelect; }
            set
            {
                this.Set(EnableAreaSelectPropertyName, ref _enableAreaSelect, value);
            }
        }

        public const string EnableApplyPropertyName = nameof(CopyObjectRepeatedlyViewModel.EnableApply);

        /// <summary>
        /// Set from the mode's state at load and on each RefreshIsEnableOrigin call, not from the
        /// dialog's own inputs.
        /// </summary>
        private bool _enableApply = false;

        public bool EnableApply
        {
            get { return _enableApply; }
            set
            {
                this.Set(EnableApplyPropertyName, ref _enableApply, value);
            }
        }

        #endregion

        /// <summary>
        /// Named window but typed as the PCB data core; every mode read and write goes through its
        /// CommandManager.
        /// </summary>
        private IPCBDataCore _window;
        private Messenger _messenger;

        public CopyObjectRepeatedlyViewModel(IPCBDataCore window, Messenger messenger)
        {
            _messenger = messenger;
            _window = window;
            // Subscribed before _load_setting, so values restored there also pass through
            // _vm_PropertyChanged.
            PropertyChanged += _vm_PropertyChanged;

            _load_setting();
        }

        public void RefreshIsEnableOrigin()
        {
            EnableAreaSelect = _is_select_area();

            EnableApply = _is_enable_origin();

            var clickCoordinates = _click_coordinates();

            // The clicked point is copied only in paste state with multi-select on. Setting
            // AreaOriginX and AreaOriginY then sends the point back to the mode's Click property
            // through the change handler.
            if(clickCoordinates.HasValue && _is_paste_mode() && EnableAreaSelect)
            {
                AreaOriginX = clickCoordinates.Value.X;
                AreaOriginY = clickCoordinates.Value.Y;
            }
        }

        private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var propertyName = e.PropertyName;

            switch (propertyName)
            {
                case OriginTypePropertyName:
                    // Stored under the enum type's name rather than OriginTypePropertyName;
                    // _load_setting reads the same key.
                    _window.CommandManager.SetPropertyValueOfMode(nameof(CopyOriginType), OriginType);
                    break;

                case IsRepeatedlyPropertyName:
                    _window.CommandManager.SetPropertyValueOfMode(IsRepeatedlyPropertyName, IsRepeatedly);
                    break;

                case AreaOriginXPropertyName:
                case AreaOriginYPropertyName:
                case SingleOriginXPropertyName:
                case SingleOriginYPropertyName:
                
                    // The pair sent follows the multi-select flag, not the property that changed.
                    // With multi-select on, editing SingleOriginX to 500 still sends (AreaOriginX,
                    // AreaOriginY).
                    PointL position;

                    if (_is_select_area())
                    {
                        position = new System.Drawing.PointL(AreaOriginX, AreaOriginY);
                    }
                    else
                    {
                        position = new System.Drawing.PointL(SingleOriginX, SingleOriginY);
                    }

                    _window.CommandManager.SetPropertyValueOfMode(Renrano.Command.PCB.ModePropertyName.Click, position);
                    break;
            }
        }

        private void _load_setting()
        {
            // A value that is absent or of another type leaves the field defaults, Summit and
            // true.
            if (_window.CommandManager.GetPropertyValueOfMode(nameof(CopyOriginType)) is CopyOriginType lastSelectedCopyOriginType)
            {
                OriginType = lastSelectedCopyOriginType;
            }

            if (_window.CommandManager.GetPropertyValueOfMode(IsRepeatedlyPropertyName) is bool lastSelectedIsRepeatedly)
            {
                IsRepeatedly = lastSelectedIsRepeatedly;
            }

            // Read once here. CurrentUnit has no case in _vm_PropertyChanged, so it is never
            // written to the mode.
            CurrentUnit = _window.Environment.Unit;

            _window.CommandManager.GetPropertyValueOfMode(Renrano.Command.PCB.ModePropertyName.Click);

            EnableApply = _is_enable_origin();
        }

        private bool _is_enable_origin()
        {
            // True only while the mode reports the select-origin state; a missing value or one of
            // another type gives false.
            return _window.CommandManager.GetPropertyValueOfMode(Renrano.Command.PCB.ModePropertyName.State) is CopyObjectRepeatedlyState state && state == CopyObjectRepeatedlyState.CopyObjectRepeatedlyStateSelectOrigin;
        }

        private bool _is_paste_mode()
        {
            return _window.CommandManager.GetPropertyValueOfMode(Renrano.Command.PCB.ModePropertyName.State) is CopyObjectRepeatedlyState state && state == CopyObjectRepeatedlyState.CopyObjectRepeatedlyStatePaste;
        }

        private bool _is_select_area()
        {
            // A missing or non-bool MultiSelect value counts as off.
            if (_window.CommandManager.GetPropertyValueOfMode(Renrano.Command.PCB.ModePropertyName.MultiSelect) is bool state)
            {
                return state;
            }

            return false;
        }

        private PointL? _click_coordinates()
        {
            // The as cast yields null when the Click value is absent or not a PointL.
            return _window.CommandManager.GetPropertyValueOfMode(Renrano.Command.PCB.ModePropertyName.Click) as PointL?;
        }

        /// <summary>
        /// Implemented explicitly, so callers must go through an IDisposable reference. It removes
        /// the self-subscription added in the constructor.
        /// </summary>
        void IDisposable.Dispose()
        {
            PropertyChanged -= _vm_PropertyChanged;
        }
    }
}
