/*
 * Edits one teardrop setting group as a WPF grid that binds to its own properties. Read copies a
 * TearDropSettingParticle into the change-notifying properties, the XAML bindings let the user
 * edit them, and Fix writes the edited values back into a settings object. A preview image is
 * chosen from application resources by the setting type passed to Read and by the current shape
 * type, and it is refreshed when the ctlTDtype selection changes. Read must run before the
 * selection handler can show the intended image, because the handler reuses the type that Read
 * stored.
 */
namespace Renrano.UI.Dialog
{
    using Renrano.Data.PCB;
    using Renrano.Type;
    using Renrano.UI.Dialog.SystemSetting.SettingPanel;
    using System.Windows.Controls;
    using System.Windows.Media;
    /// <summary>
    /// インタラクション ロジック EditTearDropSettingParticleControl.xaml
    /// </summary>
    public partial class EditTearDropSettingParticleControl : Grid, System.ComponentModel.INotifyPropertyChanged
    {
         

        public EditTearDropSettingParticleControl()
        {
            // InitializeComponent has to run first, since it creates ctlTDtype and ctlImageObj,
            // and both are used right after.
            this.InitializeComponent();
           ctlTDtype.SelectionChanged += ctlTDtype_SelectionChanged;
            // Setting the data context to the control itself lets the XAML bind straight to the
            // properties below, whose setters raise PropertyChanged.
            this.DataContext = this;
            
        }

        /// <summary>
        /// Ignores the new selection value and redraws the preview from the stored SettingType and
        /// the current TearDropShapeType.
        /// </summary>
        void ctlTDtype_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            _set_image(this.SettingType);
        }

        /// <summary>
        /// Picks a resource key from a pair for each setting type: TearDropShapeType.Line takes the
        /// first key, and any other shape, including the default Arc, takes the second.
        /// </summary>
        void _set_image(TearDropSetttingType type)
        {
            var key = "";
            switch (type)
            {
                case TearDropSetttingType.SMD:
                    if (TearDropShapeType == TearDropShapeType.Line)
                    {
                        key = "td_image_marubetu_Key";
                    }
                    else
                    {
                        key = "td_image_marutaiapunsen_Key";
                    }
                    break;
                case TearDropSetttingType.VIA:
                    if (TearDropShapeType == TearDropShapeType.Line)
                    {
                        key = "td_image_marubetusen_Key";
                    }
                    else
                    {
                        key = "td_image_marutaiapunsensen_Key";
                    }
                    break;
                case TearDropSetttingType.PAD:
                    if (TearDropShapeType == TearDropShapeType.Line)
                    {
                        key = "td_image_hyoketubetu_Key";
                    }
                    else
                    {
                        key = "td_image_hyoketutaiapunsen_Key";
                    }
                    break;
                // For any other type the key stays empty.
                default:
                    break;
            }
            // Replaces the image background with whatever GetImage returns for the key.
            ctlImageObj.Background = this.GetImage(key);
        }

        /// <summary>
        /// レイアウトで定義したブラシデータを取得する。
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public ImageBrush GetImage(string key)
        {
            // TryFindResource returns null for an unknown key instead of throwing, and casting
            // null to ImageBrush gives null. A resource that exists but is not an ImageBrush makes
            // the cast throw InvalidCastException.
            return (ImageBrush)System.Windows.Application.Current.TryFindResource(key);
             
        }

