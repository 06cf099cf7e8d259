/*
 * Holds an editable copy of a project design setting for a settings panel. The constructor builds
 * child panels for the no-mount and variation marks, copies the stored values into observable
 * properties, and then subscribes to its own PropertyChanged. After that, each property change
 * sends a "ProjectDesignSetting" message through the shared messenger. Edits stay in the view
 * model until SaveSetting writes them back and saves both child panels.
 */
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public class ProjectDesignSettingViewModel : ObservableObject
    {
        /// <summary>
        /// Each property exposes its name as a constant, and its setter passes that constant to
        /// Set, which raises PropertyChanged.
        /// </summary>
        public const string VisibleSpiceAttributesPropertyName = "VisibleSpiceAttributes";
        private bool _visibleSpiceAttributes;
        public bool VisibleSpiceAttributes
        {
            get { return _visibleSpiceAttributes; }
            set
            {
                Set(VisibleSpiceAttributesPropertyName, ref _visibleSpiceAttributes, value);
            }
        }

        public const string VisibleNetColorSchPropertyName = "VisibleNetColorSch";
        private bool _visibleNetColorSch;
        public bool VisibleNetColorSch
        {
            get { return _visibleNetColorSch; }
            set
            {
                Set(VisibleNetColorSchPropertyName, ref _visibleNetColorSch, value);
            }
        }

        public const string VisibleBoldForDirectionNetPropertyName = "VisibleBoldForDirectionNet";
        private bool _visibleBoldForDirectionNet;
        public bool VisibleBoldForDirectionNet
        {
            get { return _visibleBoldForDirectionNet; }
            set
            {
                Set(VisibleBoldForDirectionNetPropertyName, ref _visibleBoldForDirectionNet, value);
            }
        }

        public const string BoldDirectedNetThicknessPropertyName = "BoldDirectedNetThickness";
        /// <summary>
        /// This initial value is replaced right away, because the constructor's LoadSetting copies
        /// the stored thickness.
        /// </summary>
        private long _boldDirectedNetThickness = 400000000;
        public long BoldDirectedNetThickness
        {
            get { return _boldDirectedNetThickness; }
            set
            {
                Set(BoldDirectedNetThicknessPropertyName, ref _boldDirectedNetThickness, value);
            }
        }

        public const string VisibleNoMountMarkPropertyName = "VisibleNoMountMark";
        private bool _visibleNoMountMark;
        public bool VisibleNoMountMark
        {
            get { return _visibleNoMountMark; }
            set
            {
                Set(VisibleNoMountMarkPropertyName, ref _visibleNoMountMark, value);
            }
        }

        public const string VisibleVariationMarkPropertyName = "VisibleVariationMark";
        private bool _visibleVariationMark;
        public bool VisibleVariationMark
        {
            get { return _visibleVariationMark; }
            set
            {
                Set(VisibleVariationMarkPropertyName, ref _visibleVariationMark, value);
            }
        }

        public const string VisibleBalloonOnDirectedComponentPropertyName = "VisibleBalloonOnDirectedComponent";
        private bool _visibleBalloonOnDirectedComponent;
        public bool VisibleBalloonOnDirectedComponent
        {
            get { return _visibleBalloonOnDirectedComponent; }
            set
            {
                Set(VisibleBalloonOnDirectedComponentPropertyName, ref _visibleBalloonOnDirectedComponent, value);
            }
        }

        private ProjectAbstractMarkSettingPanelViewModel _noMountMarkSetting;
        /// <summary>
        /// Neither mark panel property raises PropertyChanged, so replacing one after binding does
        /// not update the view and does not send a message.
        /// </summary>
        public ProjectAbstractMarkSettingPanelViewModel NoMountMarkSetting
        {
            get { return _noMountMarkSetting; }
            set { _noMountMarkSetting = value; }
        }

        private ProjectAbstractMarkSettingPanelViewModel _variationMarkSetting;
        public ProjectAbstractMarkSettingPanelViewModel VariationMarkSetting
        {
            get { return _variationMarkSetting; }
            set { _variationMarkSetting = value; }
        }

        private Messenger _messenger;
        private Data.ProjectDesignSetting _setting;

        public ProjectDesignSettingViewModel(Messenger messenger, Data.ProjectDesignSetting setting)
        {
            _messenger = messenger;
            _setting = setting;

            // The children get the same messenger and their own part of _setting, so their edits
            // are written to that same setting object.
            NoMountMarkSetting = new ProjectAbstractMarkSettingPanelViewModel(messenger, _setting.NoMountMarkSetting, ProjectAbstractMarkSettingPanelViewModel.SettingType.NoMountMark);
            VariationMarkSetting = new ProjectAbstractMarkSettingPanelViewModel(messenger, _setting.VariationMarkSetting, ProjectAbstractMarkSettingPanelViewModel.SettingType.VariationMark);

            // LoadSetting runs before the handler is attached, so loading the seven values at
            // construction sends no messages.
            LoadSetting();

            // Attached last; from here on each notified property change also sends a message.
            PropertyChanged += _projectviewsettingpanelviewmodel_propertychanged;
        }

        private void _projectviewsettingpanelviewmodel_propertychanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The message carries only this view model and a fixed token, not the changed property
            // name, so listeners have to read the current values themselves.
            _messenger.Send(new MessageBase(this, "ProjectDesignSetting"));
        }

        /// <summary>
        /// Copies only the seven scalar values; the two mark panels are not reloaded here. If it is
        /// called after construction, each property it notifies on also sends a message.
        /// </summary>
        public void LoadSetting()
        {
            VisibleSpiceAttributes = _setting.VisibleSpiceAttributes;
            VisibleNetColorSch = _setting.VisibleNetColorSch;
            VisibleBoldForDirectionNet = _setting.VisibleBoldForDirectionNet;
            BoldDirectedNetThickness = _setting.BoldDirectedNetThickness;
            VisibleNoMountMark = _setting.VisibleNoMountMark;
            VisibleVariationMark = _setting.VisibleVariationMark;
            VisibleBalloonOnDirectedComponent = _setting.VisibleBalloonOnDirectedComponent;
        }

        /// <summary>
        /// Writes the buffered values into the shared setting object in the same order as
        /// LoadSetting, so a load followed by a save leaves those seven values unchanged.
        /// </summary>
        public void SaveSetting()
        {
            _setting.VisibleSpiceAttributes = VisibleSpiceAttributes;
            _setting.VisibleNetColorSch = VisibleNetColorSch;
            _setting.VisibleBoldForDirectionNet = VisibleBoldForDirectionNet;
            _setting.BoldDirectedNetThickness = BoldDirectedNetThickness;
            _setting.VisibleNoMountMark = VisibleNoMountMark;
            _setting.VisibleVariationMark = VisibleVariationMark;
            _setting.VisibleBalloonOnDirectedComponent = VisibleBalloonOnDirectedComponent;
            // The child panels keep their own edits, so they are saved here after the scalar
            // values.
            NoMountMarkSetting.SaveSetting();
            VariationMarkSetting.SaveSetting();
        }
    }
}
