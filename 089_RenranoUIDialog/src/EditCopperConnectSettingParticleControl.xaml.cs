/*
 * Edits one copper connection setting (connect type, conductor type, conductor thickness, air gap,
 * skew) and shows a preview image that matches the pad shape. Read copies a
 * CopperConnectSettingParticle into the bindable properties, the user edits them through the XAML,
 * which binds to this control, and Fix writes them back. Each selection change on the
 * connect-type, conductor-type or alignment combo box picks an image resource key from the pad
 * shape and those selections and puts that brush behind ctlImageObj. CopperPadShapeType and
 * IsVisibleImage also switch the group's layout between a framed, titled look for Round pads and a
 * borderless look with a separator for other shapes.
 */
using Renrano.Data.PCB;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Renrano.UI.Dialog {
    public partial class EditCopperConnectSettingParticleControl : Grid, INotifyPropertyChanged {
        /// <summary>
        /// Each name constant matches the string its setter passes to OnPropertyChanged, so
        /// handlers can compare against these instead of literals.
        /// </summary>
        public const string IsVisibleImageProperty = "IsVisibleImage";
        private bool _IsVisibleImage = true;

        public const string CurrentUnitProperty = "CurrentUnit";
        private string _CurrentUnit;

        public const string ConnectTypeProperty = "ConnectType";
        private Type.CopperConnectionSettingType _ConnectType = Type.CopperConnectionSettingType.Fill;

        public const string CopperConductorTypeProperty = "CopperConductorType";
        private Type.CopperConductorType _CopperConductorType = Type.CopperConductorType.Four;

        public const string ConductorThicknessProperty = "ConductorThickness";
        /// <summary>
        /// The default thickness of 0.2 mm and the air gap of 0.3 mm go through Mm2Du into the same
        /// units that Read and Fix exchange with the setting.
        /// </summary>
        private decimal _ConductorThickness = (decimal)Utility.Converter.UnitConverterD.Mm2Du(0.2);

        public const string AirGapProperty = "AirGap";
        private decimal _AirGap = (decimal)Utility.Converter.UnitConverterD.Mm2Du(0.3);

        public const string IsSkewProperty = "IsSkew";
        private bool _IsSkew = false;

        public const string CopperPadShapeTypeProperty = "CopperPadShapeType";
        private CopperPadShapeType _CopperPadShapeType = CopperPadShapeType.Round;

        /// <summary>
        /// OnPropertyChanged returns early while this holds true, so state can be changed without
        /// notifying bindings or subscribers.
        /// </summary>
        protected StateCondition<bool> _noneRaisePropertyChanged = new StateCondition<bool>(false);

        /// <summary>
        /// InitializeComponent must run first, because Initalize hooks events on the named child
        /// controls it creates.
        /// </summary>
        public EditCopperConnectSettingParticleControl() {
            this.InitializeComponent();
            this.Initalize();

            // Making the control its own DataContext lets the XAML bind straight to the properties
            // below.
            this.DataContext = this;
        }

        private void Initalize() {
            this.ctlConnectType.SelectionChanged += ctlConnectType_SelectionChanged;
            this.ctlConductorType.SelectionChanged += ctlConductorType_SelectionChanged;
            this.ctlAligh.SelectionChanged += ctlAligh_SelectionChanged;
        }

        /// <summary>
        /// Sets CurrentUnit first, then loads the setting. The ConnectType setter also moves ctlTab
        /// to the matching page. The setting's long values widen to decimal without loss. The
        /// preview image is not redrawn here; SetConnectTypeInitWrapper does that.
        /// </summary>
        public void Read(CopperConnectSettingParticle setting, string unit) {
            this.CurrentUnit = unit;
            this.ConnectType = setting.SharedConnectType;
            this.CopperConductorType = setting.SharedConductorType;
            this.ConductorThickness = (decimal)setting.ConductorThickness;
            this.AirGap = (decimal)setting.AirGap;
            this.IsSkew = setting.IsSkew;
        }

        /// <summary>
        /// The decimal-to-long casts truncate toward zero, so an edited thickness of 12.7 is stored
        /// as 12 and −3.9 as −3. CopperPadShapeType and CurrentUnit are not written back.
        /// </summary>
        public void Fix(CopperConnectSettingParticle setting) {
            setting.SharedConnectType = this.ConnectType;
            setting.SharedConductorType = this.CopperConductorType;
            setting.ConductorThickness = (long)this.ConductorThickness;
            setting.AirGap = (long)this.AirGap;
            setting.IsSkew = this.IsSkew;
        }

        /// <summary>
        /// TryFindResource searches the application resources. A key with no resource gives null,
        /// which clears the image background.
        /// </summary>
        public ImageBrush GetImage(string key) {
            return (ImageBrush)Application.Current.TryFindResource(key);
        }

        /// <summary>
        /// Uses the combo box's own selection, not the ConnectType property, since the binding may
        /// not have updated the property yet when this event fires.
        /// </summary>
        private void ctlConnectType_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            Type.CopperConnectionSettingType item = ((EditCopperConnectionSettingTypeComboBox)sender).SelectedCopperConnectionSettingType;
            this.SetConnectTypeInit(item);
        }

        /// <summary>
        /// Redraws the image from the ConnectType property, for use after Read or after the pad
        /// shape changes, when no selection event has fired.
        /// </summary>
        public void SetConnectTypeInitWrapper() {
            this.SetConnectTypeInit(this.ConnectType);
        }

        /// <summary>
        /// Fill and Non pick one key per pad shape. Thermal also depends on the conductor-type and
        /// alignment combo boxes, read directly from the controls. A connect type or shape that no
        /// branch matches leaves Key at its initial value.
        /// </summary>
        public void SetConnectTypeInit(Type.CopperConnectionSettingType SelectType) {
            string Key = "";
            if (SelectType == Type.CopperConnectionSettingType.Fill) {
                switch (this.CopperPadShapeType) {
                    case CopperPadShapeType.Round:
                        Key = ResourceKey.ImgBrushRound;
                        break;
                    case CopperPadShapeType.Square:
                        Key = ResourceKey.ImgBrushSquare;
                        break;
                    case CopperPadShapeType.Oblong:
                        Key = ResourceKey.ImgBrushOblong;
                        break;
                    case CopperPadShapeType.Rectangle:
                        Key = ResourceKey.ImgBrushRectangle;
                        break;
                    case CopperPadShapeType.Custom:
                        Key = ResourceKey.ImgBrushCustom;
                        break;
                }
            }
            else if (SelectType == Type.CopperConnectionSettingType.Non) {
                switch (this.CopperPadShapeType) {
                    case CopperPadShapeType.Round:
                        Key = ResourceKey.ImgBrushRoundNone;
                        break;
                    case CopperPadShapeType.Square:
                        Key = ResourceKey.ImgBrushSquareNone;
                        break;
                    case CopperPadShapeType.Oblong:
                        Key = ResourceKey.ImgBrushOblongNone;
                        break;
                    case CopperPadShapeType.Rectangle:
                        Key = ResourceKey.ImgBrushRectangleNone;
                        break;
                    case CopperPadShapeType.Custom:
                        Key = ResourceKey.ImgBrushCustomNone;
                        break;
                }
            }
            else if (SelectType == Type.CopperConnectionSettingType.Thermal) {
                // Reads the combo box's conductor type rather than the CopperConductorType
                // property, so the image follows what is on screen.
                Type.CopperConductorType ConductorType = this.ctlConductorType.SelectedCopperConductorType;
                int Alig = this.ctlAligh.SelectedIndex;

                Key = GetThermalImage(this.CopperPadShapeType, ConductorType, Alig);
            }
            this.ctlImageObj.Background = this.GetImage(Key);
        }

        /// <summary>
        /// Only Thermal images depend on alignment, so other connect types leave the image as it
        /// is.
        /// </summary>
        private void ctlAligh_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            string Key = "";
            // Checks the combo box's current connect type, not the ConnectType property.
            if (this.ctlConnectType.SelectedCopperConnectionSettingType == Type.CopperConnectionSettingType.Thermal) {
                Type.CopperConductorType ConductorType = this.ctlConductorType.SelectedCopperConductorType;
                int Alig = this.ctlAligh.SelectedIndex;

                Key = GetThermalImage(this.CopperPadShapeType, ConductorType, Alig);
                this.ctlImageObj.Background = this.GetImage(Key);
            }
        }

        /// <summary>
        /// Has the same guard and lookup as the alignment handler. Only the event that triggers it
        /// differs.
        /// </summary>
        private void ctlConductorType_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            string Key = "";
            if (this.ctlConnectType.SelectedCopperConnectionSettingType == Type.CopperConnectionSettingType.Thermal) {
                Type.CopperConductorType ConductorType = this.ctlConductorType.SelectedCopperConductorType;
                int Alig = this.ctlAligh.SelectedIndex;

                Key = GetThermalImage(this.CopperPadShapeType, ConductorType, Alig);
                this.ctlImageObj.Background = this.GetImage(Key);
            }
        }

        /// <summary>
        /// Two selects the two-line keys and Four the "4line" keys; any other conductor type leaves
        /// Key at its initial value. Alignment index 0 gives variant A and any other index gives
        /// variant B, so with Two and Square, index 1 gives ImgBrushSquareThermalB. Index −1 (no
        /// selection) also gives B.
        /// </summary>
        private static string GetThermalImage(CopperPadShapeType ShapeType, Type.CopperConductorType Conductor, int Aligh) {
            string Key = "";
            if (Conductor == Type.CopperConductorType.Two) {
                switch (ShapeType) {
                    case CopperPadShapeType.Round:
                        if (Aligh == 0) Key = ResourceKey.ImgBrushRoundThermalA;
                        else Key = ResourceKey.ImgBrushRoundThermalB;
                        break;
                    case CopperPadShapeType.Square:
                        if (Aligh == 0) Key = ResourceKey.ImgBrushSquareThermalA;
                        else Key = ResourceKey.ImgBrushSquareThermalB;
                        break;
                    case CopperPadShapeType.Oblong:
                        if (Aligh == 0) Key = ResourceKey.ImgBrushOblongThermalA;
                        else Key = ResourceKey.ImgBrushOblongThermalB;
                        break;
                    case CopperPadShapeType.Rectangle:
                        if (Aligh == 0) Key = ResourceKey.ImgBrushRectangleThermalA;
                        else Key = ResourceKey.ImgBrushRectangleThermalB;
                        break;
                    case CopperPadShapeType.Custom:
                        if (Aligh == 0) Key = ResourceKey.ImgBrushCustomThermalA;
                        else Key = ResourceKey.ImgBrushCustomThermalB;
                        break;
                }
            }
            else if (Conductor == Type.CopperConductorType.Four) {
                switch (ShapeType) {
                    case CopperPadShapeType.Round:
                        if (Aligh == 0) Key = ResourceKey.ImgBrushRoundThermalA4line;
                        else Key = ResourceKey.ImgBrushRoundThermalB4line;
                        break;
                    case CopperPadShapeType.Square:
                        if (Aligh == 0) Key = ResourceKey.ImgBrushSquareThermalA4line;
                        else Key = ResourceKey.ImgBrushSquareThermalB4line;
                        break;
                    case CopperPadShapeType.Oblong:
                        if (Aligh == 0) Key = ResourceKey.ImgBrushOblongThermalA4line;
                        else Key = ResourceKey.ImgBrushOblongThermalB4line;
                        break;
                    case CopperPadShapeType.Rectangle:
                        if (Aligh == 0) Key = ResourceKey.ImgBrushRectangleThermalA4line;
                        else Key = ResourceKey.ImgBrushRectangleThermalB4line;
                        break;
                    case CopperPadShapeType.Custom:
                        if (Aligh == 0) Key = ResourceKey.ImgBrushCustomThermalA4line;
                        else Key = ResourceKey.ImgBrushCustomThermalB4line;
                        break;
                }
            }
            return Key;
        }

        /// <summary>
        /// Besides notifying, the setter resizes the group border and hides or shows the preview
        /// image. The default of true matches the wide layout.
        /// </summary>
        public bool IsVisibleImage {
            get { return this._IsVisibleImage; }
            set {
                if (value != this._IsVisibleImage) {
                    this._IsVisibleImage = value;
                    this.OnPropertyChanged("IsVisibleImage");

                    if (this._IsVisibleImage) {
                        // 404 leaves room for the image next to the inputs; 200 fits the inputs
                        // alone once the image is collapsed.
                        this.ctlGroupBorder.Width = 404;
                        this.ctlImageObj.Visibility = Visibility.Visible;
                    } else {
                        this.ctlGroupBorder.Width = 200;
                        this.ctlImageObj.Visibility = Visibility.Collapsed;
                    }
                }
            }
        }

        /// <summary>
        /// Only stored and announced. The XAML can bind to it to label lengths in the current unit.
        /// </summary>
        public string CurrentUnit {
            get { return this._CurrentUnit; }
            set {
                if (value != this._CurrentUnit) {
                    this._CurrentUnit = value;
                    this.OnPropertyChanged("CurrentUnit");
                }
            }
        }

        /// <summary>
        /// Finds the tab by the value's string among the Dictionary keys, in key order. A value
        /// with no matching key gives −1, which leaves ctlTab with no page selected.
        /// </summary>
        public Type.CopperConnectionSettingType ConnectType {
            get { return this._ConnectType; }
            set {
                int idx = Type.CopperConnectionSettingType.Dictionary.Keys.ToList().IndexOf(value.ToString());
                // Runs before the equality check, so even an unchanged value realigns the tab page
                // with the connect type.
                this.ctlTab.SelectedIndex = idx;

                if (value != this._ConnectType) {
                    this._ConnectType = value;
                    this.OnPropertyChanged("ConnectType");
                }
            }
        }

        /// <summary>
        /// Only stored and announced. The thermal image reads the conductor-type combo box instead.
        /// </summary>
        public Type.CopperConductorType CopperConductorType {
            get { return this._CopperConductorType; }
            set {
                if (value != this._CopperConductorType) {
                    this._CopperConductorType = value;
                    this.OnPropertyChanged("CopperConductorType");
                }
            }
        }

        /// <summary>
        /// Stored as decimal for editing; Fix truncates it to a whole number when writing back.
        /// </summary>
        public decimal ConductorThickness {
            get { return this._ConductorThickness; }
            set {
                if (value != this._ConductorThickness) {
                    this._ConductorThickness = value;
                    this.OnPropertyChanged("ConductorThickness");
                }
            }
        }

        /// <summary>
        /// Same storage and truncation rule as ConductorThickness.
        /// </summary>
        public decimal AirGap {
            get { return this._AirGap; }
            set {
                if (value != this._AirGap) {
                    this._AirGap = value;
                    this.OnPropertyChanged("AirGap");
                }
            }
        }

        public bool IsSkew {
            get { return this._IsSkew; }
            set {
                if (value != this._IsSkew) {
                    this._IsSkew = value;
                    this.OnPropertyChanged("IsSkew");
                }
            }
        }

        /// <summary>
        /// Layout changes are applied only when the shape really changes, so setting the same value
        /// twice does nothing. The preview image is not redrawn here; call
        /// SetConnectTypeInitWrapper afterwards.
        /// </summary>
        public CopperPadShapeType CopperPadShapeType {
            get { return this._CopperPadShapeType; }
            set {
                if (value != this._CopperPadShapeType) {
                    switch (value) {
                        // A Round pad gets a visible title, a 1-pixel frame and 10-pixel padding,
                        // with no separator.
                        case CopperPadShapeType.Round:
                            this.ctlTitle.Visibility = Visibility.Visible;
                            this.ctlGroupBorder.BorderThickness = new Thickness(1);
                            this.ctlGroupBorder.Padding = new Thickness(10);
                            this.ctlSep.Visibility = Visibility.Collapsed;
                            break;
                        default:
                            // Every other shape hides the title and frame, keeps only 2 pixels of
                            // bottom padding, and shows the separator instead.
                            this.ctlTitle.Visibility = Visibility.Collapsed;
                            this.ctlGroupBorder.BorderThickness = new Thickness(0);
                            this.ctlGroupBorder.Padding = new Thickness(0, 0, 0, 2);
                            this.ctlSep.Visibility = Visibility.Visible;
                            break;
                    }
                    // The field is assigned after the layout switch, so the layout matches the new
                    // value by the time PropertyChanged fires.
                    this._CopperPadShapeType = value;
                    this.OnPropertyChanged("CopperPadShapeType");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Skips raising while _noneRaisePropertyChanged is set, and when no handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName) {
            if (this._noneRaisePropertyChanged.State)
                return;

            if (this.PropertyChanged == null)
                return;

            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
