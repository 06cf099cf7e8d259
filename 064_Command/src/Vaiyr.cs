/*
 * Three operation commands edit a library that the window's parent project references: one adds or
 * updates a named attribute, one adds a gate to a symbol group, and one adds a gate assignment to
 * a pin assign. Each command picks a ConvertArgs overload by parameter count. It then either runs
 * the edit directly from Execute or, in ExecuteAtUnitConsideration, passes the parsed values to
 * the matching entry in window.CommandManager.Commands. Each edit looks up the ProjectHasLibrary
 * by QID and calls BeginMemorizing on its Library with window.History before it changes any
 * collection. The attribute and gate edits send Touch to sheets that hold the library's symbols,
 * while the pin-assign edit does so only when it fails.
 */
#region Using Directives

using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

#endregion

#region AddLibraryHasAttribute : OperationCommand

/// <summary>
/// ライブラリにアトリビュートを追加するコマンド
/// </summary>
internal sealed class AddLibraryAttributeCommand : OperationCommand
{
    #region Methods

    /// <summary>
    /// Takes five parameters (library QID, name, value, visible, secret) or six (the same plus a
    /// QID). If the count is anything else or conversion fails, the result is Faild.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        string libraryQID, attributeName, value;
        bool visible, isSecret;

        string? qid;

        switch (anal.Parameters.Count)
        {
        case 5:
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out libraryQID, out attributeName, out value, out visible, out isSecret))
                return ExecuteLibraryAttribute(window, libraryQID, attributeName, value, visible, isSecret, mgr);
            break;
        // The sixth parameter is the QID that selects which attribute set of the library is
        // searched. The five-parameter form ends up using an empty QID.
        case 6:
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out libraryQID, out attributeName, out value, out visible, out isSecret,
                    out qid))
                return ExecuteLibraryAttributeForQid(window, libraryQID, attributeName, value, visible, isSecret, qid, mgr);
            break;
        }

        return OperationResult.Faild;
    }

    /// <summary>
    /// Runs the same parsing as Execute but does not edit anything itself: it forwards to the
    /// AddLibraryHasAttribute command entry. It returns false only when the count is not 5 or 6 or
    /// conversion fails, not when that entry fails.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        string libraryQID, attributeName, value;
        bool visible, isSecret;

        string? qid;

        switch (anal.Parameters.Count)
        {
        case 5:
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out libraryQID, out attributeName, out value, out visible, out isSecret))
                window.CommandManager.Commands.AddLibraryHasAttribute.Exucecute(libraryQID, attributeName, value, visible, isSecret);
            else
                return false;

            break;
        case 6:
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out libraryQID, out attributeName, out value, out visible, out isSecret,
                    out qid))
                window.CommandManager.Commands.AddLibraryHasAttribute.Exucecute(libraryQID, attributeName, value, visible,
                    isSecret, qid);
            else
                return false;

            break;

        default:
            return false;
        }

        return true;
    }

    /// <summary>
    /// Checks that the window and its parent project exist, then delegates with a null QID.
    /// Setting.Break is called on every failure path before Faild is returned.
    /// </summary>
    public OperationResult ExecuteLibraryAttribute(IDataCore window, string libraryQID, string attributeName, string value,
        bool visible,
        bool isSecret, DetailCommandModeManager mgr)
    {
        IDataCore odc = window;

        if (odc == null || window.ParentProject == null)
        {
            Setting.Break();
            return OperationResult.Faild;
        }

        if (AddLibraryHasAttribute(window, libraryQID, attributeName, value, visible, isSecret, null))
            return OperationResult.Succeeded;

        Setting.Break();
        return OperationResult.Faild;
    }

    /// <summary>
    /// Same as ExecuteLibraryAttribute except that the caller's QID is passed through instead of
    /// null.
    /// </summary>
    public OperationResult ExecuteLibraryAttributeForQid(IDataCore window, string libraryQID, string attributeName, string value,
        bool visible,
        bool isSecret, string qid, DetailCommandModeManager mgr)
    {
        IDataCore odc = window;

        if (odc == null || window.ParentProject == null)
        {
            Setting.Break();
            return OperationResult.Faild;
        }

        if (AddLibraryHasAttribute(window, libraryQID, attributeName, value, visible, isSecret, qid))
            return OperationResult.Succeeded;

        Setting.Break();
        return OperationResult.Faild;
    }

    /// <summary>
    /// Returns false only when the project has no library for libraryQID; once the library is
    /// found, the result is true whether an attribute was updated or added.
    /// </summary>
    private static bool AddLibraryHasAttribute(IDataCore window, string libraryQID, string attributeName, string value,
        bool visible, bool isSecret, string? qid)
    {
        bool result = false;

        ProjectHasLibrary? phl = window.ParentProject.GetProjectHasLibrary(libraryQID);

        if (phl == null)
            return result;

        // Turns a null QID into an empty string, so the search and any new attribute both use the
        // empty QID.
        qid = qid ?? string.Empty;

        Library library = phl.Library;

        // Starts memorizing the library into window.History before any attribute is changed, so
        // the edits below happen after this call.
        library.BeginMemorizing(window, window.History);

        // The loop has no break, so every attribute under this QID with a matching name is
        // updated; IsSecret is only applied to a newly added attribute.
        foreach (LibraryHasAttribute att in library.GetAttributesFromQID(qid))
        {
            if (att.Name != attributeName)
                continue;

            att.Value = value;
            att.Visible = visible;

            // Each match sends Touch once to every distinct sheet holding a symbol of this
            // library, except the calling window. With two matching attributes, each such sheet is
            // touched twice.
            foreach (IDataCore sheet in window.ParentProject.GetSymbolsFromAllSheets(libraryQID).Type1s().Distinct().OfType<IDataCore>())
            {
                if (sheet != window)
                    sheet.CommandManager.Commands.Touch.Exucecute();
            }

            result = true;
        }

        // This add runs only when the loop above found no attribute of the same name.
        if (!result)
            library.Attributes.Add(new LibraryHasAttribute(attributeName, value, visible) { QID = qid, IsSecret = isSecret });

        result = true;

        return result;
    }

    /// <summary>
    /// Accepts entry for exactly the parameter counts that Execute can parse, 5 or 6.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
        case 5:
        case 6:
            return CommandEntryType.Entry;
        default:
            return CommandEntryType.CantEntry;
        }
    }

    public override string ToString() => "LIBRARY_ADD_ATTRIBUTE";

    /// <summary>
    /// The command is enabled only when EqualsAny on the current mode's execute type returns false.
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    #endregion

    #region

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

    #endregion
}

