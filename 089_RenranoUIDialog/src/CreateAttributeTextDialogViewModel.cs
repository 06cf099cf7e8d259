/*
 * Backs a dialog that adds a text showing a chosen attribute to footprints on a PCB data core. The
 * constructor builds a template AttributeText from the footprint mode's shared font, size and
 * style settings and the current layer, and asks message receivers for extra attribute names to
 * list. When CreateCommand runs, it collects target footprint IDs and adds one attribute text per
 * footprint, copying the template's settings. The existing duplicate texts are skipped, deleted or
 * kept, depending on DuplicateAction, and each new text is moved to the chosen side of the
 * footprint's area. CancelCommand only sends a "Cancel" message on the injected messenger.
 */
using Renrano;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Linq;
using System.Windows;

namespace Renrano.UI.Dialog
{
    public class CreateAttributeTextDialogViewModel : ObservableObject, IDisposable
    {
        /// <summary>
        /// ターゲット指定
        /// </summary>
        public enum TargetType
        {
            SELECT,
            TOP,
            BOTTOM,
            BOTH,
        }

        /// <summary>
        /// 配置位置指定
        /// </summary>
        public enum LocationType
        {
            CENTER,
            ORIGIN,
            TOP,
            BOTTOM,
            LEFT,
            RIGHT
        }

        /// <summary>
        /// ベクターフォント指定用CheckBoxの入出力
        /// </summary>
        private bool isVector = true;
        /// <summary>
        /// Reading IsVector also sets IsWindows to its opposite, and reading IsWindows does the
        /// reverse, so the two checkboxes stay mutually exclusive whenever bindings read them.
        /// </summary>
        public bool IsVector
        {
            get
            {
                IsWindows = !isVector;
                return isVector;
            }         
            set
            {
                if (value == isVector)
                    return;
                isVector = value;
                OnPropertyChanged(IsVectorProperty);
            }
        }
        public const string IsVectorProperty = "IsVector";

        /// <summary>
        /// Windowsフォント指定用CheckBoxの入出力
        /// </summary>
        private bool isWindows = false;
        public bool IsWindows
        {
            get
            {
                IsVector = !isWindows;
                return isWindows;
            }
            set
            {
                if (value == isWindows)
                    return;
                isWindows = value;
                OnPropertyChanged(IsWindowsProperty);
            }
        }
        public const string IsWindowsProperty = "IsWindows";


        /// <summary>
        /// フォント名
        /// </summary>
        /// <remarks>
        /// フォント名変更でベクタフラグ連動
        /// </remarks>
        public string FontName
        {
            // Changing the font re-derives IsVector from Text.IsVectorFont, and that in turn flips
            // IsWindows the next time IsVector is read. Assigning the current name does nothing.
            set
            {
                if (value == AttributeText.FontName)
                    return;

                AttributeText.FontName = value;
                IsVector = Text.IsVectorFont(AttributeText.FontName);
            }
            get
            {
                // Re-checks only while IsVector is true, so reading can clear the vector flag for
                // a non-vector font but never sets it.
                if (IsVector)
                    IsVector = Text.IsVectorFont(AttributeText.FontName);

                return AttributeText.FontName;
            }
        }

        /// <summary>
        /// 縦横連動フラグ
        /// </summary>
        private bool isChained = false;
        public bool IsChained
        {
            get
            {
                return isChained;
            }
            set
            {
                // Turning the link on copies TextSizeX into TextSizeY at once. Turning it off
                // leaves both sizes as they are.
                if (value == isChained)
                    return;
                isChained = value;
                if (isChained)
                    AttributeText.TextSizeY = AttributeText.TextSizeX;

                OnPropertyChanged(IsChainedProperty);
            }
        }
        public const string IsChainedProperty = "IsChained";

        /// <summary>
        /// ターゲット指定
        /// </summary>
        private int selectedTargetIndex = 0;
        public int SelectedTargetIndex
        {
            get
            {
                return selectedTargetIndex;
            }
            set
            {
                Set(SelectedTargetIndexPropertyName, ref selectedTargetIndex, value);
            }
        }
        public const string SelectedTargetIndexPropertyName = "SelectedTargetIndex";

        public ObservableCollection<string> Attributes
        {
            get
            {
                return attributes;
            }
            set
            {
                Set(AttributesPropertyName, ref attributes, value);
            }
        }
        private ObservableCollection<string> attributes = new ObservableCollection<string>();
        public const string AttributesPropertyName = "Attributes";

