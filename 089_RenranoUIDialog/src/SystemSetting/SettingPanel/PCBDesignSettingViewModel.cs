/*
 * Holds an editable copy of a PCBDesignSetting for the design settings page. The constructor
 * copies each stored value into bindable properties through LoadSetting, the UI changes them, and
 * SaveSetting copies them back and refreshes the PCB core. Each property setter ignores a value
 * equal to the current one; otherwise it raises PropertyChanged and sends a MessageBase through
 * the shared Messenger. The copper outline choice is held as an index from 0 to 2 and converted to
 * and from CopperOutLineVisualType values at load and save. The edit type decides which setting
 * groups are shown, and the no-mount mark part lives in a separate child view model that is saved
 * alongside.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.UI.Dialog.SystemSetting.SettingPanel;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System.Windows;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// Derives from ObservableObject, whose OnPropertyChanged the setters call with the name
    /// constants below so that bindings refresh.
    /// </summary>
    public class PCBDesignSettingViewModel : ObservableObject
    {
        #region Property

        #region Magnify

        public const string VisibleNetColorPCBProperty = "VisibleNetColorPCB";
        private bool _visibleNetColorPCB;
        public bool VisibleNetColorPCB
        {
            get
            {
                return this._visibleNetColorPCB;
            }
            set
            {
                // The equality check keeps repeated assignments from raising PropertyChanged or
                // sending a dirty message, for example when LoadSetting writes a value the field
                // already holds. Every property below follows the same pattern.
                if (value == this._visibleNetColorPCB)
                {
                    return;
                }
                _visibleNetColorPCB = value;
                base.OnPropertyChanged(VisibleNetColorPCBProperty);
                // Sent after the change notification, so any messenger listener that reads the
                // property sees the new value already stored.
                this._send_dirty_message();
            }
        }

        public const string IsHideDynamicCopperOutlineProperty = "IsHideDynamicCopperOutline";
        private bool _isHideDynamicCopperOutline;
        public bool IsHideDynamicCopperOutline
        {
            get
            {
                return this._isHideDynamicCopperOutline;
            }
            set
            {
                if (value == this._isHideDynamicCopperOutline)
                {
                    return;
                }
                _isHideDynamicCopperOutline = value;
                base.OnPropertyChanged(IsHideDynamicCopperOutlineProperty);
                this._send_dirty_message();
            }
        }


        public const string IsAllObjectsOutlineProperty = "IsAllObjectsOutline";
        private bool _isAllObjectsOutline;
        public bool IsAllObjectsOutline
        {
            get
            {
                return this._isAllObjectsOutline;
            }
            set
            {
                if (value == this._isAllObjectsOutline)
                {
                    return;
                }
                _isAllObjectsOutline = value;
                base.OnPropertyChanged(IsAllObjectsOutlineProperty);
                this._send_dirty_message();
            }
        }


        public const string VisibleReferenceProperty = "VisibleReference";
        private bool _visibleReference;
        public bool VisibleReference
        {
            get
            {
                return this._visibleReference;
            }
            set
            {
                if (value == this._visibleReference)
                {
                    return;
                }
                _visibleReference = value;
                base.OnPropertyChanged(VisibleReferenceProperty);
                this._send_dirty_message();
            }
        }

        public const string IsHidePinNumberProperty = "IsHidePinNumber";
        private bool _isHidePinNumber;
        public bool IsHidePinNumber
        {
            get
            {
                return this._isHidePinNumber;
            }
            set
            {
                if (value == this._isHidePinNumber)
                {
                    return;
                }
                _isHidePinNumber = value;
                base.OnPropertyChanged(IsHidePinNumberProperty);
                this._send_dirty_message();
            }
        }


        public const string IsHidePadNetNameProperty = "IsHidePadNetName";
        private bool _isHidePadNetName;
        public bool IsHidePadNetName
        {
            get
            {
                return this._isHidePadNetName;
            }
            set
            {
                if (value == this._isHidePadNetName)
                {
                    return;
                }
                _isHidePadNetName = value;
                base.OnPropertyChanged(IsHidePadNetNameProperty);
                this._send_dirty_message();
            }
        }

        public const string IsHideViaNetNameProperty = "IsHideViaNetName";
        private bool _isHideViaNetName;
        public bool IsHideViaNetName
        {
            get
            {
                return this._isHideViaNetName;
            }
            set
            {
                if (value == this._isHideViaNetName)
                {
                    return;
                }
                _isHideViaNetName = value;
                base.OnPropertyChanged(IsHideViaNetNameProperty);
                this._send_dirty_message();
            }
        }

        public const string IsHideRouteNetNameProperty = "IsHideRouteNetName";
        private bool _isHideRouteNetName;
        public bool IsHideRouteNetName
        {
            get
            {
                return this._isHideRouteNetName;
            }
            set
            {
                if (value == this._isHideRouteNetName)
                {
                    return;
                }
                _isHideRouteNetName = value;
                base.OnPropertyChanged(IsHideRouteNetNameProperty);
                this._send_dirty_message();
            }
        }

        public const string IsHidePinLayerProperty = "IsHidePinLayer";
        private bool _isHidePinLayer;
        public bool IsHidePinLayer
        {
            get
            {
                return this._isHidePinLayer;
            }
            set
            {
                if (value == this._isHidePinLayer)
                {
                    return;
                }
                _isHidePinLayer = value;
                base.OnPropertyChanged(IsHidePinLayerProperty);
                this._send_dirty_message();
            }
        }
        public const string IsHideReferenceProperty = "IsHideReference";
        private bool _isHideReference;
        public bool IsHideReference
        {
            get
            {
                return this._isHideReference;
            }
            set
            {
                if (value == this._isHideReference)
                {
                    return;
                }
                _isHideReference = value;
                base.OnPropertyChanged(IsHideReferenceProperty);
                this._send_dirty_message();
            }
        }
        public const string IsHideAssemblyHeightProperty = "IsHideAssemblyHeight";
        private bool _isHideAssemblyHeight;
        public bool IsHideAssemblyHeight
        {
            get
            {
                return this._isHideAssemblyHeight;
            }
            set
            {
                if (value == this._isHideAssemblyHeight)
                {
                    return;
                }
                _isHideAssemblyHeight = value;
                base.OnPropertyChanged(IsHideAssemblyHeightProperty);
                this._send_dirty_message();
            }
        }
        public const string IsHideHeightLimitProperty = "IsHideHeightLimit";
        private bool _isHideHeightLimit;
        public bool IsHideHeightLimit
        {
            get
            {
                return this._isHideHeightLimit;
            }
            set
            {
                if (value == this._isHideHeightLimit)
                {
                    return;
                }
                _isHideHeightLimit = value;
                base.OnPropertyChanged(IsHideHeightLimitProperty);
                this._send_dirty_message();
            }
        }

        public const string VisibleFootprintLockMarkProperty = "VisibleFootprintLockMark";
        private bool _visibleFootprintLockMark;
        public bool VisibleFootprintLockMark
        {
            get
            {
                return this._visibleFootprintLockMark;
            }
            set
            {
                if (value == this._visibleFootprintLockMark)
                {
                    return;
                }
                _visibleFootprintLockMark = value;
                base.OnPropertyChanged(VisibleFootprintLockMarkProperty);
                this._send_dirty_message();
            }
        }

        public const string VisibleBalloonOnDirectedComponentProperty = "VisibleBalloonOnDirectedComponent";
        private bool _visibleBalloonOnDirectedComponent;
        public bool VisibleBalloonOnDirectedComponent
        {
            get
            {
                return this._visibleBalloonOnDirectedComponent;
            }
            set
            {
                if (value == this._visibleBalloonOnDirectedComponent)
                {
                    return;
                }
                _visibleBalloonOnDirectedComponent = value;
                base.OnPropertyChanged(VisibleBalloonOnDirectedComponentProperty);
                this._send_dirty_message();
            }
        }

        /// <summary>
        /// Position of the copper outline choice: 0 is all visible, 1 is static only, 2 is all
        /// hidden, as mapped in LoadSetting and SaveSetting. Any other value is kept here, but
        /// SaveSetting then leaves the stored type unchanged.
        /// </summary>
        public const string IsCopperOutlineSelectedIndexProperty = "IsCopperOutlineSelectedIndex";
        private int _isCopperOutlineSelectedIndex;
        public int IsCopperOutlineSelectedIndex
        {
            get
            {
                return this._isCopperOutlineSelectedIndex;
            }
            set
            {
                if (value == this._isCopperOutlineSelectedIndex)
                {
                    return;
                }
                _isCopperOutlineSelectedIndex = value;
                base.OnPropertyChanged(IsCopperOutlineSelectedIndexProperty);
                this._send_dirty_message();
            }
        }
        #region 表示有無

        /// <summary>
        /// Both visibilities are derived from the edit type in LoadSetting and are not written back
        /// by SaveSetting. Their setters still send a dirty message when the value changes.
        /// </summary>
        public const string PCBSettingVisibilityProperty = "PCBSettingVisibility";
        /// <summary>
        /// The field default is Visibility.Visible, so the group starts out shown unless
        /// LoadSetting collapses it.
        /// </summary>
        private Visibility _pcbSettingVisibility;
        public Visibility PCBSettingVisibility
        {
            get
            {
                return this._pcbSettingVisibility;
            }
            set
            {
                if (value == this._pcbSettingVisibility)
                {
                    return;
                }
                _pcbSettingVisibility = value;
                base.OnPropertyChanged(PCBSettingVisibilityProperty);
                this._send_dirty_message();
            }
        }

        public const string FootprintSettingVisibilityProperty = "FootprintSettingVisibility";
        private Visibility _footprintSettingVisibility;
        public Visibility FootprintSettingVisibility
        {
            get
            {
                return this._footprintSettingVisibility;
            }
            set
            {
                if (value == this._footprintSettingVisibility)
                {
                    return;
                }
                _footprintSettingVisibility = value;
                base.OnPropertyChanged(FootprintSettingVisibilityProperty);
                this._send_dirty_message();
            }
        }
        #endregion

        /// <summary>
        /// The panel's listener raises a change for the same name, "VisibleNoMountMark", on the
        /// panel itself when it receives a "Changed" message.
        /// </summary>
        public const string VisibleNoMountMarkPropertyName = "VisibleNoMountMark";
        private bool _visibleNoMountMark;
        public bool VisibleNoMountMark
        {
            get
            {
                return this._visibleNoMountMark;
            }
            set
            {
                if (value == this._visibleNoMountMark)
                {
                    return;
                }
                _visibleNoMountMark = value;
                base.OnPropertyChanged(VisibleNoMountMarkPropertyName);
                this._send_dirty_message();
            }
        }


        /// <summary>
        /// Child view model for the no-mount mark options. It shares this view model's messenger
        /// and is saved from SaveSetting.
        /// </summary>
        private PCBNoMountMarkSettingPanelViewModel _noMountMarkSetting;
        public PCBNoMountMarkSettingPanelViewModel NoMountMarkSetting
        {
            get { return this._noMountMarkSetting; }
            // The setter raises no change notification. The constructor assigns it once, before
            // the panel sets the DataContext.
            set { this._noMountMarkSetting = value; }
        }

        #endregion

        #endregion

        #region メンバ変数

        /// <summary>
        /// May be null; SaveSetting calls Refresh only when it is not.
        /// </summary>
        private IPCBDataCore _pcbCore;
        private Messenger _messenger;
        /// <summary>
        /// Read by LoadSetting; SaveSetting writes the edited values into its properties.
        /// </summary>
        private PCBDesignSetting _setting;
        private EditType _editType;
        #endregion
        #region コンストラクタ
        /// <summary>
        /// 親クラスを指定したコンストラクタ。
        /// </summary>
        public PCBDesignSettingViewModel(IPCBDataCore pcb_core, PCBDesignSetting setting, EditType type, Messenger messenger)
        {
            this._pcbCore = pcb_core;
            this._editType = type;
            this._setting = setting;
            // The messenger must be stored before LoadSetting runs. Every setter that changes a
            // value calls _send_dirty_message, which uses this field.
            this._messenger = messenger;
            // The child receives the same messenger and the nested no-mount setting, so its
            // messages also reach the panel's listener.
            this.NoMountMarkSetting = new PCBNoMountMarkSettingPanelViewModel(messenger, setting.NoMountMarkSetting);
            // Called last so that every field used by the setters and by the edit-type switch is
            // already set. Because the fields start at their defaults, each stored value that
            // differs from the default sends a message during construction. For example, a stored
            // VisibleReference of true changes the field from false, raising PropertyChanged and
            // sending a message, while a stored false sends nothing.
            this.LoadSetting();
        }
        #endregion

        #region メソッド

        /// <summary>
        /// 設定ファイルから設定を読み込みます。
        /// </summary>
        public void LoadSetting()
        {
            // Each assignment goes through the property setter rather than the field, so bindings
            // are notified of the loaded values.
            this.VisibleNetColorPCB = this._setting.VisibleNetColorPCB;
            this.IsHideDynamicCopperOutline = this._setting.IsHideDynamicCopperOutline;
            this.IsAllObjectsOutline = this._setting.IsAllObjectsOutline;

            this.VisibleReference = this._setting.VisibleReference;
            this.IsHidePinNumber = this._setting.IsHidePinNumber;
            this.IsHidePadNetName = this._setting.IsHidePadNetName;
            this.IsHideViaNetName = this._setting.IsHideViaNetName;
            this.IsHideRouteNetName = this._setting.IsHideRouteNetName;
            this.IsHidePinLayer = this._setting.IsHidePinLayer;
            this.IsHideReference = this._setting.IsHideReference;
            this.IsHideAssemblyHeight = this._setting.IsHideAssemblyHeight;
            this.IsHideHeightLimit = this._setting.IsHideHeightLimit;
            this.VisibleFootprintLockMark = this._setting.VisibleFootprintLockMark;
            this.VisibleBalloonOnDirectedComponent = this._setting.VisibleBalloonOnDirectedComponent;
            this.VisibleNoMountMark = this._setting.VisibleNoMountMark;

            // Only the three listed outline types change the index. Any other value leaves the
            // index as it is, which is 0 (all visible) on the first load.
            CopperOutLineVisualType.BitType OutlineType = this._setting.IsCopperOutlineVisualType.ToBitType();
            switch (OutlineType)
            {
                case CopperOutLineVisualType.BitType.AllVisible:
                    this.IsCopperOutlineSelectedIndex = 0;
                    break;
                
                case CopperOutLineVisualType.BitType.StaticOnly:
                    this.IsCopperOutlineSelectedIndex = 1;
                    break;
                
                case CopperOutLineVisualType.BitType.AllHide:
                    this.IsCopperOutlineSelectedIndex = 2;
                    break;
                default:
                    break;
            }

            // For example, FootPrint keeps the footprint group shown and collapses the PCB group,
            // while PCB shows both. Any other edit type leaves both properties at their current
            // values, which are Visible on the first load.
            EditType.BitType type = this._editType.ToBitType();
            switch (type)
            {
                case EditType.BitType.FootPrint:
                    FootprintSettingVisibility = Visibility.Visible;
                    PCBSettingVisibility = Visibility.Collapsed;
                    break;
                case EditType.BitType.PCB:
                    FootprintSettingVisibility = Visibility.Visible;
                    PCBSettingVisibility = Visibility.Visible;
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// 表示を設定ファイルに保存します。
        /// </summary>
        public void SaveSetting()
        {
            // Copies each bound flag back in the same order LoadSetting reads them. The two
            // visibility properties are not saved because they come from the edit type.
            this._setting.VisibleNetColorPCB = this.VisibleNetColorPCB;
            this._setting.IsHideDynamicCopperOutline = this.IsHideDynamicCopperOutline;
            this._setting.IsAllObjectsOutline = this.IsAllObjectsOutline;

            this._setting.VisibleReference = this.VisibleReference;
            this._setting.IsHidePinNumber = this.IsHidePinNumber;
            this._setting.IsHidePadNetName = this.IsHidePadNetName;
            this._setting.IsHideViaNetName = this.IsHideViaNetName;
            this._setting.IsHideRouteNetName = this.IsHideRouteNetName;
            this._setting.IsHidePinLayer = this.IsHidePinLayer;
            this._setting.IsHideReference = this.IsHideReference;
            this._setting.IsHideAssemblyHeight = this.IsHideAssemblyHeight;
            this._setting.IsHideHeightLimit = this.IsHideHeightLimit;

            this._setting.VisibleFootprintLockMark = this.VisibleFootprintLockMark;

            this._setting.VisibleBalloonOnDirectedComponent = this.VisibleBalloonOnDirectedComponent;
            this._setting.VisibleNoMountMark = this.VisibleNoMountMark;

            // Reverses the index mapping from LoadSetting and stores the chosen type as its
            // ToString text. An index outside 0 to 2 leaves the stored type unchanged.
            switch (this.IsCopperOutlineSelectedIndex)
            {
                case 0:
                    this._setting.IsCopperOutlineType = (CopperOutLineVisualType.AllVisible).ToString();
                    break;
                case 1:
                    this._setting.IsCopperOutlineType = (CopperOutLineVisualType.StaticOnly).ToString();
                    break;
                case 2:
                    this._setting.IsCopperOutlineType = (CopperOutLineVisualType.AllHide).ToString();
                    break;
                default:
                    break;
            }

            // The child view model saves the no-mount mark values itself before the refresh is
            // requested.
            this.NoMountMarkSetting.SaveSetting();
            // The null-conditional call skips the refresh when no core was given.
            this._pcbCore?.Refresh();
        }

        /// <summary>
        /// Tells messenger listeners that an edited value changed. The message carries this view
        /// model and a fixed string naming its class.
        /// </summary>
        private void _send_dirty_message()
        {
            this._messenger.Send(new MessageBase(this, "PCBDesignSettingViewModel"));
        }
        #endregion
    }
}
