/*
 * Adds rows to the property panel for selected schematic objects by appending row descriptors to
 * RowInfos. Each descriptor pairs a label with a bit mask of the item types it applies to and a
 * getter that reads a display value from an object. Editable rows also carry a setter that runs a
 * command on the current selection, and some carry a CustomVisibleFunc that decides visibility
 * from the command manager and the selection. Several rows build a Parts Header from a stored path
 * and show its ID, or look it up through CachedDbAt to show a name.
 */
using Renrano.Command.Project;
using Renrano.Data;
using Renrano.Data.QID;
using Renrano.UI.Window.Property.Control.SchRow;
using Renrano.Utility;
using System;
using System.Linq;
using Renrano.Data.IO;
using static Renrano.Data.IO.SQLite;
using Renrano.Command.Schematic.DetailCommand;
using System.Windows.Controls;
using Renrano.Interface.Command;
using Renrano.Interface.UI.Window;
using Renrano.Interface.Manager;
using Renrano.Data.Interface;
using Renrano.Type;
using static Renrano.Data.IO.Parts;
using LabelID = System.LM.String;
using Header = Renrano.Data.IO.Parts.Header;
using SearchResult = Renrano.Data.IO.SQLite.SearchResult;

namespace Renrano.UI.Window.Property.Control
{
    public partial class SchDetailProperty : SchPropertyControl
	{
        /// <summary>
        /// The four text rows below share the label and TextItemBit. Each compares
        /// CheckEditTextType to a different EditTextKind, so for one selection at most one of them
        /// is visible.
        /// </summary>
        protected void CreateEditableMultiText()
        {
            // Its setter runs SetSelectedObjectsText on the whole current selection, not only on
            // the object the getter read.
            RowInfos.Add(new AltEnterTextBoxRowInfo(this, LM.GetResource(LabelID.Str_Text), TextItemBit, (IDataCore core, AbstractData obj) => obj.SharedText, (IDataCore core, string value) => core.CommandManager.Commands.SetSelectedObjectsText.Exucecute(value)) { CustomVisibleFunc = (ISchematicCommandManager cm, SelectedObjectDictionary objs) => CheckEditTextType(cm, objs) == EditTextKind.Editable_MultiLine });
        }

        protected void CreateEditableReferenceText()
        {
            // Uses EditNetNameRowInfo for text whose kind is Editable_Reference, with the same
            // getter and setter as the other text rows.
            RowInfos.Add(new EditNetNameRowInfo(this, LM.GetResource(LabelID.Str_Text), TextItemBit, (IDataCore core, AbstractData obj) => obj.SharedText, (IDataCore core, string value) => core.CommandManager.Commands.SetSelectedObjectsText.Exucecute(value)) { CustomVisibleFunc = (ISchematicCommandManager cm, SelectedObjectDictionary objs) => CheckEditTextType(cm, objs) == EditTextKind.Editable_Reference });
        }
        protected void CreateEditableText()
        {
            RowInfos.Add(new EditableTextRow(this, LM.GetResource(LabelID.Str_Text), TextItemBit, (IDataCore core, AbstractData obj) => obj.SharedText, (IDataCore core, string value) => core.CommandManager.Commands.SetSelectedObjectsText.Exucecute(value)) { CustomVisibleFunc = (ISchematicCommandManager cm, SelectedObjectDictionary objs) => CheckEditTextType(cm, objs) == EditTextKind.Editable });
        }
        protected void CreateText()
        {
            // This row is read-only: it has no setter, so Viewer text can be shown but not written
            // back.
            RowInfos.Add(new AttributeViewRowInfo(this, LM.GetResource(LabelID.Str_Text), TextItemBit, (IDataCore core, AbstractData obj) => obj.SharedText) { CustomVisibleFunc = (ISchematicCommandManager cm, SelectedObjectDictionary objs) => CheckEditTextType(cm, objs) == EditTextKind.Viewer });
        }