        /// <summary>
        /// Each assignment goes through a property setter, so bound controls are notified only for
        /// values that actually change. Nothing from the setting is cached apart from these copies.
        /// </summary>
        public void Read(TearDropSettingParticle setting, string unit, TearDropSetttingType type)
        {
            this.CurrentUnit = unit;
            this.EnableTearDrop = setting.EnableTearDrop;
            // EnableTearDropPadShape is dereferenced here and in Fix, so it must not be null.
            this.EnableTearDropRoundPad = setting.EnableTearDropPadShape.EnableRound;
            this.EnableTearDropSquarePad = setting.EnableTearDropPadShape.EnableSquare;
            this.EnableTearDropOblongPad = setting.EnableTearDropPadShape.EnableOblong;
            this.EnableTearDropRectanglePad = setting.EnableTearDropPadShape.EnableRectangle;
            this.EnableTearDropCustomPad = setting.EnableTearDropPadShape.EnableCustom;
            // Shape type is loaded before _set_image runs below, so the first preview already
            // matches the shape stored in the setting.
            this.TearDropShapeType = setting.SharedTearDropShapeType;
            this.LengthRate = setting.LengthRate;
            this.DiameterRate = setting.DiameterRate;
            // Only VIA lowers the detail visibility. Other types leave it at its current value,
            // which starts out true.
            if (type==TearDropSetttingType.VIA)
            {
                this.VisibleTearDropDetailObject = false;
            }

            // Stored so that later ctlTDtype selection changes can rebuild the preview without
            // another call to Read.
            this.SettingType = type;
            this._set_image(type);


        }

        /// <summary>
        /// Writes into the object passed in instead of returning a new one. CurrentUnit,
        /// ConnectType, VisibleTearDropDetailObject and SettingType are display state and are not
        /// written back.
        /// </summary>
        public void Fix(TearDropSettingParticle setting)
        {
            setting.EnableTearDrop = this.EnableTearDrop;
            setting.EnableTearDropPadShape.EnableRound = this.EnableTearDropRoundPad;
            setting.EnableTearDropPadShape.EnableSquare = this.EnableTearDropSquarePad;
            setting.EnableTearDropPadShape.EnableOblong = this.EnableTearDropOblongPad;
            setting.EnableTearDropPadShape.EnableRectangle = this.EnableTearDropRectanglePad;
            setting.EnableTearDropPadShape.EnableCustom = this.EnableTearDropCustomPad;
            setting.SharedTearDropShapeType = this.TearDropShapeType;
            setting.LengthRate = this.LengthRate;
            setting.DiameterRate = this.DiameterRate;
        }

        /// <summary>
        /// A private auto-property, so its value comes only from Read. Before Read runs it holds
        /// the enum's default value.
        /// </summary>
        TearDropSetttingType SettingType { get; set; }
        /// <summary>
        /// Neither Read nor Fix touches this, so it keeps Fill unless a binding or a caller changes
        /// it.
        /// </summary>
        public CopperConnectionSettingType ConnectType
        {
            get { return _connectType; }
            // Every setter in the class follows this pattern: an equal value returns early, so no
            // PropertyChanged event is raised and bindings are not refreshed needlessly.
            set { 
                if (value==_connectType) {
                    return;
                }
                _connectType = value;
                OnPropertyChanged(ConnectTypeProperty);
            }
        }
        /// <summary>
        /// The constant holds the same text as the property name that bindings listen for, so the
        /// two must stay in step if the property is renamed.
        /// </summary>
        public const string ConnectTypeProperty = "ConnectType";
        private CopperConnectionSettingType _connectType  = CopperConnectionSettingType.Fill;

        public string CurrentUnit
        {
            get { return _currentUnit; }
            set
            {
                if (value == _currentUnit)
                    return;
                _currentUnit = value;
                OnPropertyChanged(CurrentUnitProperty);
            }
        }
        public const string CurrentUnitProperty = "CurrentUnit";
        private string _currentUnit;



        public bool EnableTearDrop
        {
            get { return _enableTearDrop; }
            set
            {
                if (value == _enableTearDrop) return;
                _enableTearDrop = value;
                // The later setters pass string literals that match their constants, so a rename
                // has to update both spellings.
                OnPropertyChanged("EnableTearDrop");
            }
        }
        public const string EnableTearDropProperty = "EnableTearDrop";
        private bool _enableTearDrop = true;


        public bool EnableTearDropRoundPad
        {
            get { return _enableTearDropRoundPad; }
            set
            {
                if (value == _enableTearDropRoundPad)
                    return;
                _enableTearDropRoundPad = value;
                OnPropertyChanged("EnableTearDropRoundPad");
            }
        }
        public const string EnableTearDropRoundPadProperty = "EnableTearDropRoundPad";
        private bool _enableTearDropRoundPad = true;