        public string SelectedAttribute
        {
            get
            {
                return selectedAttribute;
            }
            set
            {
                Set(SelectedAttributePropertyName, ref selectedAttribute, value);
            }
        }
        private string selectedAttribute = string.Empty;
        public const string SelectedAttributePropertyName = "SelectedAttribute";

        public bool UseComponentAngle
        {
            get
            {
                return useComponentAngle;
            }
            set
            {
                Set(UseComponentAnglePropertyName, ref useComponentAngle, value);
            }
        }
        private bool useComponentAngle = true;
        public const string UseComponentAnglePropertyName = "UseComponentAngle";

        public int SelectedLocationIndex
        {
            get
            {
                return selectedLocationIndex;
            }
            set
            {
                Set(SelectedLocationIndexPropertyName, ref selectedLocationIndex, value);
            }
        }
        private int selectedLocationIndex = 0;
        public const string SelectedLocationIndexPropertyName = "SelectedLocationIndex";

        public string DuplicateAction
        {
            get
            {
                return duplicateAction;
            }
            set
            {
                Set(DuplicateActionPropertyName, ref duplicateAction, value);
            }
        }
        /// <summary>
        /// Default duplicate handling. It matches neither string tested in _create_attribute_text,
        /// so texts are added even where duplicates exist.
        /// </summary>
        private string duplicateAction = "KANJI_ID_9789";
        public const string DuplicateActionPropertyName = "DuplicateAction";

        public RelayCommand CreateCommand
        {
            get
            {
                if (createCommand == null)
                {
                    createCommand = new RelayCommand(
                        () =>
                        {
                            _create_attribute_text();
                        }
                        );
                }
                return createCommand;
            }
        }
        private RelayCommand createCommand;

        public RelayCommand CancelCommand
        {
            get
            {
                if (cancelCommand == null)
                {
                    cancelCommand = new RelayCommand(
                        () =>
                        {
                            messenger.Send(new MessageBase(this, "Cancel"));
                        }
                        );
                }
                return cancelCommand;
            }
        }
        private RelayCommand cancelCommand;

        public AttributeText AttributeText
        {
            get
            {
                return attributeText;
            }
        }
        AttributeText attributeText;

        public string CurrentUnit
        {
            get
            {
                return currentUnit;
            }
            private set
            {
                currentUnit = value;
            }
        }
        private string currentUnit;

        private IPCBDataCore pcb;
        private Messenger messenger;

        public CreateAttributeTextDialogViewModel(IPCBDataCore pcb, Messenger messenger)
        {
            this.messenger = messenger;
            this.pcb = pcb;
            var modeSetting = pcb.Environment.GetModeSetting(PCBItemType.FootPrint);
            // The template text is never placed itself. Its font, sizes, thickness, style, pitch,
            // alignment and layer are copied into each created text, and BelongDataCore ties it to
            // this core.
            attributeText = new AttributeText(
                string.Empty, 
                "",
                modeSetting.SharedFont,
                true,
                0,
                0,
                modeSetting.SharedWidth,
                modeSetting.SharedHeight,
                0, 
                modeSetting.SharedTextThickness,
                modeSetting.SharedIsMirror,
                modeSetting.SharedIsItalic,
                modeSetting.SharedIsReversal,
                TextType.Filled, 
                modeSetting.SharedPitch,
                modeSetting.SharedAlign, 
                pcb.Environment.CurrentLayer,
                pcb.Environment.CurrentLayerType)
            {
                BelongDataCore = pcb
            };
            CurrentUnit = pcb.Environment.Unit;

            DuplicateAction = "KANJI_ID_9789";
            UseComponentAngle = true;
            // The link starts on only when the mode's shared width and height are already equal.
            IsChained = AttributeText.TextSizeY == AttributeText.TextSizeX;
            _set_attributes();
        }

        #region 入出力

        protected string UiTag
        {
            get
            {
                return GetType().FullName;
            }
        }

        public void SaveUI()
        {
        }

        public void LoadUI()
        {
        }

        #endregion

        #region 文字サイズ変更時の連動

        /// <summary>
        /// Keeps height equal to width after the width box loses focus while the sizes are linked.
        /// </summary>
        public void ctlTextW_LostFocus()
        {
            if(IsChained)
                AttributeText.TextSizeY = AttributeText.TextSizeX;
        }
        #endregion