#endregion

#region AddLibraryHasGate : OperationCommand

/// <summary>
/// ライブラリにゲートを追加する
/// </summary>
internal sealed class AddLibraryGateCommand : OperationCommand
{
    /// <summary>
    /// Needs exactly six string parameters: library QID, symbol group instance ID, gate instance
    /// ID, gate number, symbol path and symbol name.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        string libraryQID, symbolGroupQID, instanceID, gateNumber, symbolPath, symbolName;

        switch (anal.Parameters.Count)
        {
        case 6:
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out libraryQID, out symbolGroupQID, out instanceID, out gateNumber, out symbolPath, out symbolName))
                return InsertLibraryGate(window, libraryQID, symbolGroupQID, instanceID, gateNumber, symbolPath, symbolName, mgr);
            break;
        }

        return OperationResult.Faild;
    }

    /// <summary>
    /// Forwards the six parsed values to the AddLibraryHasGate command entry and returns false for
    /// any other count or a failed conversion.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        string libraryQID, symbolGroupQID, instanceID, gateNumber, symbolPath, symbolName;

        switch (anal.Parameters.Count)
        {
        case 6:
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out libraryQID, out symbolGroupQID, out instanceID, out gateNumber, out symbolPath, out symbolName))
                window.CommandManager.Commands.AddLibraryHasGate.Exucecute(libraryQID, symbolGroupQID, instanceID, gateNumber, symbolPath, symbolName);
            else
                return false;
            break;

        default:
            return false;
        }

        return true;
    }

    /// <summary>
    /// ライブラリにゲートを追加する
    /// </summary>
    /// <param name="window">コマンドを呼び出したウィンドウ</param>
    /// <param name="libraryQID"> ライブラリQID</param>
    /// <param name="symbolGroupInstanceID">シンボルグループのインスタンスID</param>
    /// <param name="instanceID">インスタンスID</param>
    /// <param name="gateNumber">ゲート番号</param>
    /// <param name="symbolPath">シンボルのパス</param>
    /// <param name="symbolName"> シンボル名</param>
    /// <param name="mgr">詳細コマンドマネージャ</param>
    public OperationResult InsertLibraryGate(IDataCore window, string libraryQID, string symbolGroupInstanceID, string instanceID,
        string gateNumber, string symbolPath, string symbolName, DetailCommandModeManager mgr)
    {
        IDataCore odc = window;

        #region ライブラリにゲートを追加する

        if (odc == null)
        {
            Setting.Break();
            return OperationResult.Faild;
        }

        IProjectManager pm = window.ParentProject;

        if (pm == null)
        {
            Setting.Break();
            return OperationResult.Faild;
        }

        // A missing library or symbol group ends the command with Succeeded, not Faild, and leaves
        // nothing changed.
        ProjectHasLibrary? phl = window.ParentProject.GetProjectHasLibrary(libraryQID);

        if (phl == null)
            return OperationResult.Succeeded;

        Library library = phl.Library;

        // Memorizing starts before the symbol group lookup, so it also runs when the group turns
        // out to be missing.
        library.BeginMemorizing(window, window.History);

        LibraryHasSymbolGroup? symbolGroup = library.GetLibraryHasSymbolGroup(symbolGroupInstanceID);

        if (symbolGroup == null)
            return OperationResult.Succeeded;

        // When a header can be created from the path and name, the stored path is replaced by the
        // one from TouchSpatialUnknown; otherwise the given path is kept.
        Parts.Header header = Parts.Header.Create(symbolPath, symbolName);
        if (header != null)
            symbolPath = header.TouchSpatialUnknown().Path;

        LibraryHasGate gate = new LibraryHasGate {
            InstanceID = instanceID,
            GateNumber = gateNumber,
            SymbolPath = symbolPath,
            SymbolName = symbolName
        };

        symbolGroup.Gates.Add(gate);

        // A gate-bundle symbol group also gets a new bundle for the same symbol, holding one entry
        // that points back to the new gate by its ID and number.
        if (symbolGroup is LibraryHasGateBundleSymbolGroup gbsg)
        {
            LibraryHasGateBundle gb = new LibraryHasGateBundle {
                SymbolPath = symbolPath,
                SymbolName = symbolName
            };

            gb.Gates.Add(new GateBundleHasGateInfo {
                GateID = gate.InstanceID,
                GateNumber = gate.GateNumber
            });

            gbsg.GateBundles.Add(gb);
        }

        // Symbols are looked up by library.InstanceID. The first symbol whose group and gate IDs
        // match becomes the gate's link and the loop stops there. Sheets of symbols visited before
        // it, the calling window included, are touched.
        foreach (var pair in window.ParentProject.GetSymbolsFromAllSheets(library.InstanceID))
        {
            Symbol symbol = pair.Type2;

            if (symbol.SymbolGroupInstanceID == symbolGroup.InstanceID && symbol.GateInstanceID == gate.InstanceID)
            {
                gate.SymbolLink = symbol;

                // A clone of the linked symbol, not the sheet's own instance, is added to the
                // project library's symbol list.
                phl.Symbols.Add((Symbol)symbol.Clone(true));

                break;
            }

            ((IDataCore)pair.Type1).CommandManager.Commands.Touch.Exucecute();
        }

        // When a placed symbol was linked, no default symbol is loaded.
        if (gate.SymbolLink != null)
            return OperationResult.Succeeded;

        // 編集シンボルグループに対して処理を作成
        LibraryHasSymbolGroup? visibleSymbolGroup = library.GetLibraryHasSymbolGroup(library.ActiveSymbolGroupInstanceID)
                                                    ?? library.SymbolGroups.FirstOrDefault();

        // A default symbol is loaded only for the active symbol group, or for the first group when
        // no active one is found; edits to other groups stop here.
        if (symbolGroup != visibleSymbolGroup)
            return OperationResult.Succeeded;

        Symbol? defSymbol = Parts.LoadObjectIncludingForce<Symbol>(gate.SymbolPath, null);

        if (defSymbol == null)
            return OperationResult.Succeeded;

        AbstractModeSetting attSetting = window.SchematicEnvironment.GetModeSetting(ItemType.AttributeItem);

        // The loaded symbol is tied to the new gate and its inner attributes get the
        // attribute-item mode setting before it joins the library's symbol list.
        defSymbol.SetParentLibrary(gate, true);

        defSymbol.SetParentLibraryToInnerAttributes(attSetting);

        phl.Symbols.Add(defSymbol);

        return OperationResult.Succeeded;

        #endregion
    }

    /// <summary>
    /// Entry is allowed only with exactly six parameters, matching Execute.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => anal.Parameters.Count == 6 ? CommandEntryType.Entry : CommandEntryType.CantEntry;

    public override string ToString() => "LIBRARY_ADD_GATE";

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