        public bool EnableTearDropSquarePad
        {
            get { return _enableTearDropSquarePad; }
            set
            {
                if (value == _enableTearDropSquarePad) return;
                _enableTearDropSquarePad = value;
                OnPropertyChanged("EnableTearDropSquarePad");
            }
        }
        public const string EnableTearDropSquarePadProperty = "EnableTearDropSquarePad";
        private bool _enableTearDropSquarePad = true;


        public bool EnableTearDropOblongPad
        {
            get { return _enableTearDropOblongPad; }
            set
            {
                if (value == _enableTearDropOblongPad) return;
                _enableTearDropOblongPad = value;
                OnPropertyChanged("EnableTearDropOblongPad");
            }
        }
        public const string EnableTearDropOblongPadProperty = "EnableTearDropOblongPad";
        private bool _enableTearDropOblongPad = true;


        public bool EnableTearDropRectanglePad
        {
            get { return _enableTearDropRectanglePad; }
            set
            {
                if (value == _enableTearDropRectanglePad) return;
                _enableTearDropRectanglePad = value;
                OnPropertyChanged("EnableTearDropRectanglePad");
            }
        }
        public const string EnableTearDropRectanglePadProperty = "EnableTearDropRectanglePad";
        private bool _enableTearDropRectanglePad = true;


        public bool EnableTearDropCustomPad
        {
            get { return _enableTearDropCustomPad; }
            set
            {
                if (value == _enableTearDropCustomPad) return;
                _enableTearDropCustomPad = value;
                OnPropertyChanged("EnableTearDropCustomPad");
            }
        }
        public const string EnableTearDropCustomPadProperty = "EnableTearDropCustomPad";
        /// <summary>
        /// All five pad-shape flags start out true, so each shape is enabled until Read loads real
        /// values.
        /// </summary>
        private bool _enableTearDropCustomPad = true;


        public bool VisibleTearDropDetailObject
        {
            get { return _visibleTearDropDetailObject; }
            set
            {
                if (value == _visibleTearDropDetailObject) return;
                _visibleTearDropDetailObject = value;
                OnPropertyChanged("VisibleTearDropDetailObject");
            }
        }
        public const string VisibleTearDropDetailObjectProperty = "VisibleTearDropDetailObject";
        private bool _visibleTearDropDetailObject = true;


        public TearDropShapeType TearDropShapeType
        {
            get { return _tearDropShapeType; }
            set
            {
                if (value == _tearDropShapeType) return;
                _tearDropShapeType = value;
                OnPropertyChanged("TearDropShapeType");
            }
        }
        public const string TearDropShapeTypeProperty = "TearDropShapeType";
        /// <summary>
        /// Arc is not Line, so until Read runs, _set_image takes the second key of each pair.
        /// </summary>
        private TearDropShapeType _tearDropShapeType = TearDropShapeType.Arc;

        public double LengthRate
        {
            get { return _lengthRate; }
            set
            {
                // The comparison is exact double equality, so even a tiny difference such as 0.9
                // against 0.9000001 counts as a change and raises the event.
                if (value == _lengthRate)
                    return;
                _lengthRate = value;
                OnPropertyChanged("LengthRate");
            }
        }
        public const string LengthRateProperty = "LengthRate";
        /// <summary>
        /// Both rates start at 0.9 and are copied through Read and Fix unchanged, with no range
        /// check in this class.
        /// </summary>
        private double _lengthRate = 0.9;


        public double DiameterRate
        {
            get { return _diameterRate; }
            set
            {
                if (value == _diameterRate)
                    return;
                _diameterRate = value;
                OnPropertyChanged("DiameterRate");
            }
        }
        public const string DiameterRateProperty = "DiameterRate";
        private double _diameterRate = 0.9;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local first means a handler that unsubscribes between the
            // null check and the call cannot cause a NullReferenceException.
            var handler = PropertyChanged;
            if (null != handler) handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