        protected void _create_group_name()
        {
            var input_control = new TextBox();

            // The row reads and writes the TextBox through dataGetter and dataSetter. restore
            // resets the input's enable state, initialize clears the box to null, and set applies
            // the value to every selected object through SetSelectedObjectsGroupName.
            var row = new CheckableItemRow<string>(this, inputControl: input_control, dataGetter: () => input_control.Text, dataSetter: value => input_control.Text = value, label: LM.GetResource(LabelID.Str_GroupName), objType: ItemType.RadioButton.ToBit(), get: (core, obj) => (obj as Renrano.Data.RadioButton).GroupName, set: (sender, core, selected_objs, value) =>
            {
                core.CommandManager.Commands.SetSelectedObjectsGroupName.Exucecute(value);
            }, restore: (sender, core, selected_objs) =>
            {
               _initialize_input_enable_state_for_checkable_item(sender, core, selected_objs);
            }, initialize: (sender, core, selected_objs) =>
            {
                ((TextBox)sender.InputControl).Text = null;
            });
            RowInfos.Add(row);

            // The TextBox is created locally here, so this subscription is the only link that
            // passes its LostFocus to the row. The lambda captures row, which is assigned before
            // any event can fire.
            input_control.LostFocus += (sender, e) => row.LostFocus(sender, e);
        }
        protected void CreateReference()
        {
            // A null or empty value is ignored, so clearing the box leaves the stored reference
            // unchanged. The next row applies the same getter and setter to DeviceBlockItem
            // objects under a different label.
            RowInfos.Add(new EditableTextRow(this, LM.GetResource(LabelID.Str_Reference), LibraryItemBit, (IDataCore core, AbstractData obj) => obj.SharedReference, (IDataCore core, string value) => { if (!string.IsNullOrEmpty(value)) core.CommandManager.Commands.SetSelectedObjectsReference.Exucecute(value); }));
            RowInfos.Add(new EditableTextRow(this, LM.GetResource(LabelID.Str_DeviceBlockName), ItemType.DeviceBlockItem.ToBit(), (IDataCore core, AbstractData obj) => obj.SharedReference, (IDataCore core, string value) => { if (!string.IsNullOrEmpty(value)) core.CommandManager.Commands.SetSelectedObjectsReference.Exucecute(value); }));
        }
        
        /// <summary>
        /// Returns true only when the selection has exactly one key and its first object is a
        /// signal wire, power pin, port pin or label. For example, two selected wires give a key
        /// count of 2, so the result is false. cm is not read.
        /// </summary>
        bool CanEditNetName(ISchematicCommandManager cm, SelectedObjectDictionary objs)
        {
                if (objs.Keys.Count == 1)
                {
                    var obj = objs.Objects.First();
                    switch (obj.ObjectType.ToBitType())
                    {
                        case ItemType.BitType.SignalWireItem:
                        case ItemType.BitType.PowerPinItem:
                        case ItemType.BitType.PortPinItem:
                        case ItemType.BitType.LabelItem:
                            return true;
                    }
                }

            return false;
        }

        protected void CreateEditableNetName()
        {
            // The setter changes the net through the first selected object's ID. With an empty
            // selection it does nothing.
            RowInfos.Add(new EditableTextRow(this, LM.GetResource(LabelID.Str_Net), NetItemBit, (IDataCore core, AbstractData obj) => obj.SharedNetName, (IDataCore core, string value) =>
            {
                if (core.TempDataManager.SelectedObjects.Objects.Any())
                {
                    var obj = core.TempDataManager.SelectedObjects.Objects.First();
                    core.CommandManager.Commands.SetNetNameWithLabel.Exucecute(obj.ID, value);
                }
            }) { CustomVisibleFunc = (ISchematicCommandManager cm, SelectedObjectDictionary objs) => CanEditNetName(cm, objs) });
        }

        protected void CreateEditableNetName2()
        {
            // The getter scans the net calculator and returns the first net key whose member
            // collection contains obj. It returns an empty string when there is no parent project
            // or no net contains the object.
            RowInfos.Add(new EditableTextRow(this, LM.GetResource(LabelID.Str_Net), NetItemBit, (IDataCore core, AbstractData obj) =>
            {
                var pm = core.ParentProject;
                if (pm == null)
                    return string.Empty;

                var nc = core.ParentProject.GetNetCalculator(false);
                foreach (var it in nc.Nets.Keys)
                    if (nc.Nets[it].Contains(obj))
                        return it;
                    
                return string.Empty;
            }, (IDataCore core, string value) =>
            {
                if (core.TempDataManager.SelectedObjects.Objects.Any())
                {
                    var obj = core.TempDataManager.SelectedObjects.Objects.First();
                    core.CommandManager.Commands.SetNetNameWithLabel.Exucecute(obj.ID, value);
                }
            }) { CustomVisibleFunc = (ISchematicCommandManager cm, SelectedObjectDictionary objs) => CanEditNetName(cm, objs) });
        }

