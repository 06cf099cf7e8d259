using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Renrano.Utility.Converter;
using Renrano.Utility.Wpf;
using System.ComponentModel;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Interface.UI.Window;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// SchematicModeSettingPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class SchematicModeSettingPanel : AbstractSettingPanel
    {
        /// <summary>
        /// View model for the mode list and for the visibility of each option editor. Each
        /// IsVisible flag raises PropertyChanged only when its value actually changes.
        /// </summary>
        public class VisibleView:INotifyPropertyChanged
        {
            private ObservableCollection<string> _types;

            public ObservableCollection<string> Types
            {
                get { return _types; }
                set { _types = value; }
            }

            private ObservableCollection<BindWrapper<AbstractModeSetting>> _settings;

            public ObservableCollection<BindWrapper<AbstractModeSetting>> Settings
            {
                get { return _settings; }
                set { _settings = value; }
            }

            /// <summary>
            /// Builds the parallel lists of display names and wrapped settings for every item type
            /// that is enabled in the given edit mode. An item type that the environment has no
            /// mode setting for is skipped, so it never appears in the list. If none qualify, both
            /// lists stay empty.
            /// </summary>
            public VisibleView(SchematicEnvironment config, EditType mode)
            {
                Types = new ObservableCollection<string>();
                Settings = new ObservableCollection<BindWrapper<AbstractModeSetting>>();
                // The order of the list follows the enumeration order of ItemType.Dictionary's
                // keys.
                foreach (var key in ItemType.Dictionary.Keys)
                {
                    var itemType = ItemType.Dictionary[key];
                    if (!ItemType_.IsEnableMode(itemType, mode))
                        continue;

                    var modeSetting = config.GetModeSetting(itemType);
                    if (modeSetting == null)
                        continue;

                    Types.Add(itemType.ToDescription());
                    // Each setting is wrapped so its edits can be held until DoOK calls DoFix.
                    // Whether the wrapped object is a copy depends on BindWrapper.
                    Settings.Add(new BindWrapper<AbstractModeSetting>(modeSetting));
                }
            }

            /// <summary>
            /// The <see cref="IsVisibleThickness" /> property's name.
            /// </summary>
            public const string IsVisibleThicknessProperty = "IsVisibleThickness";

            private bool _IsVisibleThickness = false;

            /// <summary>
            /// Sets and gets the IsVisibleThickness property.
            /// Changes to that property's value raise the PropertyChanged event. 
            /// </summary>
            public bool IsVisibleThickness
            {
                get
                {
                    return _IsVisibleThickness;
                }

                set
                {
                    if (value == _IsVisibleThickness)
                    {
                        return;
                    }

                    _IsVisibleThickness = value;
                    OnPropertyChanged(IsVisibleThicknessProperty);
                }
            }

            /// <summary>
            /// The <see cref="IsVisibleIsClockwise" /> property's name.
            /// </summary>
            public const string IsVisibleIsClockwiseProperty = "IsVisibleIsClockwise";

            private bool _IsVisibleIsClockwise = false;

            /// <summary>
            /// Sets and gets the IsVisibleIsClockwise property.
            /// Changes to that property's value raise the PropertyChanged event. 
            /// </summary>
            public bool IsVisibleIsClockwise
            {
                get
                {
                    return _IsVisibleIsClockwise;
                }

                set
                {
                    if (value == _IsVisibleIsClockwise)
                    {
                        return;
                    }

                    _IsVisibleIsClockwise = value;
                    OnPropertyChanged(IsVisibleIsClockwiseProperty);
                }
            }

            /// <summary>
            /// The <see cref="IsVisibleLineType" /> property's name.
            /// </summary>
            public const string IsVisibleLineTypeProperty = "IsVisibleLineType";

            private bool _IsVisibleLineType = false;

            /// <summary>
            /// Sets and gets the IsVisibleLineType property.
            /// Changes to that property's value raise the PropertyChanged event. 
            /// </summary>
            public bool IsVisibleLineType
            {
                get
                {
                    return _IsVisibleLineType;
                }

                set
                {
                    if (value == _IsVisibleLineType)
                    {
                        return;
                    }

                    _IsVisibleLineType = value;
                    OnPropertyChanged(IsVisibleLineTypeProperty);
                }
            }

            /// <summary>
            /// The <see cref="IsVisibleFilledType" /> property's name.
            /// </summary>
            public const string IsVisibleFilledTypeProperty = "IsVisibleFilledType";

            private bool _IsVisibleFilledType = false;

            /// <summary>
            /// Sets and gets the IsVisibleFilledType property.
            /// Changes to that property's value raise the PropertyChanged event. 
            /// </summary>
            public bool IsVisibleFilledType
            {
                get
                {
                    return _IsVisibleFilledType;
                }

                set
                {
                    if (value == _IsVisibleFilledType)
                    {
                        return;
                    }

                    _IsVisibleFilledType = value;
                    OnPropertyChanged(IsVisibleFilledTypeProperty);
                }
            }

            /// <summary>
            /// The <see cref="IsVisibleCircleType" /> property's name.
            /// </summary>
            public const string IsVisibleCircleTypeProperty = "IsVisibleCircleType";

            private bool _IsVisibleCircleType = false;

            /// <summary>
            /// Sets and gets the IsVisibleCircleType property.
            /// Changes to that property's value raise the PropertyChanged event. 
            /// </summary>
            public bool IsVisibleCircleType
            {
                get
                {
                    return _IsVisibleCircleType;
                }

                set
                {
                    if (value == _IsVisibleCircleType)
                    {
                        return;
                    }

                    _IsVisibleCircleType = value;
                    OnPropertyChanged(IsVisibleCircleTypeProperty);
                }
            }

            /// <summary>
            /// The <see cref="IsVisibleLineBrokenType" /> property's name.
            /// </summary>
            public const string IsVisibleLineBrokenTypeProperty = "IsVisibleLineBrokenType";

            private bool _IsVisibleLineBrokenType = false;

            /// <summary>
            /// Sets and gets the IsVisibleLineBrokenType property.
            /// Changes to that property's value raise the PropertyChanged event. 
            /// </summary>
            public bool IsVisibleLineBrokenType
            {
                get
                {
                    return _IsVisibleLineBrokenType;
                }

                set
                {
                    if (value == _IsVisibleLineBrokenType)
                    {
                        return;
                    }

                    _IsVisibleLineBrokenType = value;
                    OnPropertyChanged(IsVisibleLineBrokenTypeProperty);
                }
            }

            /// <summary>
            /// The <see cref="IsVisibleBusLipperStep" /> property's name.
            /// </summary>
            public const string IsVisibleBusLipperStepProperty = "IsVisibleBusLipperStep";

            private bool _IsVisibleBusLipperStep = false;

            /// <summary>
            /// Sets and gets the IsVisibleBusLipperStep property.
            /// Changes to that property's value raise the PropertyChanged event. 
            /// </summary>
            public bool IsVisibleBusLipperStep
            {
                get
                {
                    return _IsVisibleBusLipperStep;
                }

                set
                {
                    if (value == _IsVisibleBusLipperStep)
                    {
                        return;
                    }

                    _IsVisibleBusLipperStep = value;
                    OnPropertyChanged(IsVisibleBusLipperStepProperty);
                }
            }

            /// <summary>
            /// The <see cref="IsVisibleBusLipperIsLow" /> property's name.
            /// </summary>
            public const string IsVisibleBusLipperIsLowProperty = "IsVisibleBusLipperIsLow";

            private bool _IsVisibleBusLipperIsLow = false;

            /// <summary>
            /// Sets and gets the IsVisibleBusLipperIsLow property.
            /// Changes to that property's value raise the PropertyChanged event. 
            /// </summary>
            public bool IsVisibleBusLipperIsLow
            {
                get
                {
                    return _IsVisibleBusLipperIsLow;
                }

                set
                {
                    if (value == _IsVisibleBusLipperIsLow)
                    {
                        return;
                    }

                    _IsVisibleBusLipperIsLow = value;
                    OnPropertyChanged(IsVisibleBusLipperIsLowProperty);
                }
            }

            /// <summary>
            /// The <see cref="IsVisibleParallelPitch" /> property's name.
            /// </summary>
            public const string IsVisibleParallelPitchProperty = "IsVisibleParallelPitch";

            private bool _IsVisibleParallelPitch = false;

            /// <summary>
            /// Sets and gets the IsVisibleParallelPitch property.
            /// Changes to that property's value raise the PropertyChanged event. 
            /// </summary>
            public bool IsVisibleParallelPitch
            {
                get
                {
                    return _IsVisibleParallelPitch;
                }

                set
                {
                    if (value == _IsVisibleParallelPitch)
                    {
                        return;
                    }

                    _IsVisibleParallelPitch = value;
                    OnPropertyChanged(IsVisibleParallelPitchProperty);
                }
            }

            /// <summary>
            /// The <see cref="IsVisibleFont" /> property's name.
            /// </summary>
            public const string IsVisibleFontProperty = "IsVisibleFont";

            private bool _IsVisibleFont = false;

            /// <summary>
            /// Sets and gets the IsVisibleFont property.
            /// Changes to that property's value raise the PropertyChanged event. 
            /// </summary>
            public bool IsVisibleFont
            {
                get
                {
                    return _IsVisibleFont;
                }

                set
                {
                    if (value == _IsVisibleFont)
                    {
                        return;
                    }

                    _IsVisibleFont = value;
                    OnPropertyChanged(IsVisibleFontProperty);
                }
            }

            /// <summary>
            /// The <see cref="IsVisibleFontSize" /> property's name.
            /// </summary>
            public const string IsVisibleFontSizeProperty = "IsVisibleFontSize";

            private bool _IsVisibleFontSize = false;

            /// <summary>
            /// Sets and gets the IsVisibleFontSize property.
            /// Changes to that property's value raise the PropertyChanged event. 
            /// </summary>
            public bool IsVisibleFontSize
            {
                get
                {
                    return _IsVisibleFontSize;
                }

                set
                {
                    if (value == _IsVisibleFontSize)
                    {
                        return;
                    }

                    _IsVisibleFontSize = value;
                    OnPropertyChanged(IsVisibleFontSizeProperty);
                }
            }

            /// <summary>
            /// The <see cref="IsVisibleSize" /> property's name.
            /// </summary>
            public const string IsVisibleSizeProperty = "IsVisibleSize";

            private bool _IsVisibleSize = false;

            /// <summary>
            /// Sets and gets the IsVisibleSize property.
            /// Changes to that property's value raise the PropertyChanged event. 
            /// </summary>
            public bool IsVisibleSize
            {
                get
                {
                    return _IsVisibleSize;
                }

                set
                {
                    if (value == _IsVisibleSize)
                    {
                        return;
                    }

                    _IsVisibleSize = value;
                    OnPropertyChanged(IsVisibleSizeProperty);
                }
            }

            /// <summary>
            /// The <see cref="IsVisibleIsBold" /> property's name.
            /// </summary>
            public const string IsVisibleIsBoldProperty = "IsVisibleIsBold";

            private bool _IsVisibleIsBold = false;

            /// <summary>
            /// Sets and gets the IsVisibleIsBold property.
            /// Changes to that property's value raise the PropertyChanged event. 
            /// </summary>
            public bool IsVisibleIsBold
            {
                get
                {
                    return _IsVisibleIsBold;
                }

                set
                {
                    if (value == _IsVisibleIsBold)
                    {
                        return;
                    }

                    _IsVisibleIsBold = value;
                    OnPropertyChanged(IsVisibleIsBoldProperty);
                }
            }

            /// <summary>
            /// The <see cref="IsVisibleIsItalic" /> property's name.
            /// </summary>
            public const string IsVisibleIsItalicProperty = "IsVisibleIsItalic";

            private bool _IsVisibleIsItalic = false;

            /// <summary>
            /// Sets and gets the IsVisibleIsItalic property.
            /// Changes to that property's value raise the PropertyChanged event. 
            /// </summary>
            public bool IsVisibleIsItalic
            {
                get
                {
                    return _IsVisibleIsItalic;
                }

                set
                {
                    if (value == _IsVisibleIsItalic)
                    {
                        return;
                    }

                    _IsVisibleIsItalic = value;
                    OnPropertyChanged(IsVisibleIsItalicProperty);
                }
            }

            /// <summary>
            /// The <see cref="IsVisibleIsUnderline" /> property's name.
            /// </summary>
            public const string IsVisibleIsUnderlineProperty = "IsVisibleIsUnderline";

            private bool _IsVisibleIsUnderline = false;

            /// <summary>
            /// Sets and gets the IsVisibleIsUnderline property.
            /// Changes to that property's value raise the PropertyChanged event. 
            /// </summary>
            public bool IsVisibleIsUnderline
            {
                get
                {
                    return _IsVisibleIsUnderline;
                }

                set
                {
                    if (value == _IsVisibleIsUnderline)
                    {
                        return;
                    }

                    _IsVisibleIsUnderline = value;
                    OnPropertyChanged(IsVisibleIsUnderlineProperty);
                }
            }

            /// <summary>
            /// The <see cref="IsVisibleAlign" /> property's name.
            /// </summary>
            public const string IsVisibleAlignProperty = "IsVisibleAlign";

            private bool _IsVisibleAlign = false;

            /// <summary>
            /// Sets and gets the IsVisibleAlign property.
            /// Changes to that property's value raise the PropertyChanged event. 
            /// </summary>
            public bool IsVisibleAlign
            {
                get
                {
                    return _IsVisibleAlign;
                }

                set
                {
                    if (value == _IsVisibleAlign)
                    {
                        return;
                    }

                    _IsVisibleAlign = value;
                    OnPropertyChanged(IsVisibleAlignProperty);
                }
            }

            /// <summary>
            /// The <see cref="IsVisibleIsChecked" /> property's name.
            /// </summary>
            public const string IsVisibleIsCheckedProperty = "IsVisibleIsChecked";

            private bool _IsVisibleIsChecked = false;

            /// <summary>
            /// Sets and gets the IsVisibleIsChecked property.
            /// Changes to that property's value raise the PropertyChanged event. 
            /// </summary>
            public bool IsVisibleIsChecked
            {
                get
                {
                    return _IsVisibleIsChecked;
                }

                set
                {
                    if (value == _IsVisibleIsChecked)
                    {
                        return;
                    }

                    _IsVisibleIsChecked = value;
                    OnPropertyChanged(IsVisibleIsCheckedProperty);
                }
            }

            /// <summary>
            /// The <see cref="IsVisibleOutsideColor" /> property's name.
            /// </summary>
            public const string IsVisibleOutsideColorProperty = "IsVisibleOutsideColor";

            private bool _IsVisibleOutsideColor = false;

            /// <summary>
            /// Sets and gets the IsVisibleOutsideColor property.
            /// Changes to that property's value raise the PropertyChanged event. 
            /// </summary>
            public bool IsVisibleOutsideColor
            {
                get
                {
                    return _IsVisibleOutsideColor;
                }

                set
                {
                    if (value == _IsVisibleOutsideColor)
                    {
                        return;
                    }

                    _IsVisibleOutsideColor = value;
                    OnPropertyChanged(IsVisibleOutsideColorProperty);
                }
            }

            /// <summary>
            /// The <see cref="IsVisiblePadding" /> property's name.
            /// </summary>
            public const string IsVisiblePaddingProperty = "IsVisiblePadding";

            private bool _IsVisiblePadding = false;

            /// <summary>
            /// Sets and gets the IsVisiblePadding property.
            /// Changes to that property's value raise the PropertyChanged event. 
            /// </summary>
            public bool IsVisiblePadding
            {
                get
                {
                    return _IsVisiblePadding;
                }

                set
                {
                    if (value == _IsVisiblePadding)
                    {
                        return;
                    }

                    _IsVisiblePadding = value;
                    OnPropertyChanged(IsVisiblePaddingProperty);
                }
            }

            /// <summary>
            /// The <see cref="IsVisibleInsideThickness" /> property's name.
            /// </summary>
            public const string IsVisibleInsideThicknessProperty = "IsVisibleInsideThickness";

            private bool _IsVisibleInsideThickness = false;

            /// <summary>
            /// Sets and gets the IsVisibleInsideThickness property.
            /// Changes to that property's value raise the PropertyChanged event. 
            /// </summary>
            public bool IsVisibleInsideThickness
            {
                get
                {
                    return _IsVisibleInsideThickness;
                }

                set
                {
                    if (value == _IsVisibleInsideThickness)
                    {
                        return;
                    }

                    _IsVisibleInsideThickness = value;
                    OnPropertyChanged(IsVisibleInsideThicknessProperty);
                }
            }

            /// <summary>
            /// The <see cref="IsVisibleOutsideThickness" /> property's name.
            /// </summary>
            public const string IsVisibleOutsideThicknessProperty = "IsVisibleOutsideThickness";

            private bool _IsVisibleOutsideThickness = false;

            /// <summary>
            /// Sets and gets the IsVisibleOutsideThickness property.
            /// Changes to that property's value raise the PropertyChanged event. 
            /// </summary>
            public bool IsVisibleOutsideThickness
            {
                get
                {
                    return _IsVisibleOutsideThickness;
                }

                set
                {
                    if (value == _IsVisibleOutsideThickness)
                    {
                        return;
                    }

                    _IsVisibleOutsideThickness = value;
                    OnPropertyChanged(IsVisibleOutsideThicknessProperty);
                }
            }

            private bool _IsVisibleCheckableObjectSize = false;

            public bool IsVisibleCheckableObjectSize
            {
                get { return _IsVisibleCheckableObjectSize; }
                set
                {
                    if (value == _IsVisibleCheckableObjectSize) return;
                    _IsVisibleCheckableObjectSize = value;
                    OnPropertyChanged();
                }
            }

            private bool _IsVisibleCheckBoxStyle = false;

            public bool IsVisibleCheckBoxStyle
            {
                get { return _IsVisibleCheckBoxStyle; }
                set 
                {
                    if (value == _IsVisibleCheckBoxStyle) return;
                    _IsVisibleCheckBoxStyle = value;
                    OnPropertyChanged();
                }
            }

            private bool _IsVisibleRadioButtonStyle = false;

            public bool IsVisibleRadioButtonStyle
            {
                get { return _IsVisibleRadioButtonStyle; }
                set 
                {
                    if (value == _IsVisibleRadioButtonStyle) return;
                    _IsVisibleRadioButtonStyle = value;
                    OnPropertyChanged();
                }
            }

          
            /// <summary>
            /// The <see cref="IsVisibleInsideColor" /> property's name.
            /// </summary>
            public const string IsVisibleInsideColorProperty = "IsVisibleInsideColor";

            private bool _IsVisibleInsideColor = false;

            /// <summary>
            /// Sets and gets the IsVisibleInsideColor property.
            /// Changes to that property's value raise the PropertyChanged event. 
            /// </summary>
            public bool IsVisibleInsideColor
            {
                get
                {
                    return _IsVisibleInsideColor;
                }

                set
                {
                    if (value == _IsVisibleInsideColor)
                    {
                        return;
                    }

                    _IsVisibleInsideColor = value;
                    OnPropertyChanged(IsVisibleInsideColorProperty);
                }
            }

            /// <summary>
            /// The <see cref="IsVisiblePcbViewDirectionType" /> property's name.
            /// </summary>
            public const string IsVisiblePcbViewDirectionTypeProperty = "IsVisiblePcbViewDirectionType";

            private bool _IsVisiblePcbViewDirectionType = false;

            /// <summary>
            /// Sets and gets the IsVisiblePcbViewDirectionType property.
            /// Changes to that property's value raise the PropertyChanged event. 
            /// </summary>
            public bool IsVisiblePcbViewDirectionType
            {
                get
                {
                    return _IsVisiblePcbViewDirectionType;
                }

                set
                {
                    if (value == _IsVisiblePcbViewDirectionType)
                    {
                        return;
                    }

                    _IsVisiblePcbViewDirectionType = value;
                    OnPropertyChanged(IsVisiblePcbViewDirectionTypeProperty);
                }
            }

            /// <summary>
            /// The <see cref="IsVisibleScale" /> property's name.
            /// </summary>
            public const string IsVisibleScaleProperty = "IsVisibleScale";

            private bool _IsVisibleScale = false;

            /// <summary>
            /// Sets and gets the IsVisibleScale property.
            /// Changes to that property's value raise the PropertyChanged event. 
            /// </summary>
            public bool IsVisibleScale
            {
                get
                {
                    return _IsVisibleScale;
                }

                set
                {
                    if (value == _IsVisibleScale)
                    {
                        return;
                    }

                    _IsVisibleScale = value;
                    OnPropertyChanged(IsVisibleScaleProperty);
                }
            }

            /// <summary>
            /// The <see cref="IsVisibleWidth" /> property's name.
            /// </summary>
            public const string IsVisibleWidthProperty = "IsVisibleWidth";

            private bool _IsVisibleWidth = false;

            /// <summary>
            /// Sets and gets the IsVisibleWidth property.
            /// Changes to that property's value raise the PropertyChanged event. 
            /// </summary>
            public bool IsVisibleWidth
            {
                get
                {
                    return _IsVisibleWidth;
                }

                set
                {
                    if (value == _IsVisibleWidth)
                    {
                        return;
                    }

                    _IsVisibleWidth = value;
                    OnPropertyChanged(IsVisibleWidthProperty);
                }
            }

            /// <summary>
            /// The <see cref="IsVisibleDepth" /> property's name.
            /// </summary>
            public const string IsVisibleDepthProperty = "IsVisibleDepth";

            private bool _IsVisibleDepth = false;

            /// <summary>
            /// Sets and gets the IsVisibleDepth property.
            /// Changes to that property's value raise the PropertyChanged event. 
            /// </summary>
            public bool IsVisibleDepth
            {
                get
                {
                    return _IsVisibleDepth;
                }

                set
                {
                    if (value == _IsVisibleDepth)
                    {
                        return;
                    }

                    _IsVisibleDepth = value;
                    OnPropertyChanged(IsVisibleDepthProperty);
                }
            }

            /// <summary>
            /// The <see cref="IsVisibleHeight" /> property's name.
            /// </summary>
            public const string IsVisibleHeightProperty = "IsVisibleHeight";

            private bool _IsVisibleHeight = false;

            /// <summary>
            /// Sets and gets the IsVisibleHeight property.
            /// Changes to that property's value raise the PropertyChanged event. 
            /// </summary>
            public bool IsVisibleHeight
            {
                get
                {
                    return _IsVisibleHeight;
                }

                set
                {
                    if (value == _IsVisibleHeight)
                    {
                        return;
                    }

                    _IsVisibleHeight = value;
                    OnPropertyChanged(IsVisibleHeightProperty);
                }
            }

            /// <summary>
            /// Cached full type names used to exclude bus mode and signal wire mode from the line
            /// type editor. Each one is computed on first use by creating an instance, so those
            /// types must have a parameterless constructor.
            /// </summary>
            private string _busModeFullName = string.Empty;

            private string BusModeFullName
            {
                get
                {
                    // An empty string means not yet computed. Because a full type name is never
                    // empty, the instance is created only once.
                    if (string.IsNullOrEmpty(_busModeFullName))
                        _busModeFullName = new SchematicEnvironmentModeBusMode().GetType().FullName;
                    return _busModeFullName;
                }
            }

            private string _signalWireModeFullName = string.Empty;

            private string SignalWireModeFullName
            {
                get
                {
                    if (string.IsNullOrEmpty(_signalWireModeFullName))
                        _signalWireModeFullName = new SchematicEnvironmentModeSignalWireMode().GetType().FullName;
                    return _signalWireModeFullName;
                }
            }
            /// <summary>
            /// The <see cref="Setting" /> property's name.
            /// </summary>
            public const string SettingProperty = "Setting";

            private BindWrapper<AbstractModeSetting> _setting = null;

            /// <summary>
            /// Sets and gets the Setting property.
            /// Changes to that property's value raise the PropertyChanged event. 
            /// </summary>
            public BindWrapper<AbstractModeSetting> Setting
            {
                get
                {
                    return _setting;
                }

                set
                {
                    // Reference comparison, so selecting the same wrapper again returns here and
                    // the flags are not recomputed.
                    if (value == _setting)
                    {
                        return;
                    }

                    // The new value is stored before the flags are recomputed, so handlers for the
                    // flag changes already see the new Setting. Setting itself is raised last,
                    // after every flag has its final value.
                    _setting = value;
                    // Clearing the selection leaves every visibility flag at its previous value;
                    // only the Setting change is raised.
                    if (_setting == null)
                    {
                        OnPropertyChanged(SettingProperty);
                        return;
                    }

                    // Visibility is decided from the public properties of the runtime type of the
                    // wrapped setting, not from AbstractModeSetting. So a subclass that adds, for
                    // example, FontSize shows the font size editor without any change here, and
                    // renaming a property on a mode class hides its editor.
                    var props = _setting.WrappedObj.GetType();
                    var props2 = props.GetProperties();
                    var names = new HashSet<string>();
                    foreach(var item in props2)
                    {
                        names.Add(item.Name);
                    }

                    // Each flag below is true only when the selected mode's type has a property of
                    // that name. The nameof operands (and the plain names, where no class holds the member) only supply the string; the class named in
                    // each one does not need to be the selected type.
                    IsVisibleThickness = names.Contains("Thickness");
                    IsVisibleIsClockwise = names.Contains("IsClockwise");
                    // Bus mode and signal wire mode are matched by full type name. Their line type
                    // editor stays hidden even when the type has a LineType property, which every
                    // AbstractModeSetting is expected to have.
                    if (props.FullName.Equals(BusModeFullName) || props.FullName.Equals(SignalWireModeFullName))
                        IsVisibleLineType = false;
                    else
                        IsVisibleLineType = names.Contains("LineType");
                    IsVisibleFilledType = names.Contains("FilledType");
                    IsVisibleCircleType = names.Contains("CircleType");
                    IsVisibleLineBrokenType = names.Contains("LineBrokenType");
                    IsVisibleBusLipperStep = names.Contains(nameof(SchematicEnvironmentModeBusMode.BusLipperStep));
                    IsVisibleBusLipperIsLow = names.Contains("BusLipperIsLow");
                    IsVisibleParallelPitch = names.Contains("ParallelPitch");
                    IsVisibleFont = names.Contains("Font");
                    IsVisibleFontSize = names.Contains("FontSize");
                    IsVisibleIsBold = names.Contains("IsBold");
                    IsVisibleIsItalic = names.Contains("IsItalic");
                    IsVisibleIsUnderline = names.Contains("IsUnderline");
                    IsVisibleAlign = names.Contains("Align");
                    IsVisibleSize = names.Contains("Size");
                    IsVisibleIsChecked = names.Contains("IsChecked");
                    IsVisibleCheckableObjectSize = names.Contains("CheckableObjectSize");
                    IsVisibleCheckBoxStyle = names.Contains("CheckBoxStyle");
                    IsVisibleRadioButtonStyle = names.Contains("RadioButtonStyle");
                    IsVisibleOutsideColor = names.Contains("OutsideColor");
                    IsVisiblePadding = names.Contains("Padding");
                    IsVisibleInsideThickness = names.Contains("InsideThickness");
                    IsVisibleOutsideThickness = names.Contains("OutsideThickness");
                    IsVisibleInsideColor = names.Contains("InsideColor");
                    IsVisiblePcbViewDirectionType = names.Contains("PcbViewDirectionType");
                    IsVisibleScale = names.Contains("Scale");
                    IsVisibleWidth = names.Contains("Width");
                    IsVisibleDepth = names.Contains("Depth");
                    IsVisibleHeight = names.Contains("Height");
                    
                    OnPropertyChanged(SettingProperty);
                }
            }

            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// CallerMemberName fills in the calling property's name when no name is passed, as the
            /// three style flags above rely on. The handler is copied to a local first, so a
            /// handler removed between the null check and the call cannot cause a null reference.
            /// </summary>
            protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
            {
                var handler = PropertyChanged;
                if (handler != null)
                    handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private IRenranoWindow _window;
        internal SchematicEnvironment environment;
        private VisibleView _view;

        public VisibleView View
        {
            get { return _view; }
            set { _view = value; }
        }

        /// <summary>
        /// This is static, so the selected index is shared by every instance of this panel and kept
        /// after the dialog closes. Its value is not checked against the length of a new instance's
        /// lists.
        /// </summary>
        private static int _index = 0;

        public int SelectedIndex
        {
            get { return _index; }
            set { _index = value; }
        }

        /// <summary>
        /// The <see cref="Unit" /> property's name.
        /// </summary>
        public const string UnitProperty = "Unit";

        private string _Unit = null;

        /// <summary>
        /// Sets and gets the Unit property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public string Unit
        {
            get
            {
                return _Unit;
            }

            set
            {
                if (value == _Unit)
                {
                    return;
                }

                _Unit = value;
                OnPropertyChanged(UnitProperty);
            }
        }

        /// <summary>
        /// The <see cref="BusLipperStep" /> property's name.
        /// </summary>
        public const string BusLipperStepProperty = "BusLipperStep";

        private long _busLipperStep = 0;

        /// <summary>
        /// Gets the BusLipperStep property.
        /// </summary>
        public long BusLipperStep
        {
            get
            {
                // Zero means no snap value was given, so a 0.1 mm step converted to drawing units
                // is returned instead. The stored field is left at zero.
                if (_busLipperStep == 0) return UnitConverterD.Mm2Du(0.1);
                return _busLipperStep;
            }
        }

        public SchematicModeSettingPanel(IRenranoWindow window, SchematicEnvironment config, EditType type)
        {
            InitializeComponent();
            
            Unit = config.Unit;
            // The bus lipper step starts from the environment's snap value. A snap of zero falls
            // back to the default in BusLipperStep.
            _busLipperStep = config.Snap;
            View = new VisibleView(config, type);
            // The handler is attached before ItemsSource is set, so a selection made while the
            // list is filled also updates View.Setting.
            ctlModeList.SelectionChanged += ctlModeList_SelectionChanged;
            foreach (var item in View.Settings)
            {
                // Property changes inside any wrapped setting are raised again on this panel under
                // the same property name. This lets bindings made against the panel's DataContext
                // refresh.
                item.PropertyChanged += setting_PropertyChanged;
            }
            this._window = window;
            this.environment = config;
            // ItemsSource and DataContext are set last, after View and environment are assigned,
            // because bindings and selection handlers read both of them.
            ctlModeList.ItemsSource = View.Types;
            DataContext = this;
        }

        /// <summary>
        /// Forwards the inner property name unchanged. A name that matches a property of this panel
        /// refreshes that binding too.
        /// </summary>
        void setting_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        void ctlModeList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // -1 means no item is selected, for example when the list is empty or its items source
            // has been replaced.
            if (ctlModeList.SelectedIndex == -1)
            {
                View.Setting = null;
                return;
            }
            // The list shows View.Types and this indexes View.Settings, so both collections must
            // stay the same length and order. VisibleView's constructor keeps that by adding to
            // both in the same step; removing or sorting one of them alone would select the wrong
            // setting.
            View.Setting = View.Settings[ctlModeList.SelectedIndex];
        }

        public override string Name
        {
            get { return LM.GetResource(LM.String.SchematicModeSetting); }
        }

        public override List<string> TargetElements
        {
            get 
            { 
                return TargetElements_static; 
            }
        }

        /// <summary>
        /// A new list is returned on each read, so changes a caller makes to it never affect later
        /// reads.
        /// </summary>
        public static List<string> TargetElements_static
        {
            get 
            { 
                return new List<string>() { "SchematicEnvironmentSetting" }; 
            }
        }

        public override ExtensionType FileExtension
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Nothing is saved here and the result is always true; the edits are committed only in
        /// DoOK.
        /// </summary>
        public override bool SaveDefault()
        {
            return true;
        }

        /// <summary>
        /// Raises Element so bindings that depend on it read their values again. Nothing is loaded
        /// here, and the result is always true.
        /// </summary>
        public override bool ReadDefault()
        {
            OnPropertyChanged("Element");
            return true;
        }

        /// <summary>
        /// Commits every wrapped setting, including ones the user never selected, and then raises
        /// Setting on the environment so listeners see the settings as changed. It always returns
        /// true.
        /// </summary>
        public override bool DoOK()
        {
            // DoFix must run for every item before the environment is notified; otherwise
            // listeners would read values that have not been committed.
            foreach(var item in View.Settings)
            {
                item.DoFix();
            } 
            environment.OnPropertyChanged("Setting");
            return true;
        }
    }
}
