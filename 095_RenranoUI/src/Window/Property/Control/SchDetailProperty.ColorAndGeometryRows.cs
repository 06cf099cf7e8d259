/*
 * Builds the rows of the schematic detail property panel that edit colors, sizes, coordinates,
 * port length, junction size, text size, layer and image path, and picks the kind of text editing
 * the current selection needs. Each Create method pairs a localized label and an item-type bit
 * mask with a getter that reads a shared value from an object and a setter that runs a command
 * through core, then appends the row to RowInfos. The two color rows also build an
 * EditSchematicObjectColorComboBox and a context object that holds the combo and the row and
 * receives the combo's color changes. The coordinate setters run their per-object commands inside
 * one multi-entry section, clear the rotate point, and refresh after the section closes.
 */
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Interface.Command;
using Renrano.Interface.UI.Window;
using Renrano.OBLConnector;
using Renrano.Resources;
using Renrano.Type;
using Renrano.UI.Window.Property.Control.SchRow;
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Renrano.UI.Window.Property.Control
{
    /// <summary>
    /// SchDetailProperty.xaml に対するインタラクション ロジック
    /// </summary>
    public partial class SchDetailProperty : SchPropertyControl
    {
        /// <summary>
        /// Adds the net color row for signal wires; it reads the color kept for an object's net and
        /// writes new values through SetSelectedObjectsLineColor.
        /// </summary>
        protected void CreateNetColor()
        {
            RowInfos.Add(new NetColorRowInfo(this, Renrano_.Message(LM.String.Str_NetColor), Renrano.Type.ItemType.SignalWireItem.ToBit(),
                                             (core, obj) =>
                                             {
                                                 // The shared net name is first turned into its
                                                 // defined name by the project's net calculator, then
                                                 // looked up in the PCB direction's net colors; when
                                                 // ParentProject is null the ?. chain yields null and
                                                 // the ?? turns it into 0.
                                                 return core.ParentProject?.ProjectEnvironment.PCBDirection.GetNetColor(core.ParentProject.GetNetCalculator(false).ToDefinedNetName(obj.SharedNetName)) ?? 0;
                                             },
                                             (core, value) => { core.CommandManager.Commands.SetSelectedObjectsLineColor.Exucecute(value); }));
        }

        /// <summary>
        /// Builds the outside color row: a combo, a context that owns combo and row, and callbacks
        /// that read and write OutsideColor on checkable objects.
        /// </summary>
        protected void _create_checkable_item_outside_color()
        {
            // The context carries the combo and the row together, and its GetSelectedColor,
            // SetSelectedColor and OnSelectedColorChanged members are handed to the row and to the
            // combo's event.
            OutsideColorContext context = new OutsideColorContext();
            // AutomaticColor is the Color produced from the uint 0 by ToColor; the style resource
            // key must exist in the application resources, or FindResource throws.
            EditSchematicObjectColorComboBox cb_outside_color = new EditSchematicObjectColorComboBox { Style = (Style)Application.Current.FindResource("schematic_editsch_color_combobox"), BorderThickness = new Thickness(0), AutomaticColor = 0u.ToColor() };
            context.ComboBox = cb_outside_color;
            // The getter converts the stored uint OutsideColor to a Color; the setter converts
            // back with ToUint and sets the property by the name "OutsideColor" through
            // SetPropertyCommand on CheckableObject.
            context.Row = new CheckableItemRow<Color>(this, context.ComboBox, context.GetSelectedColor, context.SetSelectedColor, LM.GetResource(LM.String.Str_OutsideColor), CheckableItemBit,
                                           (core, obj) => ((Data.Interface.ICheckableObject)obj).OutsideColor.ToColor(),
                                           (sender, core, selected_objs, value) => new SetPropertyCommand<CheckableObject, uint>().Execute(core, "OutsideColor", value.ToUint()),
                                           (sender, core, selected_objs) =>
                                           {
                                               var _cb = ((EditSchematicObjectColorComboBox)sender.InputControl);
                                               // The default color comes from the text color of the
                                               // first selected object only, so this callback needs
                                               // a non-empty selection, since First throws on an
                                               // empty sequence.
                                               _cb.DefaultColor = core.SchematicEnvironment.GetTextColor(core.TempDataManager.SelectedObjects.Objects.First());
                                               // If even one selected object reports a parent
                                               // object, the combo is disabled for the whole
                                               // selection; otherwise it is enabled again, so the
                                               // state from an earlier selection does not linger.
                                               if (selected_objs.Objects.Any(o => o.GetParentObject() != null))
                                                   _cb.IsEnabled = false;
                                               else _cb.IsEnabled = true;
                                           },
                                           (sender, core, selected_objs) =>
                                           {
                                               var _cb = ((EditSchematicObjectColorComboBox)sender.InputControl);
                                               // Sets the selection to ARGB (1, 0, 0, 0) and the
                                               // shown color to white, leaving the combo in a state
                                               // distinct from any color read by the getter
                                               // callback.
                                               _cb.SelectedColor = System.Windows.Media.Color.FromArgb(1, 0, 0, 0);
                                               _cb.ShowColor = System.Windows.Media.Colors.White;
                                           });
            // The row is registered before the event is wired, so both context.Row and
            // context.ComboBox are set by the time the combo can notify the context.
            RowInfos.Add(context.Row);
            context.ComboBox.SelectedColorChanged += context.OnSelectedColorChanged;
        }

        /// <summary>
        /// Mirrors the outside color row for InsideColor; the only other difference is the combo
        /// style resource with the _transparent suffix.
        /// </summary>
        protected void _create_checkable_item_inside_color()
        {
            InsideColorContext context = new InsideColorContext();
            EditSchematicObjectColorComboBox cb_inside_color = new EditSchematicObjectColorComboBox { Style = (Style)Application.Current.FindResource("schematic_editsch_color_combobox_transparent"), BorderThickness = new Thickness(0), AutomaticColor = 0u.ToColor() };
            context.ComboBox = cb_inside_color;
            // As for the outside color, the uint InsideColor is shown as a Color and written back
            // through SetPropertyCommand by the property name "InsideColor".
            context.Row = new CheckableItemRow<Color>(this, context.ComboBox, context.GetSelectedColor, context.SetSelectedColor, LM.GetResource(LM.String.Str_InsideColor), CheckableItemBit,
                                           (core, obj) => ((Data.Interface.ICheckableObject)obj).InsideColor.ToColor(),
                                           (sender, core, selected_objs, value) => new SetPropertyCommand<CheckableObject, uint>().Execute(core, "InsideColor", value.ToUint()),
                                           (sender, core, selected_objs) =>
                                           {
                                               var _cb = ((EditSchematicObjectColorComboBox)sender.InputControl);
                                               _cb.DefaultColor = core.SchematicEnvironment.GetTextColor(core.TempDataManager.SelectedObjects.Objects.First());

                                               // Any selected object with a parent object disables
                                               // the inside color combo for the whole selection.
                                               if (selected_objs.Objects.Any(o => o.GetParentObject() != null))
                                                   _cb.IsEnabled = false;
                                               else _cb.IsEnabled = true;
                                           },
                                           (sender, core, selected_objs) =>
                                           {
                                               var _cb = ((EditSchematicObjectColorComboBox)sender.InputControl);
                                               // Same placeholder as the outside color row: ARGB
                                               // (1, 0, 0, 0) selected and white shown.
                                               _cb.SelectedColor = System.Windows.Media.Color.FromArgb(1, 0, 0, 0);
                                               _cb.ShowColor = System.Windows.Media.Colors.White;
                                           });
            RowInfos.Add(context.Row);
            context.ComboBox.SelectedColorChanged += context.OnSelectedColorChanged;
        }

        /// <summary>
        /// Radius row shared by circle and arc items; the mask is the OR of both item bits, so
        /// either kind of selection shows it.
        /// </summary>
        protected void CreateRadius()
        {
            RowInfos.Add(new DuTextRowInfo(this, LM.GetResource(LM.String.Str_Radius), ItemType.CircleItem.ToBit() | ItemType.ArcItem.ToBit(),
                                       (core, obj) => { return obj.SharedRadius; },
                                        (core, value) => { core.CommandManager.Commands.SetSelectedObjectsRadius.Exucecute(value); }));
        }
        /// <summary>
        /// Width row limited to image items; the new value goes to every selected object through
        /// SetSelectedObjectsWidth.
        /// </summary>
        protected void CreateWidth()
        {
            RowInfos.Add(new DuTextRowInfo(this, LM.GetResource(LM.String.Str_Width), ItemType.ImageItem.ToBit(),
                                       (core, obj) => { return obj.SharedWidth; },
                                        (core, value) => { core.CommandManager.Commands.SetSelectedObjectsWidth.Exucecute(value); }));

        }
        /// <summary>
        /// Height row for image items, built the same way as the width row.
        /// </summary>
        protected void CreateHeight()
        {
            RowInfos.Add(new DuTextRowInfo(this, LM.GetResource(LM.String.Str_Height), ItemType.ImageItem.ToBit(),
                                       (core, obj) => { return obj.SharedHeight; },
                                        (core, value) => { core.CommandManager.Commands.SetSelectedObjectsHeight.Exucecute(value); }));

        }

        /// <summary>
        /// PCB image width row; the getter reads Width, while the setter names the property
        /// "PCBImageWidth" for SetPropertyCommand with a long value.
        /// </summary>
        protected void CreatePcbImageWidth()
        {
            // The getter's as-cast depends on the row's PCBImage item mask, which keeps other
            // object types out of it.
            RowInfos.Add(new DuTextPcbImageWidthRowInfo(this, LM.GetResource(LM.String.Str_WidthWithPcbImage), ItemType.PCBImage.ToBit(), (core, obj) => (obj as PCBImage).Width,
                (core, value) => { new SetPropertyCommand<PCBImage, long>().Execute(core, "PCBImageWidth", value); }));

        }
        /// <summary>
        /// PCB image depth row; the getter reads Depth and the setter writes the property named
        /// "PCBImageDepth".
        /// </summary>
        protected void CreatePcbImageDepth()
        {
            RowInfos.Add(new DuTextPcbImageDepthRowInfo(this, LM.GetResource(LM.String.Str_DepthWithPcbImage), ItemType.PCBImage.ToBit(), (core, obj) => (obj as PCBImage).Depth,
                (core, value) => { new SetPropertyCommand<PCBImage, long>().Execute(core, "PCBImageDepth", value); }));

        }
        /// <summary>
        /// PCB image height row; it reuses the plain Str_Height label and writes the property named
        /// "PCBImageHeight".
        /// </summary>
        protected void CreatePcbImageHeight()
        {
            RowInfos.Add(new DuTextPcbImageHeightRowInfo(this, LM.GetResource(LM.String.Str_Height), ItemType.PCBImage.ToBit(), (core, obj) => (obj as PCBImage).Height,
                (core, value) => { new SetPropertyCommand<PCBImage, long>().Execute(core, "PCBImageHeight", value); }));

        }

        /// <summary>
        /// Point X row; the setter changes only X on each selected object and keeps that object's
        /// own Y.
        /// </summary>
        protected void CreatePointX()
        {
            RowInfos.Add(new DuPointTextRowInfo(this, LM.GetResource(LM.String.Str_PointX), PointItemBit,
                                       (core, obj) => { return obj.SharedPointX; },
                                        (core, value) =>
                                        {
                                            // Every SetPoint call runs inside one multi-entry
                                            // section, which is disposed before the refresh below.
                                            using (core.CreateSection_SheetMultiEntryCommand())
                                            {
                                                foreach (var i in core.TempDataManager.SelectedObjects.Keys)
                                                {
                                                    // Selected labels are skipped. For any other object
                                                    // at (10, 20), entering 35 calls SetPoint(i, 35,
                                                    // 20), because the current SharedPointY is passed
                                                    // back unchanged.
                                                    if (!core.DataManager.Objects.LabelIDs.Contains(i))
                                                        core.CommandManager.Commands.SetPoint.Exucecute(i, value, core.DataManager.Objects[i].SharedPointY);
                                                }

                                                // The rotate point of the selection is cleared
                                                // inside the section, after all objects have moved.
                                                core.TempDataManager.SelectedObjects.ClearRotatePoint();
                                            }
                                            // The refresh runs once, after the section has closed,
                                            // not once per object.
                                            core.CommandManager.Commands.Refresh.Exucecute();
                                        }));

        }
        /// <summary>
        /// Point Y row; the reverse of the X row: each non-label object keeps its current X and
        /// gets the new Y.
        /// </summary>
        protected void CreatePointY()
        {
            RowInfos.Add(new DuPointTextRowInfo(this, LM.GetResource(LM.String.Str_PointY), PointItemBit,
                                       (core, obj) => { return obj.SharedPointY; },
                                        (core, value) =>
                                        {
                                            using (core.CreateSection_SheetMultiEntryCommand())
                                            {
                                                foreach (var i in core.TempDataManager.SelectedObjects.Keys)
                                                {
                                                    // With an object at (10, 20) and 50 entered, this
                                                    // calls SetPoint(i, 10, 50).
                                                    if (!core.DataManager.Objects.LabelIDs.Contains(i))
                                                        core.CommandManager.Commands.SetPoint.Exucecute(i, core.DataManager.Objects[i].SharedPointX, value);
                                                }

                                                core.TempDataManager.SelectedObjects.ClearRotatePoint();
                                            }
                                            core.CommandManager.Commands.Refresh.Exucecute();
                                        }));

        }

        /// <summary>
        /// Start point X row for the SEPointItemBit items; unlike the point rows, no label IDs are
        /// filtered out here.
        /// </summary>
        protected void CreateStartPointX()
        {
            RowInfos.Add(new DuTextRowInfo(this, LM.GetResource(LM.String.Str_StartPointX), SEPointItemBit,
                                       (core, obj) => { return obj.SharedStartPointX; },
                                        (core, value) =>
                                        {
                                            using (core.CreateSection_SheetMultiEntryCommand())
                                            {
                                                // Each selected object keeps its own start Y, so
                                                // only the start X of every object becomes the
                                                // entered value.
                                                foreach (var i in core.TempDataManager.SelectedObjects.Keys)
                                                    core.CommandManager.Commands.SetStartPoint.Exucecute(i, value, core.DataManager.Objects[i].SharedStartPointY);
                                                core.TempDataManager.SelectedObjects.ClearRotatePoint();
                                            }
                                            core.CommandManager.Commands.Refresh.Exucecute();
                                        }));

        }
        /// <summary>
        /// Start point Y row; each object keeps its own start X while its start Y changes.
        /// </summary>
        protected void CreateStartPointY()
        {
            RowInfos.Add(new DuTextRowInfo(this, LM.GetResource(LM.String.Str_StartPointY), SEPointItemBit,
                                       (core, obj) => { return obj.SharedStartPointY; },
                                        (core, value) =>
                                        {
                                            using (core.CreateSection_SheetMultiEntryCommand())
                                            {
                                                foreach (var i in core.TempDataManager.SelectedObjects.Keys)
                                                    core.CommandManager.Commands.SetStartPoint.Exucecute(i, core.DataManager.Objects[i].SharedStartPointX, value);
                                                core.TempDataManager.SelectedObjects.ClearRotatePoint();
                                            }
                                            core.CommandManager.Commands.Refresh.Exucecute();
                                        }));

        }

        /// <summary>
        /// End point X row; it uses SetEndPoint and keeps each object's current end Y.
        /// </summary>
        protected void CreateEndPointX()
        {
            RowInfos.Add(new DuTextRowInfo(this, LM.GetResource(LM.String.Str_EndPointX), SEPointItemBit,
                                       (core, obj) => { return obj.SharedEndPointX; },
                                        (core, value) =>
                                        {
                                            using (core.CreateSection_SheetMultiEntryCommand())
                                            {
                                                foreach (var i in core.TempDataManager.SelectedObjects.Keys)
                                                    core.CommandManager.Commands.SetEndPoint.Exucecute(i, value, core.DataManager.Objects[i].SharedEndPointY);
                                                core.TempDataManager.SelectedObjects.ClearRotatePoint();
                                            }
                                            core.CommandManager.Commands.Refresh.Exucecute();
                                        }));

        }
        /// <summary>
        /// End point Y row; it uses SetEndPoint and keeps each object's current end X.
        /// </summary>
        protected void CreateEndPointY()
        {
            RowInfos.Add(new DuTextRowInfo(this, LM.GetResource(LM.String.Str_EndPointY), SEPointItemBit,
                                       (core, obj) => { return obj.SharedEndPointY; },
                                        (core, value) =>
                                        {
                                            using (core.CreateSection_SheetMultiEntryCommand())
                                            {
                                                foreach (var i in core.TempDataManager.SelectedObjects.Keys)
                                                    core.CommandManager.Commands.SetEndPoint.Exucecute(i, core.DataManager.Objects[i].SharedEndPointX, value);
                                                core.TempDataManager.SelectedObjects.ClearRotatePoint();
                                            }
                                            core.CommandManager.Commands.Refresh.Exucecute();
                                        }));

        }
        /// <summary>
        /// Port length row for port pins, linked to the auto-fit check row passed in by the caller.
        /// </summary>
        protected void _create_port_length(CheckRowInfo auto_fit_row_info)
        {
            // The value goes through SetSelectedObjectsPortLength inside a multi-entry section,
            // and the refresh follows once the section closes.
            CheckLinkedNumberRowInfo sm = new CheckLinkedNumberRowInfo(this, LM.GetResource(LM.String.Str_PortLength), ItemType.PortPinItem.ToBit(), 0,
                                       (core, obj) => { return obj.SharedPortLength; },
                                        (core, value) =>
                                        {
                                            using (core.CreateSection_SheetMultiEntryCommand())
                                            {
                                                core.CommandManager.Commands.SetSelectedObjectsPortLength.Exucecute(value);
                                            }
                                            core.CommandManager.Commands.Refresh.Exucecute();
                                        },
                                        (objs) =>
                                        {
                                            // Reports true when at least one selected PortPin
                                            // cannot be resized or has IsAutoFit set; OfType drops
                                            // other objects, so a selection without port pins
                                            // gives false.
                                            if (objs.OfType<PortPin>().ToArray().Any(port => !port.IsCanResize() || port.IsAutoFit))
                                                return true;
                                            return false;
                                        },
                                        auto_fit_row_info);
            RowInfos.Add(sm);
        }

        /// <summary>
        /// Junction size row; it is labeled as a diameter, but both the getter and the setter work
        /// on the radius value.
        /// </summary>
        protected void CreateJunctionSize()
        {
            // The getter returns SharedRadius and the setter sends the value to
            // SetSelectedObjectsRadius, the same command the circle and arc radius row uses.
            JunctionSizeRowInfo sm = new JunctionSizeRowInfo(this, LM.GetResource(LM.String.junction_diameter), ItemType.JunctionItem.ToBit(), 0,
                                       (core, obj) => { return obj.SharedRadius; },
                                        (core, value) =>
                                        {
                                            core.CommandManager.Commands.SetSelectedObjectsRadius.Exucecute(value);
                                        });
            RowInfos.Add(sm);
        }
        /// <summary>
        /// Text size row for text items and note items; the value goes through
        /// SetSelectedObjectsTextSize.
        /// </summary>
        protected void CreateFontSize()
        {
            FontSizeRowInfo fs = new FontSizeRowInfo(this, LM.GetResource(LM.String.junction_diameter), TextItemBit | ItemType.NoteItem.ToBit(),
                                       (core, obj) => { return obj.SharedTextSize; },
                                        (core, value) =>
                                        {
                                            core.CommandManager.Commands.SetSelectedObjectsTextSize.Exucecute(value);
                                        });
            RowInfos.Add(fs);
        }

        /// <summary>
        /// Layer row for the items in MemoItemBit, shown as a combo text row and written with
        /// SetSelectedObjectsLayer.
        /// </summary>
        protected void CreateLayer()
        {
            ComboTextRowInfo cb = new ComboTextRowInfo(this, LM.GetResource(LM.String.Str_Layer), MemoItemBit,
                                       (core, obj) => { return obj.SharedLayer; },
                                        (core, value) => { core.CommandManager.Commands.SetSelectedObjectsLayer.Exucecute(value); });
            RowInfos.Add(cb);
        }

        /// <summary>
        /// Image path row for image items; it reads SharedImageName and writes through
        /// SetSelectedObjectsImagePath.
        /// </summary>
        protected void CreateImagePath()
        {
            ImagePathRowInfo text_row = new ImagePathRowInfo(this, LM.GetResource(LM.String.Str_ImagePath), ItemType.ImageItem.ToBit(),
                                                   (core, obj) => { return obj.SharedImageName; },
                                                    (core, value) => { core.CommandManager.Commands.SetSelectedObjectsImagePath.Exucecute(value); });
            RowInfos.Add(text_row);
        }

        /// <summary>
        /// Chooses the text edit kind for a selection from the command manager's edit type and the
        /// kinds of the selected objects.
        /// </summary>
        EditTextKind CheckEditTextType(ISchematicCommandManager cm, SelectedObjectDictionary objs)
        {
            int keys_count = objs.Keys.Count;
            int text_count = objs.TextIDs.Count();
            // When the key count equals the text ID count the result is None; an empty selection
            // also lands here, as 0 equals 0.
            if (keys_count == text_count)
                return EditTextKind.None;
            else
            {
                bool b_pin = false, b_attribute = false, b_text = false;
                // In frame editing every selection that passes the check above is treated as
                // attribute text, so no object is inspected.
                if (cm.EditType == EditType.Frame)
                {
                    return EditTextKind.AttributeText;
                }
                else if (cm.EditType == EditType.Schematic)
                {
                    // In schematic editing the loop can return early: the first PinNo attribute,
                    // or the first attribute whose parent is a Frame and whose attribute is not a
                    // frame attribute, decides AttributePinNoLabel at once.
                    foreach (var obj in objs.Objects)
                    {
                        if (obj.ObjectType == ItemType.AttributeItem)
                        {
                            // Otherwise a PinName attribute or a label counts as pin text, and any
                            // other attribute or object counts as plain text.
                            if (obj.SharedAttribute == DefinitionedAttribute.PinNo.ToString())
                                return EditTextKind.AttributePinNoLabel;
                            else if (obj.Parent != null && obj.Parent is Renrano.Data.Frame && !obj.SharedAttribute.ToDefinitionedAttribute().IsFrameAttribute())
                                return EditTextKind.AttributePinNoLabel;
                            else if (obj.SharedAttribute == DefinitionedAttribute.PinName.ToString())
                                b_pin = true;
                            else
                                b_text = true;
                        }
                        else if (obj.ObjectType == ItemType.LabelItem)
                            b_pin = true;
                        else
                            b_text = true;
                    }
                    // A mix of pin and plain text gives AttributePin. For example, a PinName
                    // attribute plus a LabelItem sets only b_pin, so the result is PinText.
                    if (b_text && b_pin)
                        return EditTextKind.AttributePin;
                    return b_pin ? EditTextKind.PinText : EditTextKind.AttributeText;
                }
                else
                {
                    // In any other edit type, PinName and PinNo attributes both count as attribute
                    // text and every other object counts as plain text.
                    foreach (var obj in objs.Objects)
                    {
                        if (obj.ObjectType == ItemType.AttributeItem && obj.SharedAttribute.EqualsAny(DefinitionedAttribute.PinName.ToString(), DefinitionedAttribute.PinNo.ToString()))
                            b_attribute = true;
                        else
                            b_text = true;
                    }
                    // A mix gives AttributePin, only PinName or PinNo attributes give PinText, and
                    // only other objects give AttributeText.
                    if (b_text && b_attribute)
                        return EditTextKind.AttributePin;
                    return b_attribute ? EditTextKind.PinText : EditTextKind.AttributeText;
                }
            }
        }
    }
}