        protected void CreateNetName()
        {
            // Visible exactly when CanEditNetName is false, so this view row and the editable net
            // rows do not show for the same selection.
            RowInfos.Add(new AttributeViewRowInfo(this, LM.GetResource(LabelID.Str_Net), NetItemBit, (IDataCore core, AbstractData obj) => obj.SharedNetName) { CustomVisibleFunc = (ISchematicCommandManager cm, SelectedObjectDictionary objs) => !CanEditNetName(cm, objs) });
        }

        protected void CreateLibraryObjectID()
        {
            // Shows the ID of the Header built from the object's SharedLibraryPath, or an empty
            // string when Create gives no Header.
            RowInfos.Add(new AttributeViewRowInfo(this, LM.GetResource(LabelID.Str_CQ_Convert_AttributeName_PartNumber), ItemType.SymbolItem.ToBit(), (IDataCore core, AbstractData obj) =>
            {
                if (Renrano.Data.IO.Parts.Header.Create(obj.SharedLibraryPath, null) is Header header)
                    return header.ID;

                return string.Empty;
            }) { CustomVisibleFunc = _is_library });
        }

        protected void CreateSymbolObjectID()
        {
            // Unlike the part number row, this one reads the object's own Path and sets no
            // CustomVisibleFunc. Objects that are not AbstractEditData show an empty string.
            RowInfos.Add(new AttributeViewRowInfo(this, LM.GetResource(LabelID.Str_GateIndex), ItemType.SymbolItem.ToBit(), (IDataCore core, AbstractData obj) =>
            {
                if ((obj as AbstractEditData) is AbstractEditData symbol)
                {
                    if (Renrano.Data.IO.Parts.Header.Create(symbol.Path, null) is Header header)
                        return header.ID;
                }

                return string.Empty;
            }));
        }

        protected void CreateAnyObjectID()
        {
            // The mask ORs three pin type bits, so one row covers power pins, pins and port pins.
            RowInfos.Add(new AttributeViewRowInfo(this, LM.GetResource(LabelID.Str_ID), ItemType.PowerPinItem.ToBit() | ItemType.PinItem.ToBit() | ItemType.PortPinItem.ToBit(), (IDataCore core, AbstractData obj) =>
            {
                if ((obj as AbstractEditData) is AbstractEditData symbol)
                {
                    if (Renrano.Data.IO.Parts.Header.Create(symbol.Path, null) is Header header)
                        return header.ID;
                }

                return string.Empty;
            }));
        }

        protected void CreateInstanceID()
        {
            // Prefers the parent library's InstanceID. It falls back to the object's
            // SharedInstanceID when obj is not a Symbol or has no parent library.
            RowInfos.Add(new AttributeViewRowInfo(this, LM.GetResource(LabelID.Str_InstanceID), ItemType.SymbolItem.ToBit(), (IDataCore core, AbstractData obj) =>
            {
                if (obj is Symbol symbol)
                {
                    if (symbol.ParentLibrary != null)
                        return symbol.ParentLibrary.InstanceID;
                }

                return obj.SharedInstanceID;
            }) { CustomVisibleFunc = _is_library });
        }

        protected void CreateTitle()
        {
            RowInfos.Add(new AttributeViewRowInfo(this, LM.GetResource(LabelID.Str_Title), ItemType.NoteItem.ToBit(), (IDataCore core, AbstractData obj) => obj.SharedTitle));
        }
        protected void CreateBody()
        {
            // Body shares SharedText and SetSelectedObjectsText with the text rows, but it has no
            // visibility function.
            RowInfos.Add(new AltEnterTextBoxRowInfo(this, LM.GetResource(LabelID.Str_Body), ItemType.NoteItem.ToBit(), (IDataCore core, AbstractData obj) => obj.SharedText, (IDataCore core, string value) => core.CommandManager.Commands.SetSelectedObjectsText.Exucecute(value)));
        }
        protected void CreateNetNames()
        {
            // Returns an empty string when the object has no net names or there is no parent
            // project. Otherwise it joins the defined names with ", ": two names N1 and N2 give
            // "N1, N2".
            RowInfos.Add(new AttributeViewRowInfo(this, LM.GetResource(LabelID.Str_Net), ItemType.ConnectionPoint.ToBit(), (IDataCore core, AbstractData obj) =>
            {
                if (obj.SharedNetNames is null || core.ParentProject == null)
                    return string.Empty;

                var nc = core.ParentProject.GetNetCalculator(false);
                return string.Join(", ", nc.ToDefinedNetName(obj.SharedNetNames).ToArray());
            }));
        }
        protected void CreateConnectiedGroupName()
        {
            // Objects that are not DrawingConnectionLineBase show an empty string.
            RowInfos.Add(new AttributeViewRowInfo(this, LM.GetResource(LabelID.Str_ConnectedGroupName), ItemType.ConnectionLine.ToBit(), (IDataCore core, AbstractData obj) => (obj as DrawingConnectionLineBase) is DrawingConnectionLineBase line ? line.ConnectedGroupName : string.Empty));
        }

