/*
 * Builds property-grid rows for selected schematic objects and adds each one to RowInfos. Each row
 * pairs a getter lambda, which reads a shared value from an object, with a setter lambda, which
 * runs a command on the data core. Rows with their own input control push edits back when that
 * control reports a change, through UpdateObject or FixValue. Rows given a CustomVisibleFunc
 * appear only while that predicate holds, so some rows share a label and swap by edit type or
 * configuration.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Extension;

namespace Renrano.UI.Window.Property.Control
{
    public partial class SchDetailProperty : SchPropertyControl
    {
        /// <summary>
        /// Adds a row for symbol items that shows the bottom footprint name of the symbol's parent
        /// library. The row is visible only while every selected object belongs to a shared
        /// library.
        /// </summary>
        protected void _create_bottom_footprint_file_name()
        {
            RowInfos.Add(new AttributeViewRowInfo(this, LM.GetResource((LM.String)458), ItemType.SymbolItem.ToBit(), (core,obj) =>
            {
                Symbol symbol = obj as Symbol;
                var folder = symbol?.ParentLibrary;
                // Anything that is not a Symbol, or a symbol without a parent library, gives empty
                // text.
                if (folder is null) return string.Empty;

                var active_path = folder.BottomFootprints.GetActivePath();
                // When no active path is set, the path of the first assigned footprint is used
                // instead. With no assigned footprints, active_path keeps its empty value and goes
                // on to Header.Create.
                if (string.IsNullOrEmpty(active_path.Value))
                {
                    var first = folder.BottomFootprints.AssignedFootprints.FirstOrDefault();
                    if (first != null)
                        active_path = first.Path;
                }
                var header = Data.IO.Parts.Header.Create(active_path.Value, string.Empty);
                // A null header means no lookup is possible, so the row shows empty text.
                if (header is null) return string.Empty;

                try
                {
                    // A RenranoException from the cache lookup is swallowed. Both that case and a
                    // null result fall through to the fallback text below.
                    var result = Data.IO.Parts.CachedDbAt(header);
                    if (!(result is null))
                        return result.SharedName;
                }
                catch (RenranoException)
                {
                }

                // This fallback names the first assigned footprint through a formatted message. It
                // is reached on a cache miss or on a swallowed exception, and it gives empty text
                // when no footprint is assigned.
                var abf = folder.BottomFootprints.AssignedFootprints.FirstOrDefault();
                if (abf == null) return string.Empty;
                return Renrano_.Message((LM.String)630, abf.SerializedName);
            })
            { CustomVisibleFunc = _is_library });
        }

        /// <summary>
        /// Returns false as soon as one selected object has an empty or null SharedLibraryPath.
        /// With an empty selection the loop never runs, so the result is true.
        /// </summary>
        private bool _is_library(ISchematicCommandManager cm, SelectedObjectDictionary objs)
        {
            foreach (var obj in objs.Objects)
            {
                if(string.IsNullOrEmpty(obj.SharedLibraryPath))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Creates the text row for the name of checkable items.
        /// </summary>
        protected void _create_checkable_item_name()
        {
            TextBox input = new TextBox();
            // The row's getter and setter read and write the TextBox's Text directly. The disable
            // callback also clears the TextBox.
            var ri = new CheckableItemRow<string>(this, input, () => input.Text, x => input.Text = x,
                LM.GetResource((LM.String)600), CheckableItemBit, (core, obj) => ((ICheckableObject)obj).Name, (sender, core, selected_objs,value) =>
                {
                    // The new name goes to SetCheckableObjectNameCommand as the value typed into
                    // the TextBox.
                    new SetCheckableObjectNameCommand().Execute(core,value);
                }, (sender, core, selected_objs) =>
                {
                    _initialize_input_enable_state_for_checkable_item(sender, core, selected_objs);
                }, (sender, core, selected_objs) =>
                {
                    TextBox t = (TextBox) sender.InputControl;
                    t.Text = null;
                    t.IsEnabled = false;
                });
            RowInfos.Add(ri);
            // The name is committed when the TextBox loses focus, not on each keystroke. Typing
            // alone changes nothing until focus leaves.
            input.LostFocus += (o, args) => ri.UpdateObject();
        }

        /// <summary>
        /// Shared by the checkable-item name row. It re-enables the input after the disable
        /// callback has turned it off.
        /// </summary>
        private static void _initialize_input_enable_state_for_checkable_item(CheckableItemRow<string> row_info,
            IDataCore core,
            SelectedObjectDictionary selected_objs)
        {
            var ui = row_info.InputControl;
            // If even one selected object has a parent object, the input is disabled for the whole
            // selection.
            if (selected_objs.Objects.Any(x => x.GetParentObject() != null))
            {
                //ブロック化要素はコンポーネントを除き使用不可
                ui.IsEnabled = false;
                return;
            }

            ui.IsEnabled = true;
        }

        /// <summary>
        /// The first two rows both target PinItem and use the same label, and their visibility
        /// predicates are exact opposites. With EditType.Schematic and CanEditPinName false, only
        /// the read-only row shows. In any other edit type, or when CanEditPinName is true, only
        /// the editable row shows.
        /// </summary>
        protected void CreatePinName()
        {
            //ピン名称(回路図)
            RowInfos.Add(new ReadOnlyTextAndVisibleRowInfo(this, LM.GetResource((LM.String)713),
                ItemType.PinItem.ToBit(), (core, obj) => obj.SharedPinName, (core, obj) => obj.SharedPinNameVisible,
                (core, value) => { core.CommandManager.Commands.SetSelectedObjectsPinNameVisible.Exucecute(value); })
            { CustomVisibleFunc = (cm, objs) => cm.EditType == EditType.Schematic && !AbstractConfig.DrawSettingConfig.CanEditPinName });

            //ピン名称(回路図)
            RowInfos.Add(new TextAndVisibleRowInfo(this, LM.GetResource((LM.String)713),
                ItemType.PinItem.ToBit(), (core, obj) => obj.SharedPinName,
                (core, value) => { core.CommandManager.Commands.SetSelectedObjectsPinName.Exucecute(value); },
                (core, obj) => obj.SharedPinNameVisible,
                (core, value) => { core.CommandManager.Commands.SetSelectedObjectsPinNameVisible.Exucecute(value); })
            { CustomVisibleFunc = (cm, objs) => cm.EditType != EditType.Schematic || AbstractConfig.DrawSettingConfig.CanEditPinName });

            // Port pins always get an editable name plus a visibility toggle, regardless of edit
            // type.
            RowInfos.Add(new TextAndVisibleRowInfo(this, LM.GetResource((LM.String)737),
                ItemType.PortPinItem.ToBit(), (core, obj) => obj.SharedPinName,
                (core, value) => { core.CommandManager.Commands.SetSelectedObjectsPinName.Exucecute(value); },
                (core, obj) => obj.SharedPinNameVisible,
                (core, value) => { core.CommandManager.Commands.SetSelectedObjectsPinNameVisible.Exucecute(value); }));

            // Device ports show their pin name read-only; only its visibility can be changed.
            RowInfos.Add(new ReadOnlyTextAndVisibleRowInfo(this, LM.GetResource((LM.String)737),
                ItemType.DevicePortItem.ToBit(), (core, obj) => obj.SharedPinName, (core, obj) => obj.SharedPinNameVisible,
                (core, value) => { core.CommandManager.Commands.SetSelectedObjectsPinNameVisible.Exucecute(value); }));

            // Power pins get an editable name and visibility, using the same pin-name commands as
            // ordinary pins.
            RowInfos.Add(new TextAndVisibleRowInfo(this, LM.GetResource((LM.String)741),
                ItemType.PowerPinItem.ToBit(), (core, obj) => obj.SharedPinName,
                (core, value) => { core.CommandManager.Commands.SetSelectedObjectsPinName.Exucecute(value); }, (core, obj) => obj.SharedPinNameVisible,
                (core, value) => { core.CommandManager.Commands.SetSelectedObjectsPinNameVisible.Exucecute(value); }));
            /* end pin name */

        }
        /// <summary>
        /// Pin number row that can be edited. It writes through SetSelectedObjectsPinNo as well as
        /// the visibility command.
        /// </summary>
        protected void CreateEditablePinNo()
        {
            //ピン番号(回路図)の表示編集可能版
            RowInfos.Add(new TextAndVisibleRowInfo(this, LM.GetResource((LM.String)714),
                ItemType.PinItem.ToBit(), (core, obj) => obj.SharedPinNo,
                (core, value) => { core.CommandManager.Commands.SetSelectedObjectsPinNo.Exucecute(value); },
                (core, obj) => obj.SharedPinNoVisible,
                (core, value) => { core.CommandManager.Commands.SetSelectedObjectsPinNoVisible.Exucecute(value); })
            { CustomVisibleFunc = IsNotSchematicEdit });
        }

        /// <summary>
        /// Read-only pin number row; the only command it can run is the visibility toggle.
        /// </summary>
        protected void CreatePinNo()
        {
            //ピン番号(回路図)
            RowInfos.Add(new ReadOnlyTextAndVisibleRowInfo(this, LM.GetResource((LM.String)714),
                ItemType.PinItem.ToBit(), (core, obj) => obj.SharedPinNo, (core, obj) => obj.SharedPinNoVisible,
                (core, value) => { core.CommandManager.Commands.SetSelectedObjectsPinNoVisible.Exucecute(value); })
            { CustomVisibleFunc = IsSchematicEdit });
        }

        protected void CreateLineThickness()
        {
            //【共通】線の太さ
            RowInfos.Add(new ThicknessRowInfo(this, LM.GetResource((LM.String)538), LineItemBit,
                (core, obj) =>
                {
                    // In Schematic and DeviceBlock editing, a line can display an override
                    // thickness instead of its own value. Editing still writes through
                    // SetSelectedObjectsThickness, so the override affects only what is shown.
                    if ((((IDataCoreInfo)core).EditType).EqualsAny(EditType.Schematic, EditType.DeviceBlock))
                    {
                        var project_environmnet = core.ParentProject.ProjectEnvironment;
                        if (project_environmnet != null)
                        {
                            // The object's shared net name is converted to its defined net name
                            // before the PCBDirection lookup.
                            var defined_net_name = core.ParentProject.GetNetCalculator()
                                .ToDefinedNetName(obj.SharedNetName);

                            // The override applies only when VisibleBoldForDirectionNet is on and
                            // the net has a direction entry. Example: with the setting on and the
                            // net found, the row shows BoldDirectedNetThickness, not the line's
                            // SharedThickness.
                            if (core.ParentProject.ProjectEnvironment.ProjectDesignSetting.VisibleBoldForDirectionNet && core.ParentProject.ProjectEnvironment.PCBDirection.GetNet(defined_net_name) != null)
                                return core.ParentProject.ProjectEnvironment.ProjectDesignSetting
                                    .BoldDirectedNetThickness;
                        }
                    }

                    // Used for other edit types, when there is no project environment, or when the
                    // override conditions fail.
                    return obj.SharedThickness;
                },
                (core, value) => { core.CommandManager.Commands.SetSelectedObjectsThickness.Exucecute(value); }));
        }

        protected void _create_checkable_item_outside_thickness()
        {
            //外枠の太さ
            var input = new EditThicknessComboBox();
            // The combo box's FixedValue is cast to long for reading and assigned from long for
            // writing.
            var thicknessRow = new CheckableItemRow<long>(this, input, () => (long)input.FixedValue, value => input.FixedValue = value,
                LM.GetResource((LM.String)438), CheckableItemBit, (core, obj) => ((ICheckableObject)obj).OutsideThickness,
                (sender, core, selected_objs, value) =>
                {
                    // The property is set by name through nameof, so renaming OutsideThickness
                    // keeps this call in step with it.
                    new SetPropertyCommand<CheckableObject, long>().Execute(core, nameof(CheckableObject.OutsideThickness), value);
                }, (row_info, core, selected_objs) =>
                {
                    _long_type_initialize_input_for_checkable_item(row_info, core, selected_objs);
                }, (row_info, core, selected_objs) =>
                {
                    ((EditThicknessComboBox)row_info.InputControl).IsBlank = true;
                });
            RowInfos.Add(thicknessRow);

            // Each FixedValueChanged commits at once through UpdateObject, unlike the name row,
            // which waits for focus loss.
            input.FixedValueChanged += (s, arg) => thicknessRow.UpdateObject();
        }

        /// <summary>
        /// Shared initializer for the long-valued checkable rows that use an EditThicknessComboBox.
        /// It casts the input to that type, so other control types are not allowed here.
        /// </summary>
        private static void _long_type_initialize_input_for_checkable_item(CheckableItemRow<long> row_info, IDataCore core,
            SelectedObjectDictionary selected_objs)
        {
            var ui = (EditThicknessComboBox)row_info.InputControl;
            // The unit comes from the schematic environment and is set before the enable check. A
            // disabled control still displays its values in the current unit.
            ui.CurrentUnit = core.SchematicEnvironment.Unit;
            if (selected_objs.Objects.Any(o => o.GetParentObject() != null))
            {
                //ブロック化要素はコンポーネントを除き使用不可
                ui.IsEnabled = false;
                return;
            }

            ui.IsEnabled = true;
        }

        /// <summary>
        /// Same pattern as the outside thickness row, writing InsideThickness instead.
        /// </summary>
        protected void _create_checkable_item_inside_thickness()
        {
            //内枠の太さ
            var input = new EditThicknessComboBox();
            var thicknessRow = new CheckableItemRow<long>(this, input, () => (long)input.FixedValue, value => input.FixedValue = value,
                LM.GetResource((LM.String)439), CheckableItemBit, (core, obj) => ((ICheckableObject)obj).InsideThickness,
                (sender, core, selected_objs, value) =>
                {
                    new SetPropertyCommand<CheckableObject, long>().Execute(core, nameof(CheckableObject.InsideThickness), value);
                }, (row_info, core, selected_objs) =>
                {
                    _long_type_initialize_input_for_checkable_item(row_info, core, selected_objs);
                }, (row_info, core, selected_objs) =>
                {
                    ((EditThicknessComboBox)row_info.InputControl).IsBlank = true;
                });
            RowInfos.Add(thicknessRow);
            input.FixedValueChanged += (s, arg) => thicknessRow.UpdateObject();
        }

        /// <summary>
        /// Uses a thickness combo box for the Size value, so the size is entered and displayed in
        /// the same unit as thicknesses.
        /// </summary>
        protected void _create_checkable_item_size()
        {
            //枠の幅
            var input = new EditThicknessComboBox();
            var sizeRow = new CheckableItemRow<long>(this, input, () => (long)input.FixedValue, value => input.FixedValue = value,
                LM.GetResource((LM.String)1099), CheckableItemBit, (core, obj) => ((ICheckableObject)obj).Size,
                (sender, core, selected_objs, value) =>
                {
                    new SetPropertyCommand<CheckableObject, long>().Execute(core, nameof(CheckableObject.Size), value);
                }, (row_info, core, selected_objs) =>
                {
                    _long_type_initialize_input_for_checkable_item(row_info, core, selected_objs);
                }, (row_info, core, selected_objs) =>
                {
                    ((EditThicknessComboBox)row_info.InputControl).IsBlank = true;
                });

            RowInfos.Add(sizeRow);
            input.FixedValueChanged += (s, arg) => sizeRow.UpdateObject();
        }

        /// <summary>
        /// Padding follows the same pattern; the disable callback blanks the combo box rather than
        /// clearing a value.
        /// </summary>
        protected void _create_checkable_item_padding()
        {
            //枠の内余白
            var input = new EditThicknessComboBox();
            var paddingRow = new CheckableItemRow<long>(this, input, () => (long)input.FixedValue, value => input.FixedValue = value,
                LM.GetResource((LM.String)1100), CheckableItemBit, (core, obj) => ((ICheckableObject)obj).Padding,
                (sender, core, selected_objs, value) =>
                {
                    new SetPropertyCommand<CheckableObject, long>().Execute(core, nameof(CheckableObject.Padding), value);
                }, (row_info, core, selected_objs) =>
                {
                    _long_type_initialize_input_for_checkable_item(row_info, core, selected_objs);
                }, (row_info, core, selected_objs) =>
                {
                    ((EditThicknessComboBox)row_info.InputControl).IsBlank = true;
                });

            RowInfos.Add(paddingRow);
            input.FixedValueChanged += (s, arg) => paddingRow.UpdateObject();
        }

        /// <summary>
        /// The fill-type row is a TypeRowInfo over FilledType, written through
        /// SetSelectedObjectsFilledType.
        /// </summary>
        protected void CreateFilledType()
        {
            //塗りつぶしの有無
            var input = new EditFilledTypeComboBox();
            // Fill type uses FilledItemBit; the getter reads each object's shared fill type.
            var ri = new TypeRowInfo<FilledType>(this, input, () => input.SelectedFilledType,
                value => input.SelectedFilledType = value, LM.GetResource((LM.String)440), FilledItemBit,
                (core, obj) => obj.SharedFilledType,
                (core, value) =>
                {
                    core.CommandManager.Commands.SetSelectedObjectsFilledType.Exucecute(value);
                });
            // Each change of the selected fill type commits immediately through FixValue.
            input.SelectedFilledTypeChanged += (s, args) => ri.FixValue();
            RowInfos.Add(ri);
        }
    }
}
