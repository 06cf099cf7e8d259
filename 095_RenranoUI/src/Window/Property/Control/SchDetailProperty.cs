/*
 * Builds the rows of a schematic detail property panel. Each creation method wraps a localized
 * label, an item-type mask, a getter that reads a shared value from a selected object and a setter
 * that runs the matching SetSelectedObjects command through core.CommandManager into a row-info
 * object, then adds it to the inherited RowInfos collection. The masks decide which item types a
 * row applies to, and optional CustomVisibleFunc delegates add further visibility checks. Two rows
 * own their own WPF input controls and drive them from extra delegates. Several library rows show
 * the negation of a stored flag and negate the value again before sending it to the command.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Window.Property.Control.SchRow;
using Renrano.UserControlLibrary;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using System;
using System.Linq;
using System.Windows.Controls;

namespace Renrano.UI.Window.Property.Control
{
    /// <summary>
    /// SchDetailProperty.xaml の相互作用ロジック
    /// </summary>
    public partial class SchDetailProperty : SchPropertyControl
    {
        /// <summary>
        /// Each mask is a set of item types built by OR-ing their bits into a BigInteger. A row is
        /// offered for the item types whose bits are in its mask; the static constructor sets them.
        /// </summary>
        protected static System.Numerics.BigInteger TextItemBit;
        protected static System.Numerics.BigInteger MemoItemBit;
        protected static System.Numerics.BigInteger PinItemBit;
        protected static System.Numerics.BigInteger NetItemBit;
        protected static System.Numerics.BigInteger LibraryItemBit;
        protected static System.Numerics.BigInteger PartsItemBit;
        protected static System.Numerics.BigInteger PointItemBit;
        protected static System.Numerics.BigInteger LineItemBit;
        protected static System.Numerics.BigInteger FilledItemBit;
        protected static System.Numerics.BigInteger SEPointItemBit;
        /// <summary>
        /// Used as the mask of the IsChecked row in _create_checkable_object_is_checked, whose
        /// getter casts each object to ICheckableObject.
        /// </summary>
        protected static System.Numerics.BigInteger CheckableItemBit;

        public const string IsDisplayPolygonProperty = "IsDisplayPolygon";
        private bool displayPolygon;

        internal System.Windows.Controls.Border RootBorder;
        internal System.Windows.Controls.Grid ctlGrid;

        /// <summary>
        /// Adds a check box row for the auto-fit length of port pins. Unlike the other creation
        /// methods, it also returns the row so the caller can keep a reference to it.
        /// </summary>
        protected CheckRowInfo _create_auto_fit()
        {
            // The mask is the PortPinItem bit alone, so only port pins get this row. The getter
            // reads SharedIsAutoFit and the setter passes the value to
            // SetSelectedObjectsPortIsAutoFit.
            var info = new CheckRowInfo(this,
                                        LM.GetResource(LM.String.Str_PortIsAutoFitLength),
                                        ItemType.PortPinItem.ToBit(),
                                        (core, obj) => obj.SharedIsAutoFit,
                                        (core, value) => core.CommandManager.Commands.SetSelectedObjectsPortIsAutoFit.Exucecute(value),
                                        (objs) =>
                                        {
                                            // Returns true as soon as one PortPin in objs reports
                                            // IsCanResize() false. Objects that are not PortPin
                                            // are filtered out first, so a selection with no
                                            // ports, or whose ports can all resize, yields false.
                                            // ToArray materializes the ports before Any but does
                                            // not change the result.
                                            if (objs.OfType<PortPin>()
                                                    .ToArray()
                                                    .Any((port) => !port.IsCanResize()))
                                                return true;

                                            return false;
                                        });
            
            // The row is registered here before it is returned, so it is part of RowInfos even if
            // the caller ignores the return value.
            RowInfos.Add(info);
            return info;
        }

        /// <summary>
        /// Adds the IsChecked row for checkable objects, backed by a check box created here. The
        /// delegates below all capture it, so every delegate reads and writes the same check box.
        /// </summary>
        protected void _create_checkable_object_is_checked()
        {
            System.Windows.Controls.CheckBox cb = new System.Windows.Controls.CheckBox();
            // After the check box come a reader returning cb.IsChecked.Value and a writer
            // assigning a bool, then the label, the mask and the per-object getter, followed by
            // three delegates taking the row, core and selected_objs.
            var row = new CheckableItemRow<bool>(this,
                                       cb,
                                       () => cb.IsChecked.Value,
                                       (b) => cb.IsChecked = b,
                                       LM.GetResource(LM.String.Str_IsChecked),
                                       CheckableItemBit,
                                       (core, obj) => ((obj as ICheckableObject).IsChecked),
                                       (sender, core, selected_objs, value) =>
                                       {
                                           // The command runs first, so the radio-button check
                                           // below sees the checked state as it stands after the
                                           // change.
                                           core.CommandManager
                                               .Commands
                                               .SetSelectedObjectsIsChecked
                                               .Exucecute(value);
                                           
                                           // Only a single selection being switched on adjusts the
                                           // enabled state here. Setting false, or any selection
                                           // of more than one object, leaves IsEnabled as it was.
                                           if (value && selected_objs.Objects.Count == 1)
                                           {
                                               // The RadioButton is looked up from
                                               // core.TempDataManager.SelectedObjects rather than
                                               // from selected_objs; SingleOrDefault returns the
                                               // one object, and the as cast gives null for
                                               // anything that is not a RadioButton. Example: one
                                               // checked radio button gives IsEnabled false, so it
                                               // cannot be unchecked from this row; any other
                                               // single checkable object keeps the check box
                                               // enabled.
                                               var rb = core.TempDataManager.SelectedObjects.Objects.SingleOrDefault() as Renrano.Data.RadioButton;
                                               if (rb == null)
                                                   sender.InputControl.IsEnabled = true;
                                               else
                                                   sender.InputControl.IsEnabled = !rb.IsChecked;
                                           }
                                       },
                                       (sender, core, selected_objs) =>
                                       {
                                           // Applies the same rule without a new value: with one
                                           // selected object, the check box is enabled unless that
                                           // object is a checked RadioButton.
                                           if(selected_objs.Objects.Count == 1)
                                           {
                                               var rb = core.TempDataManager.SelectedObjects.Objects.SingleOrDefault() as Renrano.Data.RadioButton;
                                               if (rb == null)
                                                   sender.InputControl.IsEnabled = true;
                                               else
                                                   sender.InputControl.IsEnabled = !rb.IsChecked;
                                           }
                                           else
                                           {
                                               // Any count other than one, zero included, falls
                                               // into this branch. The check box is disabled when
                                               // selected_objs.RadioButtonValues holds any entry,
                                               // and enabled otherwise.
                                               if (selected_objs.RadioButtonValues.Any() == true)
                                                   sender.InputControl.IsEnabled = false;
                                               else
                                                   sender.InputControl.IsEnabled = true;
                                           }
                                       },
                                       (sender, core, selected_objs) =>
                                       {
                                           // Assigning null puts the WPF check box into its
                                           // indeterminate state, distinct from both checked and
                                           // unchecked.
                                           cb.IsChecked = null;
                                       });
            RowInfos.Add(row);
            cb.Click += (s, e) =>
            {
            };
        }
        /// <summary>
        /// Adds a row that pairs a port-align combo box with an auto-fit check box for port pins.
        /// The check part reads SharedIsAutoFit and writes through SetSelectedObjectsPortIsAutoFit,
        /// just like the row from _create_auto_fit.
        /// </summary>
        protected void _create_port_align()
        {
            var eptact = new EditPortAlignTypeComboBox();
            // The align setter ignores its selected_objs argument and applies the value through
            // SetSelectedObjectsPortAlign. The first predicate is true when any selected PortPin
            // cannot resize, matching _create_auto_fit; the second returns false for every input.
            var info = new TypeAndCheckRowInfo<PortAlignType>(this,
                                                                    eptact,
                                                                    () => eptact.SelectedPortAlignType,
                                                                    v => eptact.SelectedPortAlignType = v,
                                                                    LM.GetResource(LM.String.Str_PortIsAutoFitAlign),
                                                                    ItemType.PortPinItem.ToBit(),
                                                                    (core, obj) => obj.SharedPortAlign,
                                                                    (core, value, selected_objs) => core.CommandManager.Commands.SetSelectedObjectsPortAlign.Exucecute(value),
                                                                    (core, obj) => obj.SharedIsAutoFit,
                                                                    (core, value) => core.CommandManager.Commands.SetSelectedObjectsPortIsAutoFit.Exucecute(value),
                                                                    (objs) => objs.OfType<PortPin>().Any(port => port.IsCanResize() == false),
                                                                    objs => false);
            // Changing the combo writes the new align type to the selected ports.
            eptact.SelectedPortAlignTypeChanged += (sender, e) =>
            {
                // The handler is attached only after info has been assigned, so FixValue always
                // acts on the finished row.
                info.FixValue();
            };
            RowInfos.Add(info);
        }
        /// <summary>
        /// Adds the start angle row for arcs. The value is read from SharedStartAngle and written
        /// with SetSelectedObjectsStartAngle.
        /// </summary>
        protected void CreateStartAngle()
        {
            RowInfos.Add(new AngleRowInfo(this,
                                          LM.GetResource(LM.String.Str_StartAngle),
                                          ItemType.ArcItem.ToBit(),
                                          (core, obj) => obj.SharedStartAngle,
                                          (core, value) => core.CommandManager.Commands.SetSelectedObjectsStartAngle.Exucecute(value)));
        }
        /// <summary>
        /// Same as the start angle row, but reads SharedEndAngle and writes with
        /// SetSelectedObjectsEndAngle.
        /// </summary>
        protected void CreateEndAngle()
        {
            RowInfos.Add(new AngleRowInfo(this,
                                          LM.GetResource(LM.String.Str_EndAngle),
                                          ItemType.ArcItem.ToBit(),
                                          (core, obj) => obj.SharedEndAngle,
                                          (core, value) => core.CommandManager.Commands.SetSelectedObjectsEndAngle.Exucecute(value)));
        }

        /// <summary>
        /// Adds a rotation angle row for both text items and images. OR-ing the two masks forms
        /// their union, so an item matches if its bit is in either set.
        /// </summary>
        protected void CreateAngle()
        {
            RowInfos.Add(new AngleRowInfo(this,
                                          LM.GetResource(LM.String.Str_Angle),
                                          SchDetailProperty.TextItemBit | ItemType.ImageItem.ToBit(),
                                          (core, obj) => obj.SharedAngle,
                                          (core, value) => core.CommandManager.Commands.SetSelectedObjectsAngle.Exucecute(value)));
        }

        /// <summary>
        /// Adds the editable Remarks row for attribute items, with DescribeFrameDefinitions as its
        /// extra visibility check.
        /// </summary>
        protected void CreateEditableAttribute()
        {
            RowInfos.Add(new AttributeRowInfo(this,
                                                      LM.GetResource(LM.String.Str_Remarks),
                                                      ItemType.AttributeItem.ToBit(),
                                                      (core, obj) => obj.SharedAttribute,
                                                      (core, value) => core.CommandManager.Commands.SetSelectedObjectsAttribute.Exucecute(value))
            {
                CustomVisibleFunc = DescribeFrameDefinitions
            });
        }

        /// <summary>
        /// Adds a read-only Remarks row with the same label and mask. The shared attribute is shown
        /// through DefinitionedAttribute.ToViewName, and CanEditSelection decides its extra
        /// visibility. Which of the two Remarks rows appears depends on these two visibility
        /// delegates.
        /// </summary>
        protected void CreateAttribute()
        {
            RowInfos.Add(new AttributeViewRowInfo(this,
                                      LM.GetResource(LM.String.Str_Remarks),
                                      ItemType.AttributeItem.ToBit(),
                                      (core, obj) => DefinitionedAttribute.ToViewName(obj.SharedAttribute))
            { CustomVisibleFunc = CanEditSelection });
        }

        /// <summary>
        /// Adds a visibility row for attribute items and pins. The sixth argument repeats the
        /// Visible label and the seventh is the UndoStrVisibleChange resource.
        /// </summary>
        protected void _create_visible()
        {
            RowInfos.Add(new BoolRowInfo(this,
                                                LM.GetResource(LM.String.Str_Visible),
                                                ItemType.AttributeItem.ToBit() | ItemType.PinItem.ToBit(),
                                                (core, obj) => obj.SharedVisible,
                                                (core, value) => core.CommandManager.Commands.SetSelectedObjectsVisible.Exucecute(value),
                                                LM.GetResource(LM.String.Str_Visible),
                                                LM.GetResource(LM.String.UndoStrVisibleChange)));
        }
        /// <summary>
        /// Adds two rows with the same getter and setter, one for library items and one for device
        /// blocks. Each shows whether the inner object keyed by the reference ID is visible.
        /// </summary>
        protected void _create_reference_visible()
        {
            RowInfos.Add(new BoolRowInfo(this,
                                                LM.GetResource(LM.String.Str_ReferenceVisible),
                                                SchDetailProperty.LibraryItemBit,
                                                (core, obj) =>
                                                {
                                                    // Looks up the inner object stored under
                                                    // SharedReferenceID and returns its SharedVisible.
                                                    // When the object has no inner objects, or no entry
                                                    // for that ID, the row shows false instead of
                                                    // throwing.
                                                    var inner_objects = obj.SharedInnerObjects;
                                                    if(inner_objects != null)
                                                    {
                                                        if (obj.SharedInnerObjects.ContainsKey(obj.SharedReferenceID))
                                                            return obj.SharedInnerObjects[obj.SharedReferenceID].SharedVisible;
                                                    }

                                                    return false;
                                                },
                                                (core, value) => core.CommandManager.Commands.SetSelectedObjectsAttributeVisibleToLibrary.Exucecute(DefinitionedAttribute.Reference.ToString(), value),
                                                string.Empty,
                                                LM.GetResource(LM.String.UndoStrLibraryAttributeChange)));
            // Device blocks reuse the same lookup and the same command. This row therefore also
            // writes the visibility of the attribute named by
            // DefinitionedAttribute.Reference.ToString() through
            // SetSelectedObjectsAttributeVisibleToLibrary; only the label and mask differ.
            RowInfos.Add(new BoolRowInfo(this,
                                                LM.GetResource(LM.String.Str_DeviceBlockNameVisible),
                                                ItemType.DeviceBlockItem.ToBit(),
                                                (core, obj) =>
                                                {
                                                    var inner_objects = obj.SharedInnerObjects;
                                                    if(inner_objects != null)
                                                    {
                                                        if (obj.SharedInnerObjects.ContainsKey(obj.SharedReferenceID))
                                                            return obj.SharedInnerObjects[obj.SharedReferenceID].SharedVisible;
                                                    }

                                                    return false;
                                                },
                                                (core, value) => core.CommandManager.Commands.SetSelectedObjectsAttributeVisibleToLibrary.Exucecute(DefinitionedAttribute.Reference.ToString(), value),
                                                string.Empty,
                                                LM.GetResource(LM.String.UndoStrLibraryAttributeChange)));
        }
        /// <summary>
        /// Adds the gate number row for library items. It shows as checked when the gate number is
        /// not hidden, so the setter passes !value on to the command.
        /// </summary>
        protected void _create_is_hidden_gate_number()
        {
            RowInfos.Add(new BoolRowInfo(this,
                                         LM.GetResource(LM.String.Str_GateVisible),
                                         SchDetailProperty.LibraryItemBit,
                                         (core, obj) =>
                                         {
                                             // The object's topmost parent is fetched and cast to
                                             // Library. The while loop returns on its first pass,
                                             // so it acts as a single if, and a missing or
                                             // non-Library parent shows false. Example:
                                             // IsHiddenGateNumber true shows unchecked, and
                                             // ticking the box sends false to
                                             // SetSelectedObjectsIsHiddenGateNumberToLibrary.
                                             var lib = obj.GetMostParentObjectWithoutLibrary() as Library;
                                             while (lib != null)
                                                 return !lib.IsHiddenGateNumber;
                                             return false;
                                         },
                                         (core, value) => core.CommandManager.Commands.SetSelectedObjectsIsHiddenGateNumberToLibrary.Exucecute(!value),
                                         string.Empty,
                                         LM.GetResource(LM.String.UndoStrLibraryAttributeChange)));
        }
        /// <summary>
        /// Adds the annotate reference row. Checked means IsLibUnAnnotateReference is false, and
        /// the setter negates the check state back, so ticking the box sends false to the command.
        /// </summary>
        protected void _create_un_annotate_reference()
        {
            RowInfos.Add(new BoolRowInfo(this,
                                         LM.GetResource(LM.String.Str_AnnotateReference),
                                         SchDetailProperty.LibraryItemBit,
                                         (core, obj) => (obj as ILibrarySystemAttributeReader).IsLibUnAnnotateReference == false,
                                         (core, value) => core.CommandManager.Commands.SetSelectedObjectsIsUnAnnotateReferenceToLibrary.Exucecute(!value),
                                         string.Empty,
                                         LM.GetResource(LM.String.UndoStrAnnotateChange)));
        }
        /// <summary>
        /// Shows the inverse of IsLibMecanismElement and negates the new value before
        /// SetSelectedObjectsIsMecanismElementToLibrary, so the check box and the stored flag hold
        /// opposite values.
        /// </summary>
        protected void _create_mecanism_element()
        {
            RowInfos.Add(new BoolRowInfo(this,
                                         LM.GetResource(LM.String.Str_NotExportNetList),
                                         SchDetailProperty.LibraryItemBit,
                                         (core, obj) => (obj as ILibrarySystemAttributeReader).IsLibMecanismElement == false,
                                         (core, value) => core.CommandManager.Commands.SetSelectedObjectsIsMecanismElementToLibrary.Exucecute(!value),
                                         string.Empty,
                                         LM.GetResource(LM.String.UndoStrLibraryAttributeChange)));
        }
        /// <summary>
        /// Same inverted pattern for IsLibNoMount: a library whose flag is true shows unchecked,
        /// and checking the box sends false.
        /// </summary>
        protected void _create_no_mount()
        {
            RowInfos.Add(new BoolRowInfo(this,
                                         LM.GetResource(LM.String.Str_NoMount),
                                         SchDetailProperty.LibraryItemBit,
                                         (core, obj) => (obj as ILibrarySystemAttributeReader).IsLibNoMount == false,
                                         (core, value) => core.CommandManager.Commands.SetSelectedObjectsIsNoMountToLibrary.Exucecute(!value),
                                         string.Empty,
                                         LM.GetResource(LM.String.UndoStrLibraryAttributeChange)));
        }
        /// <summary>
        /// Unlike the neighbouring library rows, this one is not inverted. The check box shows
        /// IsLibOutputBom as stored and passes the value through unchanged.
        /// </summary>
        protected void _create_output_bom()
        {
            RowInfos.Add(new BoolRowInfo(this,
                                         LM.GetResource(LM.String.Str_OutputBom),
                                         SchDetailProperty.LibraryItemBit,
                                         (core, obj) => (obj as ILibrarySystemAttributeReader).IsLibOutputBom == true,
                                         (core, value) => core.CommandManager.Commands.SetSelectedObjectsIsOutputBomToLibrary.Exucecute(value),
                                         string.Empty,
                                         LM.GetResource(LM.String.UndoStrAnnotateChange)));
        }
        /// <summary>
        /// Inverted like the other library flags. The extra predicate returns
        /// ApplicationRole.IsCommunity() whatever objects are passed, and _is_library adds a
        /// visibility check on top of the library mask.
        /// </summary>
        protected void _create_is_variation_component()
        {
            RowInfos.Add(new BoolRowInfo(this,
                                            LM.GetResource(LM.String.Str_Variation_Component),
                                            SchDetailProperty.LibraryItemBit,
                                            (core, obj) => (obj as ILibrarySystemAttributeReader).IsLibVariationComponent == false,
                                            (core, value) => core.CommandManager.Commands.SetSelectedObjectsIsVariationComponentToLibrary.Exucecute(!value),
                                            (objs) => ApplicationRole.IsCommunity(),
                                            string.Empty,
                                            LM.GetResource(LM.String.UndoStrLibraryAttributeChange))
            {
                CustomVisibleFunc = (command, obj) => _is_library(command, obj),
            });
        }
        /// <summary>
        /// Adds the clockwise toggle for arcs, with Str_CircleType as its second text resource.
        /// </summary>
        protected void _create_is_clockwise()
        {
            RowInfos.Add(new BoolRowInfo(this,
                                         LM.GetResource(LM.String.Str_IsClockwise),
                                         ItemType.ArcItem.ToBit(),
                                         (core, obj) => obj.SharedIsClockwise,
                                         (core, value) => core.CommandManager.Commands.SetSelectedObjectsIsClockwise.Exucecute(value),
                                         LM.GetResource(LM.String.Str_CircleType),
                                         LM.GetResource(LM.String.UndoStrIsClockWiseChange)));
        }
        /// <summary>
        /// The bold, italic and underline rows share the text mask, the Str_Deteil text and the
        /// UndoStrFontStyleChange resource. Each reads and writes its own shared flag.
        /// </summary>
        protected void _create_bold()
        {
            RowInfos.Add(new BoolRowInfo(this,
                                         LM.GetResource(LM.String.Str_Bold),
                                         SchDetailProperty.TextItemBit,
                                         (core, obj) => obj.SharedBold,
                                         (core, value) => core.CommandManager.Commands.SetSelectedObjectsBold.Exucecute(value),
                                         LM.GetResource(LM.String.Str_Deteil),
                                         LM.GetResource(LM.String.UndoStrFontStyleChange)));
        }
        /// <summary>
        /// Italic counterpart of the bold row, using SharedItalic and SetSelectedObjectsItalic.
        /// </summary>
        protected void _create_italic()
        {
            RowInfos.Add(new BoolRowInfo(this,
                                         LM.GetResource(LM.String.Str_Italic),
                                         SchDetailProperty.TextItemBit,
                                         (core, obj) => obj.SharedItalic,
                                         (core, value) => core.CommandManager.Commands.SetSelectedObjectsItalic.Exucecute(value),
                                         LM.GetResource(LM.String.Str_Deteil),
                                         LM.GetResource(LM.String.UndoStrFontStyleChange)));
        }
        /// <summary>
        /// Underline counterpart of the bold row, using SharedUnderline and
        /// SetSelectedObjectsUnderline.
        /// </summary>
        protected void _create_underline()
        {
            RowInfos.Add(new BoolRowInfo(this,
                                         LM.GetResource(LM.String.Str_Underline),
                                         SchDetailProperty.TextItemBit,
                                         (core, obj) => obj.SharedUnderline,
                                         (core, value) => core.CommandManager.Commands.SetSelectedObjectsUnderline.Exucecute(value),
                                         LM.GetResource(LM.String.Str_Deteil),
                                         LM.GetResource(LM.String.UndoStrFontStyleChange)));
        }
        /// <summary>
        /// Adds the bottom footprint row for library items. It shows IsLibUseBottomFootprint
        /// without inversion, passes string.Empty as its last text and adds _is_library as a
        /// visibility check.
        /// </summary>
        protected void _create_use_bottom_footprint()
        {
            RowInfos.Add(new BoolRowInfo(this,
                                            LM.GetResource(LM.GetResource(LM.String.Str_UseBottomFootprint)),
                                            SchDetailProperty.LibraryItemBit,
                                            (core, obj) => (obj as ILibrarySystemAttributeReader).IsLibUseBottomFootprint,
                                            (core, value) => core.CommandManager.Commands.SetSelectedObjectsUseBottomFootprint.Exucecute(value),
                                            LM.GetResource(LM.String.Str_Deteil),
                                            string.Empty)
            {
                CustomVisibleFunc = (command, obj) => _is_library(command, obj),
            });
        }
        /// <summary>
        /// Adds the line color row for line items other than signal wires. AND-ing with the
        /// complement of the signal-wire bit clears just that bit. Example: if LineItemBit were
        /// 1011 in binary and the signal-wire bit 0010, the mask would become 1001, leaving every
        /// other line type in place.
        /// </summary>
        protected void CreateLineColor()
        {
            RowInfos.Add(new LineColorRowInfo(this,
                                              LM.GetResource(LM.String.Str_LineColor),
                                              SchDetailProperty.LineItemBit & (~ItemType.SignalWireItem.ToBit()),
                                              (core, obj) => obj.SharedLineColor,
                                              (core, value) => core.CommandManager.Commands.SetSelectedObjectsLineColor.Exucecute(value)));
        }
        /// <summary>
        /// Adds the fill color row. OR-ing in the NoteItem bit extends the filled-item set to notes
        /// as well.
        /// </summary>
        protected void CreateFilledColor()
        {
            RowInfos.Add(new FilledColorRowInfo(this,
                                                LM.GetResource(LM.String.Str_FilledColor),
                                                SchDetailProperty.FilledItemBit | ItemType.NoteItem.ToBit(),
                                                (core, obj) => obj.SharedFilledColor,
                                                (core, value) => core.CommandManager.Commands.SetSelectedObjectsFilledColor.Exucecute(value)));
        }
        /// <summary>
        /// Adds the text color row for the same text item set as the bold, italic and underline
        /// rows.
        /// </summary>
        protected void CreateTextColor()
        {
            RowInfos.Add(new TextColorRowInfo(this,
                                              LM.GetResource(LM.String.Str_TextColor),
                                              SchDetailProperty.TextItemBit,
                                              (core, obj) => obj.SharedTextColor,
                                              (core, value) => core.CommandManager.Commands.SetSelectedObjectsTextColor.Exucecute(value)));
        }
    }
}