        protected void CreateLibraryObjectName()
        {
            // ObjectType is checked before the cast to Symbol. The name shown is that of the
            // parent library, not the symbol itself.
            RowInfos.Add(new AttributeViewRowInfo(this, LM.GetResource(LabelID.Str_LibraryObjectName), ItemType.SymbolItem.ToBit(), (IDataCore core, AbstractData obj) =>
            {
                if (obj.ObjectType != ItemType.SymbolItem)
                    return string.Empty;

                var symbol = obj as Symbol;
                if (symbol.ParentLibrary != null)
                    return Object2Name(symbol.ParentLibrary);

                return string.Empty;
            }) { CustomVisibleFunc = _is_library });
        }

        protected void CreateAnyObjectName()
        {
            RowInfos.Add(new AttributeViewRowInfo(this, LM.GetResource(LabelID.Str_Name), ItemType.PinItem.ToBit() | ItemType.PortPinItem.ToBit() |  ItemType.PowerPinItem.ToBit(), (IDataCore core, AbstractData obj) => Object2Name(obj)));
        }

        protected void CreatePcbImageName()
        {
            // Each edit creates a new SetPropertyCommand. nameof keeps the property name passed to
            // it in step with PCBImage.PcbImageName.
            RowInfos.Add(new EditableTextRow(this, System.LM.GetResource(LabelID.Str_PCBImage), ItemType.PCBImage.ToBit(), (IDataCore core, AbstractData obj) => (obj as PCBImage).PcbImageName, (IDataCore core, string value) => new Renrano.Command.Schematic.DetailCommand.SetPropertyCommand<PCBImage, string>().Execute(core, nameof(PCBImage.PcbImageName), value))
            );
        }

        /// <summary>
        /// Builds a Header from the object's Path and looks it up with CachedDbAt. A SearchResult
        /// gives its SharedName. When the lookup finds nothing, the result is a not-found message
        /// that includes the object's Name. Objects that are not AbstractEditData give an empty
        /// string.
        /// </summary>
        private static string Object2Name(object obj)
        {
            if ((obj as AbstractEditData) is AbstractEditData symbol)
            {
                if (CachedDbAt(Renrano.Data.IO.Parts.Header.Create(symbol.Path, null)) is SearchResult result)
                    return result.SharedName;
                else
                    return System.Renrano_.Message(LabelID.Str_NotFoundAndName, symbol.Name);
            }

            return string.Empty;
        }

        protected void _create_top_footprint_file_name()
        {
            RowInfos.Add(new AttributeViewRowInfo(this, LM.GetResource(LabelID.Str_FileName), ItemType.SymbolItem.ToBit(), (IDataCore core, AbstractData obj) =>
            {
                if ((obj as Symbol) is Symbol symbol)
                {
                    var library = symbol.ParentLibrary;
                    if (library != null)
                    {
                        // The active footprint path comes first. When it is null or empty, the
                        // path of the first assigned footprint is used instead.
                        var path = library.TopFootprints.GetActivePath();

                        if (string.IsNullOrEmpty((string)path))
                        {
                            var activate = library.TopFootprints.AssignedFootprints.FirstOrDefault();
                            if (activate != null)
                                path = activate.Path;
                        }

                        // When no Header can be built from the chosen path, control falls through
                        // to the final empty string.
                        if (Renrano.Data.IO.Parts.Header.Create((string)path, string.Empty) is Header header)
                        {
                            // A RenranoException from the lookup is swallowed, so the row falls
                            // back to the not-found message instead of failing.
                            try
                            {
                                if (CachedDbAt(header) is SearchResult result)
                                    return result.SharedName;
                            }
                            catch (RenranoException)
                            {
                            }

                            // The message always names the first assigned footprint, even when the
                            // path came from the active one. With no assigned footprints, the
                            // result is an empty string.
                            var first = library.TopFootprints.AssignedFootprints.FirstOrDefault();
                            if (first != null)
                                return System.Renrano_.Message(LabelID.Str_NotFoundAndName, first.SerializedName);
                        }
                    }
                }

                return string.Empty;
            }) { CustomVisibleFunc = _is_library });
        }
	}
}
