/*
 * Builds the PCB mode settings page: a list of PCB item types and, for the type picked, editors
 * shown or hidden according to the public properties its setting object really has. VisibleView
 * collects one BindWrapper per accepted item type into Settings, with a display label at the same
 * index in Types. The panel binds Types to ctlModeList; on selection it hands the matching wrapper
 * to VisibleView.Setting, whose setter uses reflection to switch every IsVisible flag, and then
 * calls UpdateProperty to sync the create-layer choice. OK checks thickness rules on the selected
 * setting, then commits every wrapper with DoFix.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    using Renrano.Utility;
    using Renrano.Utility.CSharp;
    using Renrano.Data.PCB;
    using Renrano.Interface.UI.Window;
    using Renrano.Interface.UI.Dialog.Type;
    using Renrano.Type;
    using Renrano.Utility.Extension;
    using Renrano.Utility.Wpf;

    /** <summary>
    梠径鞄抃慼襴庡粮幉慸礉夆惟壎掣廠庡粮幉慸伣
    </summary>
    */
    public partial class PCBModeSettingPanel : AbstractSettingPanel
    {
        /** <summary>
        壏敮廠庡粮幉慸
        </summary>
        */
        public class VisibleView : INotifyPropertyChanged
        {
            /** <summary>
            庡粮幉慸嵽宂紙嬤幷朹戬巰
            </summary>
            */
            public ObservableCollection<string> Types { get; set; }

            /** <summary>
            庡粮幉慸暯帪庡粮娫崣巰
            </summary>
            */
            public ObservableCollection<BindWrapper<AbstractModeSetting>> Settings { get; set; }

            /// <summary>
            /// Layers offered for the create-layer choice, in the same order as
            /// CreateLayerItemsSource, so an index into one picks the matching entry in the other.
            /// </summary>
            private List<LayerStackLayer> layers;

        /** <summary>
            僀儞僗僩儔僋僞
            </summary>
            */
            public VisibleView(PCBEnvironment config, EditType mode)
            {
                // Both collections are filled in step by the loop below, so Types[i] is always the
                // label for Settings[i]; the panel relies on this when it maps a list selection to
                // a wrapper.
                this.Types = new ObservableCollection<string>();
                this.Settings = new ObservableCollection<BindWrapper<AbstractModeSetting>>();
                // Runs before the item loop so that layers and CreateLayerItemsSource exist before
                // any setting can be selected and its layer index resolved.
                _set_create_layer_list(config.LayerSetting);

                // Walks the item types in the dictionary's key order, and that order fixes the
                // order of the mode list.
                foreach (var type in PCBItemType.Dictionary.Keys)
                {
                    var item = PCBItemType.Dictionary[type];
                    // Types not enabled for the current edit mode are skipped, and so are the
                    // three restricted-area types in every mode; they get neither a label nor a
                    // wrapper.
                    if (!item.IsEnableMode(mode) ||
                            item.EqualsAny(PCBItemType.RouteRestrictedArea,
                                PCBItemType.DrillRestrictedArea,
                                PCBItemType.ComponentRestrictedArea))
                        continue;

                    // A type with no mode setting in the environment is left out entirely, which
                    // keeps Types and Settings the same length.
                    var setting = config.GetModeSetting(item);
                    if (setting == null)
                        continue;

                    // FootPrint, and any type whose description equals AttributeText's, gets the
                    // footprint label. If both pass the filters, the list shows the same label
                    // twice, and each entry still has its own wrapper.
                    if (item == PCBItemType.FootPrint ||
                        item.ToDescription().Equals(PCBItemType.AttributeText.ToDescription()))
                        Types.Add(LM.GetResource(LM.String.FootPrint));
                    else if (item == PCBItemType.CornerCDimension ||
                             item == PCBItemType.CornerRDimension)
                    {
                        // The C and R corner dimension types share one localized corner label and
                        // one list entry.
                        var cornerStr = LM.GetResource(LM.Menus.Corner);
                        // When the second corner type arrives, its label is already present, so
                        // the loop continues before adding a wrapper; only the first corner type
                        // met has an editable setting. This also keeps the two collections
                        // aligned.
                        if (Types.Contains(cornerStr))
                            continue;

                        Types.Add(cornerStr);
                    }
                    else
                        Types.Add(item.ToDescription());

                    // Each accepted setting is wrapped so edits go through BindWrapper and are
                    // only applied to the setting when DoFix is called on OK.
                    var dupSetting = new BindWrapper<AbstractModeSetting>(setting);
                    Settings.Add(dupSetting);
                }
            }

            /** <summary>
            庡粮幉慸宍塹屻崌徃壜
            </summary>
            */
            public void UpdateProperty()
            {
                // Reads the index resolved from the current Setting and writes it straight back.
                // The setter then stores that layer's number and type in the setting and raises
                // the change notification, so a setting whose layer is not in the list is
                // rewritten with the first layer (index 0).
                this.SelectedCreateLayerIndex = _get_selected_create_layer_index();
            }
            ///庡粮尵崕戬惌巰
            public ObservableCollection<string> CreateLayerItemsSource { get; set; }
            ///媺啋巹壔壜幉慸
            public const string SelectedCreateLayerIndexProperty = "SelectedCreateLayerIndex";
            ///暯帪庡粮腮惾嫂幉摻懳徃壜
            public const string IsVisibleCreateLayerProperty = "IsVisibleCreateLayer";

            /** <summary>
            選択された作成階層の番号
            </summary>
            */
            public int SelectedCreateLayerIndex
            {
                // There is no backing field; every read recomputes the index from the current
                // Setting's layer number and type.
                get { return this._get_selected_create_layer_index(); }
                set
                {
                    // Writes the chosen layer into the setting first, so bindings notified
                    // afterwards read the updated values.
                    this._set_selected_create_layer_index(value);
                    OnPropertyChanged("SelectedCreateLayerIndex");
                }
            }

        /** <summary>
            堦峴戞惌巰偺愝掕
            </summary>
            */
            void _set_create_layer_list(LayerStack layer_setting)
            {
                // GetDimensionLayerView gives the layers that can be chosen; the list is kept so
                // later lookups can match number and type, not just the view name.
                this.layers = layer_setting.GetDimensionLayerView();
                // A new collection is created on each call and filled with the view names in layer
                // order. Index i here stands for layers[i].
                this.CreateLayerItemsSource = new ObservableCollection<string>();
                foreach (var layer in this.layers)
                    this.CreateLayerItemsSource.Add(layer.ViewName);
            }

        /** <summary>
            堦峴戞惌巰偺庢摼
            </summary>
            */
            int _get_selected_create_layer_index()
            {
                // When the selected setting has no create-layer property, or nothing is selected,
                // the method falls through and returns 0.
                if (this.IsVisibleCreateLayer)
                {
                    var setting = this.Setting;
                    if (setting != null)
                    {
                        int layer_number;
                        // TryParse leaves layer_number at 0 when the stored value is missing or
                        // not an integer, so such a setting is matched against a layer numbered 0.
                        bool result_layer_num = int.TryParse(this.Setting[PCBAttributeName.CreateLayerNumber]
                            .ToStringOrEmpty(), out layer_number);
                        // ToStringOrEmpty is used here as on the number above, so a missing layer
                        // type is compared as text rather than as null.
                        string layer_type = this.Setting[PCBAttributeName.CreateLayerType].ToStringOrEmpty();
                        string result_label = string.Empty;

                        // Finds the first layer whose number and type both match. For example,
                        // with layers (1, "Top") and (2, "Top") and a setting holding "2" and
                        // "Top", result_label becomes the second layer's view name.
                        foreach (var layer in this.layers)
                        {
                            if (layer.LayerNumber == layer_number &&
                                layer.LayerType == layer_type)
                            {
                                result_label = layer.ViewName;
                                break;
                            }
                        }

                        // The match is turned into an index by its view name. If two layers share
                        // a view name, the first one's index is returned; if nothing matched,
                        // result_label stays empty and usually yields -1.
                        var index = this.CreateLayerItemsSource.IndexOf(result_label);

                        if (index >= 0)
                            return index;
                    }
                }
                // Index 0 is the fallback for a hidden create-layer editor, a null Setting and a
                // layer not found.
                return 0;
            }

        /** <summary>
            堦峴戞惌巰偺愝掕
            </summary>
            */
            void _set_selected_create_layer_index(int value)
            {
                // With no selected setting there is nowhere to store the choice, so the call is
                // ignored.
                if (this.Setting == null)
                    return;

                // If At gives null for the index, a layer with number -1 and empty name and type
                // is used, so the setting receives -1 and an empty type instead of an exception
                // being raised here.
                var layer = this.layers.At(value) ??
                            new LayerStackLayer(-1, string.Empty, string.Empty);
                // Number and type are written as a pair; _get_selected_create_layer_index needs
                // both to match before it can find the layer again.
                this.Setting[PCBAttributeName.CreateLayerNumber] = layer.LayerNumber;
                this.Setting[PCBAttributeName.CreateLayerType] = layer.LayerType;
            }
            ///暯帪庡粮尵崕巹壔壜幉慸
            public const string IsVisibleThicknessProperty = "IsVisibleThickness";
            ///暯帪庡粮僥僉僗僩嬀屼偺攑偝徃壜
            public const string IsVisibleTextThicknessProperty = "IsVisibleTextThickness";
            ///暯帪庡粮奜懁偺攑偝徃壜
            public const string IsVisibleOuterThicknessProperty = "IsVisibleOuterThickness";
            ///暯帪庡粮撪懁偺攑偝徃壜
            public const string IsVisibleInnerThicknessProperty = "IsVisibleInnerThickness";
            ///暯帪庡粮慄偺庬椼徃悢
            public const string IsVisibleLineTypeProperty = "IsVisibleLineType";
            ///暯帪庡粮慄庬幐愲慄庬徃悢
            public const string IsVisibleLineBrokenTypeProperty = "IsVisibleLineBrokenType";
            ///暯帪庡粮僼僅儞僩庬徃悢
            public const string IsVisibleFontProperty = "IsVisibleFont";
            ///暯帪庡粮暆徃悢
            public const string IsVisibleWidthProperty = "IsVisibleWidth";
            ///暯帪庡粮崅偝徃悢
            public const string IsVisibleHeightProperty = "IsVisibleHeight";
            ///暯帪庡粮僺僢僠徃悢
            public const string IsVisiblePitchProperty = "IsVisiblePitch";
            ///暯帪庡粮慄抜柺徃悢
            public const string IsVisibleLineCapTypeProperty = "IsVisibleLineCapType";
            ///暯帪庡粮妏妝宍忬庬徃悢
            public const string IsVisibleCornerShapeTypeProperty = "IsVisibleCornerShapeType";
            ///暯帪庡粮攞揰庬徃悢
            public const string IsVisibleTargetPointTypeProperty = "IsVisibleTargetPointType";
            ///暯帪庡粮攞揰倎庬徃悢
            public const string IsVisibleTargetPointType2Property = "IsVisibleTargetPointType2";
            ///暯帪庡粮庡粮懳徃悢偺憿偒曽庬岅愝掕
            public const string IsVisibleDimensionTextAlignTypeProperty = "IsVisibleDimensionTextAlignType";
            ///暯帪庡粮屻崌娗懱偺妝搙庬岅愝掕
            public const string IsVisibleDimensionTextAngleTypeProperty = "IsVisibleDimensionTextAngleType";
            ///暯帪庡粮僥僉僗僩尵崕巹壔壜幉慸
            public const string IsVisibleDimensionTextHorizontalTypeProperty = "IsVisibleDimensionTextHorizontalType";
            ///暯帪庡粮僥僉僗僩尵崕巹壔壜幉慸
            public const string IsVisibleDimensionTextHorizontalTypeCenterFreeOnlyProperty = "IsVisibleDimensionTextHorizontalTypeCenterFreeOnly";
            ///暯帪庡粮笭棫敿岦屄偺庬椼徃悢
            public const string IsVisibleDimensionArrowTypeProperty = "IsVisibleDimensionArrowType";
            ///暯帪庡粮廤愝敿岦屄偺戝偒偝徃悢
            public const string IsVisibleArrowSizeProperty = "IsVisibleArrowSize";
            ///暯帪庡粮笭棫敿岦屄偺憿偒曽愝掕
            public const string IsVisibleDimensionArrowAlignTypeProperty = "IsVisibleDimensionArrowAlignType";
            ///暯帪庡粮僷僢僪壢朄愝掕
            public const string IsVisiblePadDimensionTypeProperty = "IsVisiblePadDimensionType";
            ///暯帪庡粮挿偝壢朄愝掕
            public const string IsVisibleLengthDimensionTypeProperty = "IsVisibleLengthDimensionType";
            ///暯帪庡粮塺壢朄愝掕
            public const string IsVisibleCircleDimensionTypeProperty = "IsVisibleCircleDimensionType";
            ///暯帪庡粮嬧桳徃悢
            public const string IsVisibleIsMirrorProperty = "IsVisibleIsMirror";
            ///暯帪庡粮屶懱攝巻偺宍忬愝掕徃悢
            public const string IsVisibleIsItalicProperty = "IsVisibleIsItalic";
            ///暯帪庡粮斅惵徃悢
            public const string IsVisibleIsReversalProperty = "IsVisibleIsReversal";
            ///暯帪庡粮憿偒曽愝掕
            public const string IsVisibleAlignProperty = "IsVisibleAlign";
            ///暯帪庡粮僿僢僟尵崕巹壔壜幉慸
            public const string IsVisibleHeaderProperty = "IsVisibleHeader";
            ///暯帪庡粮僼僢僞尵崕巹壔壜幉慸
            public const string IsVisibleFooterProperty = "IsVisibleFooter";
            ///暯帪庡粮昞帵寕悢徃悢
            public const string IsVisibleDisplayDigitProperty = "IsVisibleDisplayDigit";
            ///暯帪庡粮忋岟嵄帪徃悢
            public const string IsVisibleUpperToleranceProperty = "IsVisibleUpperTolerance";
            ///暯帪庡粮壓岟嵄帪徃悢
            public const string IsVisibleLowerToleranceProperty = "IsVisibleLowerTolerance";
            ///暯帪庡粮嵄帪暥帤妛昗堄惌悢
            public const string IsVisibleToleranceTextScaleProperty = "IsVisibleToleranceTextScale";
            ///偙偺慜偺椶側偳偺巹壔壜幉慸偺尵崕巹壔壜幉慸
            public const string IsVisibleComponentRestrictionProperty = "IsVisibleComponentRestriction";
            ///偙偺慜偺椶側偳偺巹壔壜幉慸偺尵崕巹壔壜幉慸
            public const string IsVisibleElectricRestrictionProperty = "IsVisibleElectricRestriction";
            ///偙偺慜偺椶側偳偺巹壔壜幉慸偺尵崕巹壔壜幉慸
            public const string IsVisibleDrillRestrictionProperty = "IsVisibleDrillRestriction";
            ///暯帪庡粮崅偝惂尷帪徃悢
            public const string IsVisibleHeightLimitProperty = "IsVisibleHeightLimit";
            ///暯帪庡粮僾儗乕儞暯柺枾搙庬岅轞掕
            public const string IsVisiblePlaneFilledTypeProperty = "IsVisiblePlaneFilledType";
            ///暯帪庡粮僾儗乕儞愊巕庬岅轞掕
            public const string IsVisiblePlaneGridTypeProperty = "IsVisiblePlaneGridType";
            ///暯帪庡粮僾儗乕儞慻徣挘岟庬岅轞掕
            public const string IsVisiblePlanePatternTypeProperty = "IsVisiblePlanePatternType";
            ///暯帪庡粮愊巕傊偺愝掕
            public const string IsVisibleGridPitchProperty = "IsVisibleGridPitch";
            ///暯帪庡粮慻徣挘岟偺愝掕
            public const string IsVisiblePatternDiameterProperty = "IsVisiblePatternDiameter";
            ///暯帪庡粮崅偝惂尷帪徃悢
            public const string IsVisiblePatternPitchProperty = "IsVisiblePatternPitch";
            ///暯帪庡粮夋慺僷僞乕儞愝掕偺偄偁楢慄敾掕偺愝掕尵崕巹壔壜幉慸
            public const string IsVisiblePatternOffsetXProperty = "IsVisiblePatternOffsetX";
            ///暯帪庡粮夋慺僷僞乕儞愝掕偺偄偁楢慄敾掕偺愝掕尵崕巹壔壜幉慸
            public const string IsVisiblePatternOffsetYProperty = "IsVisiblePatternOffsetY";
            ///暯帪庡粮夋慺僷僞乕儞偺乤幓旟併僷僞乕儞忋壓嵎偺乥尵崕巹壔壜幉慸
            public const string IsVisibleIsHoundstoothCheckPatternProperty = "IsVisibleIsHoundstoothCheckPattern";
            ///暯帪庡粮暯柺幚憰暿偺崅偝偺愝掕尵崕巹壔壜幉摻懳徃壜
            public const string IsVisibleComponentHeightProperty = "IsVisibleComponentHeight";
            ///暯帪庡粮僾儗乕僗僗僾儑僢僪偺愝掕尵崕巹壔壜幉慸
            public const string IsVisibleDimensionZeroSuppressionTypeProperty = "IsVisibleDimensionZeroSuppressionType";

            /// <summary>
            /// Backing field for the create-layer flag; it is set from the setting's properties
            /// when Setting changes and is read by _get_selected_create_layer_index.
            /// </summary>
            private bool isVisibleCreateLayer;
            /// <summary>
            /// All IsVisible properties below follow the same pattern: the setter returns early
            /// when the value is unchanged, so PropertyChanged fires only on a real change and the
            /// constant with the matching name is passed.
            /// </summary>
            public bool IsVisibleCreateLayer
            {
                get { return this.isVisibleCreateLayer; }
                set
                {
                    // Skipping an equal value prevents a redundant notification each time Setting
                    // is reassigned with a type that has the same properties.
                    if (value == this.isVisibleCreateLayer)
                        return;

                    this.isVisibleCreateLayer = value;
                    OnPropertyChanged(IsVisibleCreateLayerProperty);
                }
            }

            /// <summary>
            /// Set false for the text mode even when that mode has a Thickness property; see the
            /// Setting setter.
            /// </summary>
            private bool isVisibleThickness;
            public bool IsVisibleThickness
            {
                get { return this.isVisibleThickness; }
                set
                {
                    if (value == this.isVisibleThickness)
                        return;

                    this.isVisibleThickness = value;
                    OnPropertyChanged(IsVisibleThicknessProperty);
                }
            }

            /// <summary>
            /// Shown for any setting type that has a TextThickness property; CanDoOK compares this
            /// value with the outer thickness.
            /// </summary>
            private bool isVisibleTextThickness;
            public bool IsVisibleTextThickness
            {
                get { return this.isVisibleTextThickness; }
                set
                {
                    if (value == this.isVisibleTextThickness)
                        return;

                    this.isVisibleTextThickness = value;
                    OnPropertyChanged(IsVisibleTextThicknessProperty);
                }
            }

            /// <summary>
            /// Outer thickness is the upper bound that CanDoOK checks the text thickness against.
            /// </summary>
            private bool isVisibleOuterThickness;
            public bool IsVisibleOuterThickness
            {
                get { return this.isVisibleOuterThickness; }
                set
                {
                    if (value == this.isVisibleOuterThickness)
                        return;

                    this.isVisibleOuterThickness = value;
                    OnPropertyChanged(IsVisibleOuterThicknessProperty);
                }
            }

            /// <summary>
            /// Inner thickness must stay below Thickness unless both are zero, as CanDoOK enforces.
            /// </summary>
            private bool isVisibleInnerThickness;
            public bool IsVisibleInnerThickness
            {
                get { return this.isVisibleInnerThickness; }
                set
                {
                    if (value == this.isVisibleInnerThickness)
                        return;

                    this.isVisibleInnerThickness = value;
                    OnPropertyChanged(IsVisibleInnerThicknessProperty);
                }
            }

            private bool isVisibleLineType;
            public bool IsVisibleLineType
            {
                get { return this.isVisibleLineType; }
                set
                {
                    if (value == this.isVisibleLineType)
                        return;

                    this.isVisibleLineType = value;
                    OnPropertyChanged(IsVisibleLineTypeProperty);
                }
            }

            private bool isVisibleLineBrokenType;
            public bool IsVisibleLineBrokenType
            {
                get { return this.isVisibleLineBrokenType; }
                set
                {
                    if (value == this.isVisibleLineBrokenType)
                        return;

                    this.isVisibleLineBrokenType = value;
                    OnPropertyChanged(IsVisibleLineBrokenTypeProperty);
                }
            }

            private bool isVisibleFont;
            public bool IsVisibleFont
            {
                get { return this.isVisibleFont; }
                set
                {
                    if (value == this.isVisibleFont)
                        return;

                    this.isVisibleFont = value;
                    OnPropertyChanged(IsVisibleFontProperty);
                }
            }

            private bool isVisibleWidth;
            public bool IsVisibleWidth
            {
                get { return this.isVisibleWidth; }
                set
                {
                    if (value == this.isVisibleWidth)
                        return;

                    this.isVisibleWidth = value;
                    OnPropertyChanged(IsVisibleWidthProperty);
                }
            }

            /// <summary>
            /// Shows the ordinary height editor; for ComponentLabelData the setter keeps this false
            /// and uses IsVisibleComponentHeight instead.
            /// </summary>
            private bool isVisibleHeight;
            public bool IsVisibleHeight
            {
                get { return this.isVisibleHeight; }
                set
                {
                    if (value == this.isVisibleHeight)
                        return;

                    this.isVisibleHeight = value;
                    OnPropertyChanged(IsVisibleHeightProperty);
                }
            }

            private bool isVisiblePitch;
            public bool IsVisiblePitch
            {
                get { return this.isVisiblePitch; }
                set
                {
                    if (value == this.isVisiblePitch)
                        return;

                    this.isVisiblePitch = value;
                    OnPropertyChanged(IsVisiblePitchProperty);
                }
            }

            private bool isVisibleLineCapType;
            public bool IsVisibleLineCapType
            {
                get { return this.isVisibleLineCapType; }
                set
                {
                    if (value == this.isVisibleLineCapType)
                        return;

                    this.isVisibleLineCapType = value;
                    OnPropertyChanged(IsVisibleLineCapTypeProperty);
                }
            }

            private bool isVisibleCornerShapeType;
            public bool IsVisibleCornerShapeType
            {
                get { return this.isVisibleCornerShapeType; }
                set
                {
                    if (value == this.isVisibleCornerShapeType)
                        return;

                    this.isVisibleCornerShapeType = value;
                    OnPropertyChanged(IsVisibleCornerShapeTypeProperty);
                }
            }

            private bool isVisibleTargetPointType;
            public bool IsVisibleTargetPointType
            {
                get { return this.isVisibleTargetPointType; }
                set
                {
                    if (value == this.isVisibleTargetPointType)
                        return;

                    this.isVisibleTargetPointType = value;
                    OnPropertyChanged(IsVisibleTargetPointTypeProperty);
                }
            }

            private bool isVisibleTargetPointType2;
            public bool IsVisibleTargetPointType2
            {
                get { return this.isVisibleTargetPointType2; }
                set
                {
                    if (value == this.isVisibleTargetPointType2)
                        return;

                    this.isVisibleTargetPointType2 = value;
                    OnPropertyChanged(IsVisibleTargetPointType2Property);
                }
            }

            private bool isVisibleDimensionTextAlignType;
            public bool IsVisibleDimensionTextAlignType
            {
                get { return this.isVisibleDimensionTextAlignType; }
                set
                {
                    if (value == this.isVisibleDimensionTextAlignType)
                        return;

                    this.isVisibleDimensionTextAlignType = value;
                    OnPropertyChanged(IsVisibleDimensionTextAlignTypeProperty);
                }
            }

            private bool isVisibleDimensionTextAngleType;
            public bool IsVisibleDimensionTextAngleType
            {
                get { return this.isVisibleDimensionTextAngleType; }
                set
                {
                    if (value == this.isVisibleDimensionTextAngleType)
                        return;

                    this.isVisibleDimensionTextAngleType = value;
                    OnPropertyChanged(IsVisibleDimensionTextAngleTypeProperty);
                }
            }

            /// <summary>
            /// At most one of this flag and IsVisibleDimensionTextHorizontalTypeCenterFreeOnly is
            /// true for a given setting; the setter's switch chooses which, from the setting's type
            /// name.
            /// </summary>
            private bool isVisibleDimensionTextHorizontalType;
            public bool IsVisibleDimensionTextHorizontalType
            {
                get { return this.isVisibleDimensionTextHorizontalType; }
                set
                {
                    if (value == this.isVisibleDimensionTextHorizontalType)
                        return;

                    this.isVisibleDimensionTextHorizontalType = value;
                    OnPropertyChanged(IsVisibleDimensionTextHorizontalTypeProperty);
                }
            }

            /// <summary>
            /// Used for the corner and length dimension modes, which get the restricted form of the
            /// horizontal text editor.
            /// </summary>
            private bool isVisibleDimensionTextHorizontalTypeCenterFreeOnly;
            public bool IsVisibleDimensionTextHorizontalTypeCenterFreeOnly
            {
                get { return this.isVisibleDimensionTextHorizontalTypeCenterFreeOnly; }
                set
                {
                    if (value == this.isVisibleDimensionTextHorizontalTypeCenterFreeOnly)
                        return;

                    this.isVisibleDimensionTextHorizontalTypeCenterFreeOnly = value;
                    OnPropertyChanged(IsVisibleDimensionTextHorizontalTypeCenterFreeOnlyProperty);
                }
            }

            private bool isVisibleDimensionArrowType;
            public bool IsVisibleDimensionArrowType
            {
                get { return this.isVisibleDimensionArrowType; }
                set
                {
                    if (value == this.isVisibleDimensionArrowType)
                        return;

                    this.isVisibleDimensionArrowType = value;
                    OnPropertyChanged(IsVisibleDimensionArrowTypeProperty);
                }
            }

            private bool isVisibleArrowSize;
            public bool IsVisibleArrowSize
            {
                get { return this.isVisibleArrowSize; }
                set
                {
                    if (value == this.isVisibleArrowSize)
                        return;

                    this.isVisibleArrowSize = value;
                    OnPropertyChanged(IsVisibleArrowSizeProperty);
                }
            }

            private bool isVisibleDimensionArrowAlignType;
            public bool IsVisibleDimensionArrowAlignType
            {
                get { return this.isVisibleDimensionArrowAlignType; }
                set
                {
                    if (value == this.isVisibleDimensionArrowAlignType)
                        return;

                    this.isVisibleDimensionArrowAlignType = value;
                    OnPropertyChanged(IsVisibleDimensionArrowAlignTypeProperty);
                }
            }

            private bool isVisiblePadDimensionType;
            public bool IsVisiblePadDimensionType
            {
                get { return this.isVisiblePadDimensionType; }
                set
                {
                    if (value == this.isVisiblePadDimensionType)
                        return;

                    this.isVisiblePadDimensionType = value;
                    OnPropertyChanged(IsVisiblePadDimensionTypeProperty);
                }
            }

            private bool isVisibleLengthDimensionType;
            public bool IsVisibleLengthDimensionType
            {
                get { return this.isVisibleLengthDimensionType; }
                set
                {
                    if (value == this.isVisibleLengthDimensionType)
                        return;

                    this.isVisibleLengthDimensionType = value;
                    OnPropertyChanged(IsVisibleLengthDimensionTypeProperty);
                }
            }

            private bool isVisibleCircleDimensionType;
            public bool IsVisibleCircleDimensionType
            {
                get { return this.isVisibleCircleDimensionType; }
                set
                {
                    if (value == this.isVisibleCircleDimensionType)
                        return;

                    this.isVisibleCircleDimensionType = value;
                    OnPropertyChanged(IsVisibleCircleDimensionTypeProperty);
                }
            }

            private bool isVisibleIsMirror;
            public bool IsVisibleIsMirror
            {
                get { return this.isVisibleIsMirror; }
                set
                {
                    if (value == this.isVisibleIsMirror)
                        return;

                    this.isVisibleIsMirror = value;
                    OnPropertyChanged(IsVisibleIsMirrorProperty);
                }
            }

            private bool isVisibleIsItalic;
            public bool IsVisibleIsItalic
            {
                get { return this.isVisibleIsItalic; }
                set
                {
                    if (value == this.isVisibleIsItalic)
                        return;

                    this.isVisibleIsItalic = value;
                    OnPropertyChanged(IsVisibleIsItalicProperty);
                }
            }

            private bool isVisibleIsReversal;
            public bool IsVisibleIsReversal
            {
                get { return this.isVisibleIsReversal; }
                set
                {
                    if (value == this.isVisibleIsReversal)
                        return;

                    this.isVisibleIsReversal = value;
                    OnPropertyChanged(IsVisibleIsReversalProperty);
                }
            }

            private bool isVisibleAlign;
            public bool IsVisibleAlign
            {
                get { return this.isVisibleAlign; }
                set
                {
                    if (value == this.isVisibleAlign)
                        return;

                    this.isVisibleAlign = value;
                    OnPropertyChanged(IsVisibleAlignProperty);
                }
            }

            private bool isVisibleHeader;
            public bool IsVisibleHeader
            {
                get { return this.isVisibleHeader; }
                set
                {
                    if (value == this.isVisibleHeader)
                        return;

                    this.isVisibleHeader = value;
                    OnPropertyChanged(IsVisibleHeaderProperty);
                }
            }

            private bool isVisibleFooter;
            public bool IsVisibleFooter
            {
                get { return this.isVisibleFooter; }
                set
                {
                    if (value == this.isVisibleFooter)
                        return;

                    this.isVisibleFooter = value;
                    OnPropertyChanged(IsVisibleFooterProperty);
                }
            }

            private bool isVisibleDisplayDigit;
            public bool IsVisibleDisplayDigit
            {
                get { return this.isVisibleDisplayDigit; }
                set
                {
                    if (value == this.isVisibleDisplayDigit)
                        return;

                    this.isVisibleDisplayDigit = value;
                    OnPropertyChanged(IsVisibleDisplayDigitProperty);
                }
            }

            private bool isVisibleUpperTolerance;
            public bool IsVisibleUpperTolerance
            {
                get { return this.isVisibleUpperTolerance; }
                set
                {
                    if (value == this.isVisibleUpperTolerance)
                        return;

                    this.isVisibleUpperTolerance = value;
                    OnPropertyChanged(IsVisibleUpperToleranceProperty);
                }
            }

            private bool isVisibleLowerTolerance;
            public bool IsVisibleLowerTolerance
            {
                get { return this.isVisibleLowerTolerance; }
                set
                {
                    if (value == this.isVisibleLowerTolerance)
                        return;

                    this.isVisibleLowerTolerance = value;
                    OnPropertyChanged(IsVisibleLowerToleranceProperty);
                }
            }

            private bool isVisibleToleranceTextScale;
            public bool IsVisibleToleranceTextScale
            {
                get { return this.isVisibleToleranceTextScale; }
                set
                {
                    if (value == this.isVisibleToleranceTextScale)
                        return;

                    this.isVisibleToleranceTextScale = value;
                    OnPropertyChanged(IsVisibleToleranceTextScaleProperty);
                }
            }

            private bool isVisibleComponentRestriction;
            public bool IsVisibleComponentRestriction
            {
                get { return this.isVisibleComponentRestriction; }
                set
                {
                    if (value == this.isVisibleComponentRestriction)
                        return;

                    this.isVisibleComponentRestriction = value;
                    OnPropertyChanged(IsVisibleComponentRestrictionProperty);
                }
            }

            private bool isVisibleElectricRestriction;
            public bool IsVisibleElectricRestriction
            {
                get { return this.isVisibleElectricRestriction; }
                set
                {
                    if (value == this.isVisibleElectricRestriction)
                        return;

                    this.isVisibleElectricRestriction = value;
                    OnPropertyChanged(IsVisibleElectricRestrictionProperty);
                }
            }

            private bool isVisibleDrillRestriction;
            public bool IsVisibleDrillRestriction
            {
                get { return this.isVisibleDrillRestriction; }
                set
                {
                    if (value == this.isVisibleDrillRestriction)
                        return;

                    this.isVisibleDrillRestriction = value;
                    OnPropertyChanged(IsVisibleDrillRestrictionProperty);
                }
            }

            private bool isVisibleHeightLimit;
            public bool IsVisibleHeightLimit
            {
                get { return this.isVisibleHeightLimit; }
                set
                {
                    if (value == this.isVisibleHeightLimit)
                        return;

                    this.isVisibleHeightLimit = value;
                    OnPropertyChanged(IsVisibleHeightLimitProperty);
                }
            }

            private bool isVisiblePlaneFilledType;
            public bool IsVisiblePlaneFilledType
            {
                get { return this.isVisiblePlaneFilledType; }
                set
                {
                    if (value == this.isVisiblePlaneFilledType)
                        return;

                    this.isVisiblePlaneFilledType = value;
                    OnPropertyChanged(IsVisiblePlaneFilledTypeProperty);
                }
            }

            private bool isVisiblePlaneGridType;
            public bool IsVisiblePlaneGridType
            {
                get { return this.isVisiblePlaneGridType; }
                set
                {
                    if (value == this.isVisiblePlaneGridType)
                        return;

                    this.isVisiblePlaneGridType = value;
                    OnPropertyChanged(IsVisiblePlaneGridTypeProperty);
                }
            }

            private bool isVisiblePlanePatternType;
            public bool IsVisiblePlanePatternType
            {
                get { return this.isVisiblePlanePatternType; }
                set
                {
                    if (value == this.isVisiblePlanePatternType)
                        return;

                    this.isVisiblePlanePatternType = value;
                    OnPropertyChanged(IsVisiblePlanePatternTypeProperty);
                }
            }

            private bool isVisibleGridPitch;
            public bool IsVisibleGridPitch
            {
                get { return this.isVisibleGridPitch; }
                set
                {
                    if (value == this.isVisibleGridPitch)
                        return;

                    this.isVisibleGridPitch = value;
                    OnPropertyChanged(IsVisibleGridPitchProperty);
                }
            }

            private bool isVisiblePatternDiameter;
            public bool IsVisiblePatternDiameter
            {
                get { return this.isVisiblePatternDiameter; }
                set
                {
                    if (value == this.isVisiblePatternDiameter)
                        return;

                    this.isVisiblePatternDiameter = value;
                    OnPropertyChanged(IsVisiblePatternDiameterProperty);
                }
            }

            private bool isVisiblePatternPitch;
            public bool IsVisiblePatternPitch
            {
                get { return this.isVisiblePatternPitch; }
                set
                {
                    if (value == this.isVisiblePatternPitch)
                        return;

                    this.isVisiblePatternPitch = value;
                    OnPropertyChanged(IsVisiblePatternPitchProperty);
                }
            }

            private bool isVisiblePatternOffsetX;
            public bool IsVisiblePatternOffsetX
            {
                get { return this.isVisiblePatternOffsetX; }
                set
                {
                    if (value == this.isVisiblePatternOffsetX)
                        return;

                    this.isVisiblePatternOffsetX = value;
                    OnPropertyChanged(IsVisiblePatternOffsetXProperty);
                }
            }

            private bool isVisiblePatternOffsetY;
            public bool IsVisiblePatternOffsetY
            {
                get { return this.isVisiblePatternOffsetY; }
                set
                {
                    if (value == this.isVisiblePatternOffsetY)
                        return;

                    this.isVisiblePatternOffsetY = value;
                    OnPropertyChanged(IsVisiblePatternOffsetYProperty);
                }
            }

            private bool isVisibleIsHoundstoothCheckPattern;
            public bool IsVisibleIsHoundstoothCheckPattern
            {
                get { return this.isVisibleIsHoundstoothCheckPattern; }
                set
                {
                    if (value == this.isVisibleIsHoundstoothCheckPattern)
                        return;

                    this.isVisibleIsHoundstoothCheckPattern = value;
                    OnPropertyChanged(IsVisibleIsHoundstoothCheckPatternProperty);
                }
            }

            /// <summary>
            /// The partner of IsVisibleHeight: true only for ComponentLabelData that has a Height
            /// property, so the same Height value appears in exactly one of the two editors.
            /// </summary>
            private bool isVisibleComponentHeight;
            public bool IsVisibleComponentHeight
            {
                get { return this.isVisibleComponentHeight; }
                set
                {
                    if (value == this.isVisibleComponentHeight)
                        return;

                    this.isVisibleComponentHeight = value;
                    OnPropertyChanged(IsVisibleComponentHeightProperty);
                }
            }

            /// <summary>
            /// Like the other flags, this is set from a property-name check in the Setting setter
            /// and otherwise keeps its last value.
            /// </summary>
            private bool isVisibleDimensionZeroSuppressionType;
            public bool IsVisibleDimensionZeroSuppressionType
            {
                get { return this.isVisibleDimensionZeroSuppressionType; }
                set
                {
                    if (value == this.isVisibleDimensionZeroSuppressionType)
                        return;

                    this.isVisibleDimensionZeroSuppressionType = value;
                    OnPropertyChanged(IsVisibleDimensionZeroSuppressionTypeProperty);
                }
            }

            ///媺啋丄嵎暘夞揮偺巹壔壜幉慸
            public const string SettingProperty = "Setting";
            /// <summary>
            /// The wrapper currently being edited, taken from Settings by the panel's selection
            /// handler; null when nothing is selected.
            /// </summary>
            private BindWrapper<AbstractModeSetting> setting;

        /** <summary>
            憗偝抲偄愝掕偺巹壔壜幉慸愝掕
            </summary>
            */
            public BindWrapper<AbstractModeSetting> Setting
            {
                get { return this.setting; }
                set
                {
                    // Reassigning the current wrapper does nothing: the flags are not recomputed
                    // and no notification is sent.
                    if (value == this.setting)
                        return;

                    this.setting = value;

                    // When Setting becomes null, every IsVisible flag keeps its previous value;
                    // only the Setting notification below is raised.
                    if (this.setting != null)
                    {
                        // Uses the wrapped object's runtime type, not the declared type, so
                        // properties added by a derived mode setting class are detected.
                        var type = this.setting.WrappedObj.GetType();
                        // GetProperties without arguments returns only the type's public
                        // properties, so a non-public property with a matching name never makes an
                        // editor visible.
                        var properties = type.GetProperties();
                        // The names go into a set so each of the many Contains checks below is a
                        // hash lookup rather than a scan of the property array.
                        var properties_name = new HashSet<string>();

                        foreach (var property in properties)
                            properties_name.Add(property.Name);

                        // Set first; the panel calls UpdateProperty only after this setter
                        // finishes, so the index lookup sees the new flag.
                        IsVisibleCreateLayer =
                            properties_name.Contains(PCBAttributeName.CreateLayerNumber);

                        // The text mode has a Thickness property but takes its line thickness from the
                        // text-thickness editor instead. Showing both editors would let one value
                        // be edited twice.
                        IsVisibleThickness = type.Name != nameof(Renrano.Data.PCB.PCBEnvironmentModeTextMode) &&
                                             properties_name.Contains(PCBAttributeName.Thickness);

                        // Each remaining flag is true exactly when the setting type declares a
                        // property with the matching PCBAttributeName constant; for example, a
                        // type with TextThickness but no OuterThickness shows only the text
                        // thickness editor.
                        IsVisibleTextThickness = properties_name.Contains(PCBAttributeName.TextThickness);
                        IsVisibleOuterThickness = properties_name.Contains(PCBAttributeName.OuterThickness);
                        IsVisibleInnerThickness = properties_name.Contains(PCBAttributeName.InnerThickness);

                        IsVisibleLineType = properties_name.Contains(PCBAttributeName.LineType);
                        IsVisibleLineBrokenType = properties_name.Contains(PCBAttributeName.LineBrokenType);
                        IsVisibleFont = properties_name.Contains(PCBAttributeName.Font);

                        // Width and Pitch are driven by name alone, with no special case for any
                        // setting type.
                        IsVisibleWidth = properties_name.Contains(PCBAttributeName.Width);

                        IsVisiblePitch = properties_name.Contains(PCBAttributeName.Pitch);

                        // The mirror, italic and reversal flags each depend only on whether the
                        // property of that name exists.
                        IsVisibleIsMirror = properties_name.Contains(PCBAttributeName.IsMirror);
                        IsVisibleIsItalic = properties_name.Contains(PCBAttributeName.IsItalic);
                        IsVisibleIsReversal = properties_name.Contains(PCBAttributeName.IsReversal);

                        // Matched by type name as a string literal, unlike the mode classes in the
                        // switch below that use nameof.
                        if (type.Name == "ComponentLabelData")
                        {
                            // For a component label, Height is edited through the component-height
                            // editor, so the plain height editor is forced off even though the
                            // property exists.
                            IsVisibleHeight = false;
                            IsVisibleComponentHeight = properties_name.Contains(PCBAttributeName.Height);
                        }
                        else
                        {
                            // For every other type, the plain height editor follows the Height
                            // property and the component-height editor stays hidden.
                            IsVisibleHeight = properties_name.Contains(PCBAttributeName.Height);
                            IsVisibleComponentHeight = false;
                        }

                        // Line cap, corner shape and alignment follow their property names
                        // directly; alignment is checked under the AlignType name.
                        IsVisibleLineCapType = properties_name.Contains(PCBAttributeName.LineCapType);
                        IsVisibleCornerShapeType = properties_name.Contains(PCBAttributeName.CornerShapeType);
                        IsVisibleAlign = properties_name.Contains(PCBAttributeName.AlignType);

                        // The two target point flags are independent, so a setting can show one,
                        // both or neither.
                        IsVisibleTargetPointType = properties_name.Contains(PCBAttributeName.TargetPointType);
                        IsVisibleTargetPointType2 = properties_name.Contains(PCBAttributeName.TargetPointType2);

                        // Text alignment and text angle for dimensions are also name-driven; the
                        // horizontal-type flags that follow are the exception.
                        IsVisibleDimensionTextAlignType =
                            properties_name.Contains(PCBAttributeName.DimensionTextAlignType);
                        IsVisibleDimensionTextAngleType =
                            properties_name.Contains(PCBAttributeName.DimensionTextAngleType);
                        // Which horizontal-type editor appears depends on the mode class, not only
                        // on the presence of DimensionHorizontalType.
                        switch (type.Name)
                        {
                            // Corner and length dimension modes show only the centre-free variant,
                            // provided the property exists.
                            case nameof(Renrano.Data.PCB.PCBEnvironmentModeCornerDimensionMode):
                            case nameof(Renrano.Data.PCB.PCBEnvironmentModeLengthDimensionMode):
                                IsVisibleDimensionTextHorizontalType = false;
                                IsVisibleDimensionTextHorizontalTypeCenterFreeOnly =
                                    properties_name.Contains(PCBAttributeName.DimensionHorizontalType);
                                break;
                            // The pad dimension mode shows the full horizontal-type editor and
                            // never the restricted variant.
                            case nameof(Renrano.Data.PCB.PCBEnvironmentModePadDimensionMode):
                                IsVisibleDimensionTextHorizontalType =
                                    properties_name.Contains(PCBAttributeName.DimensionHorizontalType);
                                IsVisibleDimensionTextHorizontalTypeCenterFreeOnly = false;
                                break;
                            // For any other type, both horizontal-type editors are hidden even if
                            // the type has a DimensionHorizontalType property.
                            default:
                                IsVisibleDimensionTextHorizontalType = false;
                                IsVisibleDimensionTextHorizontalTypeCenterFreeOnly = false;
                                break;
                        }

                        // Arrow type, size and alignment are checked one by one, so a dimension
                        // type may show only part of the arrow settings.
                        IsVisibleDimensionArrowType =
                            properties_name.Contains(PCBAttributeName.DimensionArrowType);
                        IsVisibleArrowSize = properties_name.Contains(PCBAttributeName.ArrowSize);
                        IsVisibleDimensionArrowAlignType =
                            properties_name.Contains(PCBAttributeName.DimensionArrowAlignType);

                        // Pad, length and circle dimension types each have their own flag, shown
                        // by the matching property name.
                        IsVisiblePadDimensionType =
                            properties_name.Contains(PCBAttributeName.PadDimensionType);
                        IsVisibleLengthDimensionType =
                            properties_name.Contains(PCBAttributeName.LengthDimensionType);
                        IsVisibleCircleDimensionType =
                            properties_name.Contains(PCBAttributeName.CircleDimensionType);

                        // Header, footer, digit count and zero suppression all follow their
                        // property names.
                        IsVisibleHeader = properties_name.Contains(PCBAttributeName.Header);
                        IsVisibleFooter = properties_name.Contains(PCBAttributeName.Footer);
                        IsVisibleDisplayDigit = properties_name.Contains(PCBAttributeName.DisplayDigit);
                        IsVisibleDimensionZeroSuppressionType =
                            properties_name.Contains(PCBAttributeName.DimensionZeroSuppressionType);

                        // Upper tolerance, lower tolerance and tolerance text scale are separate
                        // checks; the scale editor's limits come from the panel's Min, Max and
                        // Increment properties.
                        IsVisibleUpperTolerance = properties_name.Contains(PCBAttributeName.UpperTolerance);
                        IsVisibleLowerTolerance = properties_name.Contains(PCBAttributeName.LowerTolerance);
                        IsVisibleToleranceTextScale =
                            properties_name.Contains(PCBAttributeName.ToleranceTextScale);

                        // The height limit flag depends only on the HeightLimit property name.
                        IsVisibleHeightLimit = properties_name.Contains(PCBAttributeName.HeightLimit);

                        // The plane fill, grid and pattern flags, with their pitch, diameter and
                        // offset values, are each set on their own and have no cross-checks
                        // between them.
                        IsVisiblePlaneFilledType =
                            properties_name.Contains(PCBAttributeName.PlaneFilledType);
                        IsVisiblePlaneGridType =
                            properties_name.Contains(PCBAttributeName.PlaneGridType);
                        IsVisiblePlanePatternType =
                            properties_name.Contains(PCBAttributeName.PlanePatternType);
                        IsVisibleGridPitch =
                            properties_name.Contains(PCBAttributeName.GridPitch);
                        IsVisiblePatternDiameter =
                            properties_name.Contains(PCBAttributeName.PatternDiameter);
                        IsVisiblePatternOffsetX =
                            properties_name.Contains(PCBAttributeName.PatternOffsetX);
                        IsVisiblePatternOffsetY =
                            properties_name.Contains(PCBAttributeName.PatternOffsetY);
                        IsVisiblePatternPitch =
                            properties_name.Contains(PCBAttributeName.PatternPitch);
                        IsVisibleIsHoundstoothCheckPattern =
                            properties_name.Contains(PCBAttributeName.IsHoundstoothCheckPattern);
                    }

                    // Raised after all flags are updated, so anything bound to Setting is
                    // refreshed when the visibility state already matches the new setting.
                    OnPropertyChanged(nameof(this.Setting));
                }
            }

            /// <summary>
            /// Raised by every notifying property of VisibleView; subscribers receive the constant
            /// names declared above.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            ///尵崕暯帪庡粮幉慸
            protected virtual void OnPropertyChanged(string propertyName)
            {
                // The null-conditional call makes raising the event a no-op when no one has
                // subscribed.
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The owning window passed in at construction.
        /// </summary>
        private IRenranoWindow window;
        /// <summary>
        /// The environment whose mode settings the wrappers were created from; it is internal so
        /// other code in the assembly can reach it.
        /// </summary>
        internal PCBEnvironment environment;

        /// <summary>
        /// Exposed as a property so the XAML, whose DataContext is the panel, can bind through View
        /// to the flags and collections.
        /// </summary>
        public VisibleView View { get; set; }

        /** <summary>
        PCB僻乕僪庥僷僱儖夋慺
        </summary>
        */
        public PCBModeSettingPanel(IRenranoWindow window, PCBEnvironment config, EditType type)
        {
            // Must run first: it creates ctlModeList, which the handlers and ItemsSource
            // assignment below use.
            this.InitializeComponent();

            this.window = window;
            this.environment = config;

            // Building the view also builds the layer list and all wrappers, so Settings is
            // complete before it is subscribed to below.
            this.View = new VisibleView(config, type);

            // The handler is attached before ItemsSource is set, so it is already in place when
            // the list receives its items.
            this.ctlModeList.SelectionChanged += this.ctlModeList_SelectionChanged;

            // Every wrapper, not just the selected one, forwards its property changes to the
            // panel.
            foreach (var setting in this.View.Settings)
                setting.PropertyChanged += this.setting_PropertyChanged;

            // The list shows Types, so its SelectedIndex is a valid index into View.Settings.
            this.ctlModeList.ItemsSource = this.View.Types;

            // Unit comes from the environment; it is set before DataContext so the first binding
            // pass already reads the value.
            this.Unit = config.Unit;
            // Bindings resolve against the panel itself; VisibleView members are reached through
            // the View property.
            this.DataContext = this;
        }

        /// <summary>
        /// Re-raises a wrapper's change on the panel under the same property name, so panel
        /// bindings that use that name are refreshed; the sender is not passed on.
        /// </summary>
        private void setting_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        void ctlModeList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // -1 means no selection; any other index picks the wrapper at the same position,
            // because Types and Settings were filled in step.
            if (this.ctlModeList.SelectedIndex != -1)
                this.View.Setting = this.View.Settings[this.ctlModeList.SelectedIndex];
            else
            {
                // Clears the edited setting and returns early, so UpdateProperty is not run with
                // no setting to write to.
                this.View.Setting = null;
                return;
            }

            // Runs after Setting has been assigned, so IsVisibleCreateLayer and the layer lookup
            // reflect the new selection.
            this.View.UpdateProperty();
        }
        ///僀儞僨僢僋僗偺嵞愝掕
        public const string UnitProperty = "Unit";

        /** <summary>
        慖戰偝傟偰偄傞梫慺崀偺僀儞僨僢僋僗
        </summary>
        */
        public int SelectedIndex
        {
            // The value lives in a static field, so every instance of this panel reads and writes
            // the same index, and the value lasts as long as the process.
            get { return selectedIndex; }
            set { selectedIndex = value; }
        }

        private static int selectedIndex;

        /** <summary>
        捠抐扨埵
        </summary>
        */
        public string Unit
        {
            get { return this.unit; }
            set
            {
                // An equal unit is ignored, so bindings are only notified when the unit really
                // changes.
                if (value == this.unit)
                    return;

                this.unit = value;
                this.OnPropertyChanged(nameof(this.Unit));
            }
        }
        private string unit;

        /** <summary>
        旭奣揰屌梡偑帩偰傞嵎暘愊憸憿偺嵟彫抣
        </summary>
        */
        public Int64 MinThickness
        {
            // Passes through the copper lower bound as a property so XAML can bind an editor's
            // minimum to it.
            get { return AbstractCopper.MinThickness; }
        }

        /** <summary>
        攞揰坼傝偺嵎暘嵄帪暥帤妛昗偺嵟彫抣
        </summary>
        */
        public decimal? MinToleranceTextScale
        {
            // The static value is converted to decimal to fit the nullable decimal type; this
            // getter and the two below never return null.
            get { return (decimal)AbstractDimension.MinToleranceTextScale; }
        }

        /** <summary>
        攞揰坼傝偺嵎暘嵄帪暥帤妛昗偺嵟戝抣
        </summary>
        */
        public decimal? MaxToleranceTextScale
        {
            get { return (decimal)AbstractDimension.MaxToleranceTextScale; }
        }

        /** <summary>
        攞揰坼傝偺嵎暘嵄帪暥帤妛昗偺憹姶抣
        </summary>
        */
        public decimal? IncrementToleranceTextScale
        {
            get { return (decimal)AbstractDimension.IncrementToleranceTextScale; }
        }

        /** <summary>
        攞揰坼傝偺嵎暘嵄帪暥帤妛昗偺昞帵僼僅乕儅僢僩
        </summary>
        */
        public string ToleranceScaleStringFormat
        {
            // The tolerance scale format string, passed through as a bindable property.
            get { return AbstractDimension.ToleranceScaleStringFormat; }
        }

        /** <summary>
        梠径恄杮偵懳偡傞扨懱偺愝掕壜擻偱偁傞偐偺夝摉
        </summary>
        */
        public override string Name
        {
            // The panel's title, taken from the localized PCB mode resource.
            get { return LM.GetResource(LM.String.PCBMode); }
        }

        /** <summary>
        愝掕偷傽僀儖曽幃偺庡懳徾梡偺僞乕僎僢僩梫慺偺庢摼
        </summary>
        */
        public override List<string> TargetElements
        {
            // Delegates to the static version, so instance and static callers get the same element
            // list.
            get { return TargetElements_static; }
        }

        /** <summary>
        愝掕偷傽僀儖曽幃偺庡懳徾梡偺僞乕僎僢僩梫慺偺庢摼
        </summary>
        */
        public static List<string> TargetElements_static
        {
            get
            {
                // A new list is built on each call and holds only PCBValue, so a caller that
                // changes it does not affect later calls.
                return new List<string>()
                {
                    PCBAttributeName.PCBValue,
                };
            }
        }

        /** <summary>
        枅夞摨梡偺愝掕偺曐懚徠夝摉
        </summary>
        */
        public override ExtensionType FileExtension => ExtensionType.config;

        /// <summary>
        /// Returns true without any action here.
        /// </summary>
        public override bool SaveDefault()
        {
            return true;
        }

        /** <summary>
        悂梊屘偺昞帵搊榐姲
        </summary>
        */
        public override bool ReadDefault()
        {
            // Raises a GridSize change so bindings to that name re-read their values, then reports
            // success.
            this.OnPropertyChanged(PCBAttributeName.GridSize);
            return true;
        }

        /** <summary>
        OK儃僞儞偺慡儸僋壜擻偐偳偆偐
        </summary>
        */
        public override bool CanDoOK()
        {
            // All four values are read from the currently selected setting only; other modes are
            // not checked. Convert.ToInt64 turns a null value into 0.
            var attr_t_th = Convert.ToInt64(this.View.Setting[PCBAttributeName.TextThickness]);
            var attr_o_th = Convert.ToInt64(this.View.Setting[PCBAttributeName.OuterThickness]);
            var attr_i_th = Convert.ToInt64(this.View.Setting[PCBAttributeName.InnerThickness]);
            var attr_th = Convert.ToInt64(this.View.Setting[PCBAttributeName.Thickness]);

            // Text thickness may not exceed outer thickness: text 5 with outer 3 is rejected with
            // an error message, and text 3 with outer 3 passes.
            if (attr_t_th > attr_o_th)
            {
                MessageDialog.Show(
                    Renrano_.Message(LM.Message.LetterTurn),
                    MessageDialog_CaptionType.Error);
                return false;
            }

            // When inner thickness and thickness are both 0, the copper check is skipped and the
            // values are accepted; this happens only after the text check has passed.
            if (attr_i_th == 0L && attr_th == 0L)
                return true;

            // Otherwise inner must be strictly smaller: inner 1 with thickness 2 passes, but inner
            // 2 with thickness 2, or inner 3 with thickness 0, is rejected.
            if (attr_i_th >= attr_th)
            {
                MessageDialog.Show(
                    Renrano_.Message(LM.Message.Copper),
                    MessageDialog_CaptionType.Error);
                return false;
            }

            // Both checks passed, so OK may go ahead.
            return true;
        }

        /** <summary>
        撉傒崬傫偩愝掕傪擖傟偮偺傝偲揥奐昳偵虥慠偝偣傞嶳戭
        </summary>
        */
        public override bool DoOK()
        {
            // Validation runs first; if it fails, no wrapper is fixed, so all pending edits stay
            // uncommitted.
            if (!this.CanDoOK())
                return false;

            // Commits every wrapper's edits, including those of modes that are not selected right
            // now.
            foreach (var setting in this.View.Settings)
                setting.DoFix();

            // Reports success to the caller once all wrappers are fixed.
            return true;
        }
    }
}