        #region 文字配置作成
        /// <summary>
        /// The selection indexes are cast straight to the enums, so their order must match the
        /// dialog's list order. For example, target index 2 is BOTTOM and location index 4 is LEFT.
        /// </summary>
        private void _create_attribute_text()
        {
            TargetType target = (TargetType)SelectedTargetIndex;
            string attribute = SelectedAttribute;
            LocationType footLocationRule = (LocationType)SelectedLocationIndex;
            string duplicateAction = DuplicateAction;

            var parentIDs = new List<int>();
            switch (target)
            {
                case TargetType.SELECT:
                    parentIDs.AddRange(pcb.TempDataManager.SelectedObjects.SymbolIDs);
                    break;
                // TOP keeps footprints whose SharedLayer is 1, BOTTOM those whose SharedLayer is
                // 255, and BOTH or any unknown index keeps every footprint.
                case TargetType.TOP:
                    foreach (var obj in pcb.DataManager.Objects.FootPrints)
                        if (obj.SharedLayer == 1)
                            parentIDs.Add(obj.ID);
                    break;
                case TargetType.BOTTOM:
                    foreach (var obj in pcb.DataManager.Objects.FootPrints)
                        if (obj.SharedLayer == 255)
                            parentIDs.Add(obj.ID);
                    break;
                case TargetType.BOTH:
                default:
                    foreach (var obj in pcb.DataManager.Objects.FootPrints)
                            parentIDs.Add(obj.ID);
                    break;
            }
            
            // All additions, and the one batched deletion after the loop, run inside this section.
            // The deletion uses IDs gathered before any text was added, so the new texts are never
            // in that list.
            using (pcb.CreateSection_SheetMultiEntryCommand())
            {
                var deleteIDs = new List<int>();
                foreach (int parentID in parentIDs)
                {
                    var parent = pcb.DataManager.Objects[parentID] as FootPrint;
                    if (parent == null)
                        continue;
                    // Footprints that are missing, are not FootPrint objects or don't carry the
                    // selected attribute are skipped.
                    if (!parent.GetSymbolHasAttributeNames().Contains(attribute))
                        continue;

                    // 重複処理
                    List<int> duplicatedIDs = new List<int>();
                    bool anyAttribute = false;
                    // Only existing texts for the same attribute on the template's layer and layer
                    // type count as duplicates. Any existing text, on any layer, marks the
                    // attribute as already present.
                    foreach (var attibuteText in parent.GetInnerAttributeTexts(attribute))
                    {
                        anyAttribute = true;
                        // 現在作成しようと思っている属性と被っていたらだめーっていう
                        if (attibuteText.SharedLayer == AttributeText.Layer && attibuteText.SharedLayerType == AttributeText.LayerType)
                        {
                            duplicatedIDs.Add(attibuteText.ID);
                        }
                    }
                    // With this action, a footprint that already has a duplicate gets no new text.
                    if (duplicateAction == "KANJI_ID_9794")
                    {
                        if (duplicatedIDs.Any())
                            continue;
                    }
                    else if (duplicateAction == "KANJI_ID_9791")
                    {
                        deleteIDs.AddRange(duplicatedIDs);
                    }
                    // With UseComponentAngle on, the footprint's angle replaces the template's.
                    long angle = AttributeText.SharedAngle;
                    if (UseComponentAngle)
                        angle = parent.SharedAngle;

                    // The text is first created at the footprint's point and is moved after the
                    // command returns.
                    pcb.CommandManager.Commands.AddAttributeText.Exucecute(
                        parent.ID,
                        attribute,
                        AttributeText.EnableText,
                        AttributeText.SharedFontName,
                        AttributeText.GetAttributeVisible(),
                        parent.SharedPointX, 
                        parent.SharedPointY,
                        AttributeText.SharedTextSizeX,
                        AttributeText.SharedTextSizeY,
                        angle,
                        AttributeText.SharedTextLineThickness,
                        AttributeText.SharedMirror,
                        AttributeText.SharedItalic,
                        AttributeText.SharedTextType,
                        AttributeText.SharedTextPitch,
                        AttributeText.SharedAlign,
                        AttributeText.SharedLayer,
                        AttributeText.SharedLayerType,
                        AttributeText.SharedIsReversal);
                    // When the footprint had no text for this attribute, the attribute is also
                    // made visible on the footprint.
                    if (!anyAttribute)
                        parent.SetAttributeVisible(attribute, true);

                    // The new text is found through LastAddedID. If that object is not an
                    // AttributeText, it is left at the footprint's point.
                    var addedText = pcb.DataManager.DataDictionary[pcb.DataManager.DataDictionary.LastAddedID];
                    if (addedText is AttributeText)
                    {
                        PointL newLocationOffset = _get_attribute_location(
                            parent.GetAreaAllAssemlbyArea(),
                            (RectangleL)addedText.GetArea(),
                            parent.CenterPoint(),
                            addedText.CenterPoint(),
                            footLocationRule);
                        // The computed point becomes the text's absolute position, and ClearCache
                        // is then called on the text and the footprint.
                        addedText.SharedPointX = newLocationOffset.X;
                        addedText.SharedPointY = newLocationOffset.Y;
                        addedText.ClearCache();
                    }
                    parent.ClearCache();
                }
                ((IPCBCommandsExpansion)pcb.CommandManager.Commands).DeleteObjects.Exucecute(false, false, deleteIDs.ToArray());
            }
            // Refresh runs once, after the section has been disposed.
            pcb.CommandManager.Commands.Refresh.Exucecute();
        }
        /// <summary>
        /// Returns the position for the text's origin so that its box sits against the footprint
        /// area on the chosen side. The text box is first measured relative to its own origin.
        /// </summary>
        private PointL _get_attribute_location(RectangleL footArea, RectangleL textArea, PointL footOrigin, PointL textOrigin, LocationType align)
        {
            // Any align value not handled in the switch returns (0, 0).
            long xResult = 0, yResult = 0;
            long textLeft = textArea.Left - textOrigin.X;
            long textRight = textLeft + textArea.Width;
            long textTop = textArea.Y - textOrigin.Y;
            long textBottom = textTop + textArea.Height;
            long textCenterX = (textLeft + textRight) / 2;
            long textCenterY = (textTop + textBottom) / 2;
            // Example: with footArea at X 0, Y 0, 100 wide and 50 high, and a text box 30 wide and
            // 10 high whose top-left is its origin, textLeft is 0, textRight 30, textTop 0,
            // textBottom 10, and the centre is (15, 5). CENTER gives (35, 20), TOP gives (35, 50),
            // BOTTOM gives (35, -10) and RIGHT puts x at the area's Right. Halving uses integer
            // division, so odd widths round toward zero.
            switch(align)
            {
                case LocationType.CENTER:
                    xResult = footArea.X + footArea.Width / 2 - textCenterX;
                    yResult = footArea.Y + footArea.Height / 2 - textCenterY;
                    break;
                // ORIGIN ignores the text's extent and uses the footprint's centre point, as
                // passed in by the caller.
                case LocationType.ORIGIN:
                    xResult = footOrigin.X;
                    yResult = footOrigin.Y;
                    break;
                case LocationType.TOP:
                    xResult = footArea.X + footArea.Width / 2 - textCenterX;
                    yResult = footArea.Y + footArea.Height - textTop;
                    break;
                case LocationType.BOTTOM:
                    xResult = footArea.X + footArea.Width / 2 - textCenterX;
                    yResult = footArea.Y - textBottom;
                    break;
                case LocationType.LEFT:
                    xResult = footArea.Left - textRight;
                    yResult = footArea.Y + footArea.Height / 2 - textCenterY;
                    break;
                case LocationType.RIGHT:
                    xResult = footArea.Right - textLeft;
                    yResult = footArea.Y + footArea.Height / 2 - textCenterY;
                    break;

            }
            return new PointL(xResult, yResult);
        }