#endregion

#region AddLibraryHasPinAssign : OperationCommand

/// <summary>
/// ライブラリにピンアサインを追加するコマンド
/// </summary>
internal sealed class AddLibraryPinAssignCommand : OperationCommand
{
    #region Methods

    /// <summary>
    /// Needs five parameters: library QID, symbol group instance ID, an int pin index, gate
    /// instance ID and pin number; the index is converted as an int.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        string libraryQID, symbolGroupInstanceID, gateInstanceID, pinNumber;
        int pinIndex;

        switch (anal.Parameters.Count)
        {
        case 5:
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out libraryQID, out symbolGroupInstanceID, out pinIndex, out gateInstanceID, out pinNumber))
                return InsertLibraryPinAssign(window, libraryQID, symbolGroupInstanceID, pinIndex, gateInstanceID, pinNumber, mgr);
            break;
        }

        return OperationResult.Faild;
    }

    /// <summary>
    /// Forwards the parsed values to the AddLibraryHasPinAssign command entry and returns false for
    /// any other count or a failed conversion.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        string libraryQID, symbolGroupInstanceID, gateInstanceID, pinNumber;
        int pinIndex;

        switch (anal.Parameters.Count)
        {
        case 5:
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out libraryQID, out symbolGroupInstanceID, out pinIndex, out gateInstanceID, out pinNumber))
                window.CommandManager.Commands.AddLibraryHasPinAssign.Exucecute(libraryQID, symbolGroupInstanceID, pinIndex, gateInstanceID, pinNumber);
            else
                return false;

            break;
        default:
            return false;
        }

        return true;
    }

    /// <summary>
    /// ライブラリにピンアサインを追加する
    /// </summary>
    /// <param name="window">コマンドを呼び出したウィンドウ</param>
    /// <param name="libraryQID"> ライブラリQID</param>
    /// <param name="symbolGroupInstanceID">シンボルグループのインスタンスID</param>
    /// <param name="pinIndex">ライブラリにあるピンのインデックス</param>
    /// <param name="gateInstanceID">ゲートのインスタンスID</param>
    /// <param name="pinNumber">ピン番号</param>
    /// <param name="mgr">詳細コマンドマネージャ</param>
    public OperationResult InsertLibraryPinAssign(IDataCore window, string libraryQID, string symbolGroupInstanceID, int pinIndex, string gateInstanceID, string pinNumber, DetailCommandModeManager mgr)
    {
        IDataCore odc = window;

        if (odc == null)
        {
            Setting.Break();
            return OperationResult.Faild;
        }

        IProjectManager pm = window.ParentProject;
        if (pm == null)
        {
            Setting.Break();
            return OperationResult.Faild;
        }

        ProjectHasLibrary? phl = window.ParentProject.GetProjectHasLibrary(libraryQID);

        // Unlike the gate command, a missing library here is a failure.
        if (phl == null)
        {
            Setting.Break();
            return OperationResult.Faild;
        }

        Library library = phl.Library;

        // Memorizing starts before the group and index are checked, so it also runs when the
        // checks below fail.
        library.BeginMemorizing(window, window.History);

        LibraryHasSymbolGroup? symbolGroup = library.GetLibraryHasSymbolGroup(symbolGroupInstanceID);

        // The index is checked against 0 to PinAssigns.Count - 1. With three pin assigns the
        // bounds passed are 0 and 2, so an index of 3 takes this failure path.
        if (symbolGroup == null || !pinIndex.ValidateRange(0, symbolGroup.PinAssigns.Count - 1))
        {
            // On failure, every other sheet holding a symbol of this library is touched once
            // before Faild is returned.
            foreach (IDataCore las in window.ParentProject.GetSymbolsFromAllSheets(libraryQID).Type1s().Distinct().OfType<IDataCore>())
            {
                if (las == window)
                    continue;

                las.CommandManager.Commands.Touch.Exucecute();
            }

            Setting.Break();
            return OperationResult.Faild;
        }

        // The gate assignment is appended without checking whether the same gate and pin number
        // are already present.
        symbolGroup.PinAssigns[pinIndex].GateAssigns.Add(new LibraryHasGateAssign { GateInstanceID = gateInstanceID, PinNumber = pinNumber });

        // Library.Pins is indexed with the same pinIndex as PinAssigns. The visibility update runs
        // only if that index is also within Pins, so a pin-assign list longer than the pin list
        // skips it.
        if (pinIndex.ValidateRange(0, library.Pins.Count - 1))
        {
            LibraryHasPin libP = library.Pins[pinIndex];

            LibraryHasGate gate = symbolGroup.GetLibraryHasGate(gateInstanceID);

            // Only the first linked-symbol pin whose PinNo equals pinNumber is updated. When the
            // library pin's Visible value has no entry in PinVisibleType.Dictionary, nothing is
            // changed.
            if (gate.SymbolLink != null)
                foreach (IUnLinkedPin unLinedPin in gate.SymbolLink.GetPins())
                    if (unLinedPin != null && unLinedPin.PinNo == pinNumber && PinVisibleType.Dictionary.ContainsKey(libP.Visible))
                    {
                        unLinedPin.PinVisibleType = PinVisibleType.Dictionary[libP.Visible];
                        break;
                    }
        }

        return OperationResult.Succeeded;
    }

    /// <summary>
    /// Entry is allowed only with exactly five parameters, matching Execute.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => anal.Parameters.Count == 5 ? CommandEntryType.Entry : CommandEntryType.CantEntry;

    public override string ToString() => "LIBRARY_ADD_PIN_ASSIGN";

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    #endregion

    #region

    /// <summary>
    /// The same ViewerLimit level is declared by all three commands.
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

    #endregion
}

#endregion
