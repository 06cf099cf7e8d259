/*
 * Checks a project's schematic data before netlist export and reports problems in list dialogs.
 * Validate first looks for exported symbols with no parent library. If it finds any, it lists them
 * and stops. Otherwise CollectErrors runs the shared-pin, net-name, empty-reference,
 * duplicate-reference, footprint-assignment and pad-number checks in that order, and each one
 * appends ValidationError rows through AddError. ShowErrors then resolves each row's sheet and pan
 * target from its object ID before showing the rows. When the silent flag is set, only the boolean
 * results report what was found.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Renrano.Command.Project.DetailCommand;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Data.QID;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using AbstractData = Renrano.Data.AbstractData;

internal sealed class NetlistValidator
{
    #region 構造体
    /// <summary>
    /// One dialog row. AddError sets the title, detail, location and object ID. The sheet name and
    /// pan info are filled later by ShowErrors, and stay null if no sheet holds the object ID.
    /// </summary>
    private class ValidationError
    {
        private int objectId;
        private string detail;
        private string location;
        private string sheetName;
        private string title;
        private PanInfomationProvider panInfo;

        internal int GetObjectId()
        {
            return objectId;
        }

        internal void SetObjectId(int object_id)
        {
            objectId = object_id;
        }

        internal string GetDetail()
        {
            return detail;
        }

        internal void SetDetail(string value)
        {
            detail = value;
        }

        internal string GetLocation()
        {
            return location;
        }

        internal void SetLocation(string value)
        {
            location = value;
        }

        internal string GetSheetName()
        {
            return sheetName;
        }

        internal void SetSheetName(string value)
        {
            sheetName = value;
        }

        internal string GetTitle()
        {
            return title;
        }

        internal void SetTitle(string value)
        {
            title = value;
        }

        internal PanInfomationProvider GetPanInfo()
        {
            return panInfo;
        }

        internal void SetPanInfo(PanInfomationProvider value)
        {
            panInfo = value;
        }
    }
    #endregion

    #region インスタンス変数
    private IProjectManager PM;
    private List<ValidationError> Errors;
    /// <summary>
    /// Keeps the owning sheet and symbol ID with each reference, so a dialog row can select and pan
    /// to that symbol on the right sheet.
    /// </summary>
    private List<(string Reference, IDataCore Sheet, int ID)> UnlinkedSymbols;
    /// <summary>
    /// When true, ShowUnlinkedSymbols and ShowErrors return before building any dialog, so callers
    /// learn the outcome only from Validate's return value.
    /// </summary>
    private bool Flag_Silent;
    #endregion

    #region コンストラクタ
    internal NetlistValidator(IProjectManager project_manager, bool flag_silent)
    {
        PM = project_manager;
        Errors = new List<ValidationError>();
        UnlinkedSymbols = new List<(string Reference, IDataCore Sheet, int ID)>();
        Flag_Silent = flag_silent;
    }
    #endregion

    #region メソッド

    /// <summary>
    /// Returns true when something was found, and false only when there are no unlinked symbols and
    /// no errors. Unlinked symbols take priority: if any exist, the error checks are not run at
    /// all.
    /// </summary>
    public bool Validate()
    {
        bool has_unlinked_symbols = CollectUnlinkedSymbols();
        if (has_unlinked_symbols)
        {
            ShowUnlinkedSymbols();
            return true;
        }

        CollectErrors();
        if (Errors.Any())
        {
            ShowErrors();
            return true;
        }
        return false;
    }

    /// <summary>
    /// Runs only the error checks, with no unlinked-symbol pass and no dialog, and reports whether
    /// the Errors list holds anything afterwards.
    /// </summary>
    public bool HasErrors()
    {
        CollectErrors();
        return Errors.Any();
    }

    private bool CollectUnlinkedSymbols()
    {
        foreach (IDataCore sheet in PM.Sheets)
        {
            foreach (int index in sheet.DataManager.Objects.SymbolIDs)
            {
                // A symbol counts as unlinked when it has no parent library.
                if (sheet.DataManager.Objects[index] is Symbol symbol && symbol.ParentLibrary == null)
                {
                    // The attribute text is compared ordinally with false.ToString(), which is
                    // "False". Only that exact text excludes the symbol; any other value keeps it
                    // in the list.
                    if (symbol.GetSymbolHasAttributeValue(DefinitionedAttribute.ExportNet.ToString()) != false.ToString())
                    {
                        UnlinkedSymbols.Add((symbol.Reference, sheet, symbol.ID));
                    }
                }
            }
        }

        if (!UnlinkedSymbols.Any())
            return false;

        // Orders the dialog rows by ReferenceComparer. List.Sort is not stable, so rows with equal
        // references can come out in any order.
        UnlinkedSymbols.Sort((a, b) => ReferenceComparer.Instance.Compare(a.Reference, b.Reference));
        return true;
    }

    /// <summary>
    /// Runs every check inside both Parts sections. The sections are disposed when the block exits,
    /// including when a check throws.
    /// </summary>
    private void CollectErrors()
    {
        // The first four checks use a calculator obtained with false; the netlist used for the pad
        // checks comes from a separate calculator obtained with true.
        NetCalculator net_calculator = PM.GetNetCalculator(false);
        using (Parts.CreateSection_CacheAndShared())
        using (Parts.DefaultIO.CreateSection_LeaveConnections())
        {
            CheckSharedPinConflicts(net_calculator);
            CheckNetNameConflicts(net_calculator);
            CheckEmptyReferences(net_calculator);
            CheckDuplicateReferences();

            var failed_items = new List<FailedToECOItem>();
            Netlist netlist = PM.GetNetCalculator(true).CreateNetlist(ref failed_items, false);
            foreach (Library library in ((IProjectManagerData)PM).Libraries)
            {
                if (!library.IsExportNetlist)
                    continue;

                // The top layer, 1, is always checked. Layer 255 is added only for libraries that
                // use a bottom footprint; LoadFootprint treats any layer other than 1 as the
                // bottom.
                var layer_nos = new List<int>() { 1 };
                if (library.UseBottomFootprint)
                    layer_nos.Add(255);

                foreach (int layer_no in layer_nos)
                {
                    // A null footprint means LoadFootprint has already recorded why, so the pad
                    // comparison is skipped for that layer.
                    FootPrint footprint = LoadFootprint(library, layer_no);
                    if (footprint != null)
                        CheckPadNumbers(netlist, library, footprint);
                }
            }
        }
    }

    private void AddError(string title, string detail, string location, int object_id)
    {
        var error = new ValidationError();
        error.SetTitle(title);
        error.SetDetail(detail);
        error.SetLocation(location);
        error.SetObjectId(object_id);
        Errors.Add(error);
    }

    /// <summary>
    /// Adds one error per fatal shared-pin conflict. The error points at the pin ID, and its
    /// location is formatted from the symbol's gated reference, the pin number and the pin's
    /// defined net name.
    /// </summary>
    private void CheckSharedPinConflicts(NetCalculator net_calculator)
    {
        foreach (var conflict in net_calculator.GetFatalConflictSharePin())
        {
            Symbol symbol = conflict.Type2;
            Pin pin = conflict.Type3;
            string pin_no = ((ILinkedPin)pin).PinNo;
            string net_name = net_calculator.ToDefinedNetName(pin.NetName);

            AddError(
                Renrano_.Message(LM.String.Str_SamePinsWithDifferentNetNames),
                Renrano_.Message(LM.Message.Mes_SamePinsWithDifferentNetNames),
                string.Format(StringTable.cbx(36862), symbol.ReferenceWithGateFooter, pin_no, net_name),
                pin.ID);
        }
    }

    /// <summary>
    /// Works in two passes. For each project-level conflicting net name, every object in that net
    /// gets an error. For each device-block conflict, only the pins inside that block whose NetName
    /// equals the conflicting name get one.
    /// </summary>
    private void CheckNetNameConflicts(NetCalculator net_calculator)
    {
        foreach (string net_name in net_calculator.GetFatalConflictNetNames())
        {
            foreach (AbstractData data in net_calculator.Nets[net_name])
            {
                AddError(
                    Renrano_.Message(LM.String.Str_NetNameOverlap),
                    Renrano_.Message(LM.Message.Mes_NetNameOverlap),
                    string.Format(StringTable.cbx(36848), data.SharedNetListName, net_name),
                    data.ID);
            }
        }

        foreach (var conflict in net_calculator.GetFatalConflictNetNames_InDeviceBlock())
        {
            // Null conflicts and conflicts with no device block are skipped rather than
            // dereferenced.
            if (conflict == null || conflict.Type1 == null)
                continue;

            IDeviceBlockDataCoreInfo device_block = conflict.Type1;
            string net_name = conflict.Type2;
            foreach (AbstractPin pin in ((IDataCoreInfo)device_block).DataManager.Objects.GetAllObjects<AbstractPin>())
            {
                if (pin.NetName != net_name)
                    continue;

                AddError(
                    Renrano_.Message(LM.String.Str_NetNameOverlap),
                    Renrano_.Message(LM.Message.Mes_NetNameOverlap),
                    string.Format(StringTable.cbx(36848), pin.SharedNetListName, net_name),
                    pin.ID);
            }
        }
    }

    /// <summary>
    /// Flags each symbol whose Reference is null or empty. The gated reference is used as the
    /// location because the plain reference is blank.
    /// </summary>
    private void CheckEmptyReferences(NetCalculator net_calculator)
    {
        foreach (Symbol symbol in net_calculator.GetAllSymbols())
        {
            if (!string.IsNullOrEmpty(symbol.Reference))
                continue;

            AddError(
                Renrano_.Message(LM.String.Str_ReferenceNotInput),
                Renrano_.Message(LM.Message.Mes_ReferenceNotInput),
                symbol.ReferenceWithGateFooter,
                symbol.ID);
        }
    }

    /// <summary>
    /// Finds duplicates at two levels. First, exported libraries that have at least one placed
    /// symbol are checked by reference; for example, two such libraries both named U1 put "U1" into
    /// the duplicate set. A null reference becomes the empty string, so two libraries without a
    /// reference collide on "".
    /// </summary>
    private void CheckDuplicateReferences()
    {
        var project_data = (IProjectManagerData)PM;
        var found_references = new HashSet<string>();
        var duplicated_references = new HashSet<string>();

        foreach (Library library in project_data.Libraries)
        {
            if (!library.IsExportNetlist)
                continue;

            string reference = library.Reference ?? string.Empty;
            if (!project_data.GetSymbolsFromAllSheets(library.InstanceID).Any())
                continue;

            if (!found_references.Add(reference))
                duplicated_references.Add(reference);
        }

        // The set is cleared so that gate-qualified names are tracked apart from library
        // references. Only symbols whose gated reference differs from the plain one take part in
        // this pass.
        found_references.Clear();
        foreach (IDataCoreInfo sheet in project_data.Sheets())
        {
            foreach (Symbol symbol in sheet.DataManager.Objects.GetObjects<Symbol>())
            {
                if (!symbol.IsExportNetlist)
                    continue;

                string reference = symbol.Reference ?? string.Empty;
                string reference_with_gate = symbol.ReferenceWithGateFooter ?? string.Empty;
                if (reference != reference_with_gate && !found_references.Add(reference_with_gate))
                    duplicated_references.Add(reference_with_gate);
            }
        }

        if (!duplicated_references.Any())
            return;

        // Each duplicated library is reported once, pointing at the first placed symbol found for
        // it. Libraries with no placed symbol are skipped.
        foreach (Library library in project_data.Libraries)
        {
            if (!library.IsExportNetlist || !duplicated_references.Contains(library.Reference))
                continue;

            var first_symbol = project_data.GetSymbolsFromAllSheets(library.InstanceID).FirstOrDefault();
            if (first_symbol == null)
                continue;

            AddError(
                Renrano_.Message(LM.String.Str_ReferenceOverlap),
                Renrano_.Message(LM.Message.Mes_ReferenceOverlap),
                library.Reference,
                first_symbol.Type2.ID);
        }

        foreach (IDataCoreInfo sheet in project_data.Sheets())
        {
            foreach (Symbol symbol in sheet.DataManager.Objects.GetObjects<Symbol>())
            {
                if (!symbol.IsExportNetlist)
                    continue;

                string reference = symbol.Reference ?? string.Empty;
                string reference_with_gate = symbol.ReferenceWithGateFooter ?? string.Empty;
                // A gated name is reported per symbol only when its plain reference is not already
                // duplicated. This keeps a symbol from being reported again when its library was
                // already reported above.
                if (reference != reference_with_gate && !duplicated_references.Contains(reference) && duplicated_references.Contains(reference_with_gate))
                {
                    AddError(
                        Renrano_.Message(LM.String.Str_ReferenceOverlap),
                        Renrano_.Message(LM.Message.Mes_ReferenceOverlap),
                        reference_with_gate,
                        symbol.ID);
                }
            }
        }
    }

    /// <summary>
    /// Returns the active footprint for the layer, or null after recording an error. Each symbol
    /// placed from the library gets one error, naming the layer's default physical name.
    /// </summary>
    private FootPrint LoadFootprint(Library library, int layer_no)
    {
        var project_data = (IProjectManagerData)PM;
        // Layer 1 selects the top footprints; every other layer number selects the bottom ones.
        IAssignedFootprint assigned_footprint = layer_no == 1
            ? library.TopFootprints.GetActiveAssignedFootprint()
            : library.BottomFootprints.GetActiveAssignedFootprint();
        Path path = assigned_footprint?.Path;

        // A missing assignment and an assignment with no path are handled the same way: each
        // symbol gets a "not assigned" error.
        if (path == (ValueObject<string>)null)
        {
            foreach (var pair in project_data.GetSymbolsFromAllSheets(library.InstanceID))
            {
                AddError(
                    Renrano_.Message(LM.Type.SOLDAFENCheckType_FootPrintAssign),
                    Renrano_.Message(LM.Message.Mes_BeNotAssignedFootPrint_TopBottom, new object[] { AbstractLayer.GetDefaultPhysicalLayerName(layer_no) }),
                    pair.Type2.ReferenceWithGateFooter,
                    pair.Type2.ID);
            }
            return null;
        }

        // The as cast yields null both when loading fails and when the loaded body is not a
        // FootPrint, and both lead to the "cannot read" errors below.
        FootPrint footprint = Parts.LoadPcbBodyToPlace((string)path, null, null, false, true, false) as FootPrint;
        if (footprint != null)
            return footprint;

        foreach (var pair in project_data.GetSymbolsFromAllSheets(library.InstanceID))
        {
            AddError(
                Renrano_.Message(LM.Type.SOLDAFENCheckType_FootPrintCannotRead),
                string.Format(Renrano_.Message(LM.Message.Mes_NotFoundFootPrint_TopBottom), AbstractLayer.GetDefaultPhysicalLayerName(layer_no), assigned_footprint.GetFootPrintName(false)),
                pair.Type2.ReferenceWithGateFooter,
                pair.Type2.ID);
        }
        return null;
    }

    /// <summary>
    /// Returns without checking when there is no netlist or when the library's reference is not a
    /// netlist component.
    /// </summary>
    private void CheckPadNumbers(Netlist netlist, Library library, FootPrint footprint)
    {
        if (netlist == null || !netlist.Components.ContainsKey(library.Reference))
            return;

        Dictionary<string, Netlist.Pin> pins = netlist.Components[library.Reference].GetPinnoToPinDic();
        // Collects the pin numbers in the netlist that have no matching pad. For example, pins 1,
        // 2 and 3 against pads 1 and 2 give ["3"].
        string[] missing_pin_nos = pins.Keys.Except(footprint.GetPadNumbers()).ToArray();
        foreach (string pin_no in missing_pin_nos)
        {
            // Pins with an empty net name are skipped, so an unconnected pin with no pad is not an
            // error. The error is attached to the library ID.
            if (!pins.ContainsKey(pin_no) || pins[pin_no].NetName.IsEmpty())
                continue;

            AddError(
                Renrano_.Message(LM.Type.SOLDAFENCheckType_FootPrintMatchedPinNo),
                Renrano_.Message(LM.Message.Mes_NetDiff_NotFoundPadstack),
                string.Format(StringTable.cbx(36742), library.Reference, pin_no),
                library.ID);
        }
    }

    private void ShowUnlinkedSymbols()
    {
        if (Flag_Silent)
            return;

        IMessageListDialog dialog = RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.OK, MessageCaptionType.Error);
        dialog.TopMessage = Renrano_.Message(LM.Message.Mes_ExistSymbol);

        // The deconstructed loop variables are fresh on each iteration, so every row's action
        // captures its own sheet and ID.
        foreach (var (reference, sheet, id) in UnlinkedSymbols)
        {
            dialog.AddMessage(new MessageListDialog.RowArgs()
            {
                CaptionType = MessageCaptionType.None,
                Messages = new string[] { reference },
                SelectAction = () =>
                {
                    // Clears the sheet's current selection first, so only the listed symbol ends
                    // up selected before the view pans to it.
                    sheet.TempDataManager.SelectedObjects.Clear();
                    ((ISchematicCommandsExpansion)sheet.CommandManager.Commands).SelectObjects.Exucecute(new int[] { id });
                    new PanCommand(PM).Excecute(new PanInfomationProvider((IDataCoreInfo)sheet, id, true));
                }
            });
        }
        dialog.ShowDialog();
    }

    private void ShowErrors()
    {
        if (Flag_Silent)
            return;

        IMessageListDialog dialog = RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.OK, MessageCaptionType.None);
        // The four columns line up with the Messages array built below, in order: title, location,
        // sheet name, detail.
        dialog.ResetColumns();
        dialog.AddColumn(LM.GetResource(StringTable.cbx(36766)), double.NaN);
        dialog.AddColumn(LM.GetResource(StringTable.cbx(36761)), double.NaN);
        dialog.AddColumn(LM.GetResource(StringTable.cbx(36752)), double.NaN);
        dialog.AddColumn(LM.GetResource(StringTable.cbx(36774)), double.NaN);

        foreach (ValidationError error in Errors)
        {
            // The first sheet whose symbol or pin IDs contain the object ID wins, because of the
            // break. Errors that carry a library ID match only if that ID also appears among
            // these.
            foreach (IDataCore sheet in PM.Sheets)
            {
                if (sheet.DataManager.Objects.AllSymbolIDs.Contains(error.GetObjectId())
                    || sheet.DataManager.Objects.AllPinIDs.Contains(error.GetObjectId()))
                {
                    error.SetSheetName(sheet.DocumentName);
                    error.SetPanInfo(new PanInfomationProvider((IDataCoreInfo)sheet, error.GetObjectId(), true));
                    break;
                }
            }

            dialog.AddMessage(new MessageListDialog.RowArgs()
            {
                CaptionType = MessageCaptionType.Error,
                Messages = new string[] { error.GetTitle(), error.GetLocation(), error.GetSheetName(), error.GetDetail() },
                SelectAction = () => new PanCommand(PM).Excecute(error.GetPanInfo())
            });
        }
        dialog.ShowDialog();
    }
    #endregion
}