        #endregion

        /// <summary>
        /// Receivers of the "GetAttributes" message on the default messenger fill the set.
        /// Reference and Value are always listed first, and Reference ends up selected.
        /// </summary>
        private void _set_attributes()
        {
            // 外部参照可能表示
            HashSet<string> externalRefs = new HashSet<string>();
            Messenger.Default.Send(new GenericMessage<ICollection<string>>(
                        this, "GetAttributes", externalRefs));
            Attributes.Clear();
            Attributes.Add(DefinitionedAttribute.Reference.ToString());
            Attributes.Add(DefinitionedAttribute.Value.ToString());
            foreach (var item in externalRefs)
            {
                if (Attributes.Contains(item))
                    continue;

                // Names already listed are skipped. Predefined names whose IsCreateAttribute is
                // false are also skipped, while unknown names are kept.
                if (DefinitionedAttribute.Dictionary.ContainsKey(item) &&
                    !DefinitionedAttribute.Dictionary[item].IsCreateAttribute)
                        continue;

                Attributes.Add(item);
            }
            SelectedAttribute = DefinitionedAttribute.Reference.ToString();
        }

        /// <summary>
        /// Afterwards AttributeText and Attributes read null, so nothing should use this view model
        /// once it is disposed.
        /// </summary>
        void IDisposable.Dispose()
        {
            attributeText = null;
            Attributes = null;
        }
    }
}
