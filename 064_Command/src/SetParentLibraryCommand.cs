/*
 * Binds a schematic symbol to a library gate. The gate can be given in two ways: as an index into
 * the library's active symbol group, or as explicit symbol group and gate IDs. Execute and
 * ExecuteAtUnitConsideration both choose the form by parameter count: three arguments are (symbol
 * ID, library ID, gate index) and four are (symbol ID, library ID, symbol group ID, gate ID).
 * Execute does the work in place. On the three-argument path it resolves the gate first and then
 * hands off to SetSymbolParentLibrary, so both forms end in the same update.
 * ExecuteAtUnitConsideration instead forwards the converted arguments to the window's
 * SetParentLibrary command entry.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Renrano.Data.Memento;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using static Renrano.Data.Serialize.Config.AbstractConfig;
using DrawSetting = Renrano.Data.Serialize.Config.DrawSettingConfig;
using Renrano.Interface.Manager;

internal sealed class SetParentLibraryCommand : OperationCommand
{
    public SetParentLibraryCommand()
    {
    }

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any count other than three or four, or arguments that fail conversion, falls through to
        // Fail.
        var argsCount = anal.Parameters.Count;
        if (argsCount == 3)
        {
            // Conversion is positional, so parameters (12, L, 0) give symbol 12, library L and
            // gate index 0.
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int symbolInstanceID, out string libraryID, out int gateIndex))
            {
                return ResolveGateAndSetLibrary(window, symbolInstanceID, libraryID, gateIndex, mgr);
            }
        }
        else if (argsCount == 4)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int symbolInstanceID, out string libraryID, out string symbolGroupID, out string gateID))
            {
                return SetSymbolParentLibrary(window, symbolInstanceID, libraryID, symbolGroupID, gateID, mgr);
            }
        }
        return OperationResult.Fail;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Parses the same two argument shapes as Execute but changes no data itself. It returns
        // true only when the arguments converted and were passed on.
        int argsCount = anal.Parameters.Count;
        if (argsCount == 3)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int symbolInstanceID, out string libraryID, out int gateIndex))
            {
                window.CommandManager.Commands.SetParentLibrary.Exucecute(symbolInstanceID, libraryID, gateIndex);
                return true;
            }
            return false;
        }
        else if (argsCount == 4)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int symbolInstanceID, out string libraryID, out string symbolGroupID, out string gateID))
            {
                window.CommandManager.Commands.SetParentLibrary.Exucecute(symbolInstanceID, libraryID, symbolGroupID, gateID);
                return true;
            }
            return false;
        }
        return false;
    }

    /// <summary>
    /// アクティブなシンボルグループのゲート番号からゲートを求めてライブラリを設定
    /// </summary>
    public OperationResult ResolveGateAndSetLibrary(IDataCore window, int symbolInstanceID, string libraryID, int gateIndex, DetailCommandModeManager mgr)
    {
        // Each link in the chain (project, library, active symbol group, gate) must be found. A
        // missing link returns Fail before any data is touched.
        IProjectManager project = window.ParentProject;
        if (project == null)
        {
            return OperationResult.Fail;
        }
        Library library = ((IProjectManagerData)project).GetLibrary(libraryID);
        if (library == null)
        {
            return OperationResult.Fail;
        }
        LibraryHasSymbolGroup symbolGroup = library.GetLibraryHasSymbolGroup(library.ActiveSymbolGroupInstanceID);
        if (symbolGroup == null)
        {
            return OperationResult.Fail;
        }
        // The gate is picked by position in the active group's Gates through At; when At yields no
        // gate the command fails here.
        LibraryHasGate gate = symbolGroup.Gates.At(gateIndex);
        if (gate == null)
        {
            return OperationResult.Fail;
        }
        // Passes the InstanceIDs of the objects just found rather than the caller's strings, so
        // SetSymbolParentLibrary looks the library up again by its own InstanceID.
        return SetSymbolParentLibrary(window, symbolInstanceID, library.InstanceID, symbolGroup.InstanceID, gate.InstanceID, mgr);
    }

    /// <summary>
    /// シンボルの親ライブラリを設定
    /// </summary>
    public OperationResult SetSymbolParentLibrary(IDataCore window, int symbolInstanceID, string libraryID, string symbolGroupID, string gateID, DetailCommandModeManager mgr)
    {
        // Project, symbol, library and gate are checked in that order, all before BeginMemorizing.
        // A failed call therefore returns without starting memorizing or changing the symbol.
        IProjectManager project = window.ParentProject;
        if (project == null)
        {
            return OperationResult.Fail;
        }
        // The key is checked first so the indexer on the next line is read only for an existing
        // ID. An object of another type is then rejected by the as-cast.
        if (!window.DataManager.Objects.ContainsKey(symbolInstanceID))
        {
            return OperationResult.Fail;
        }
        Symbol symbol = window.DataManager.Objects[symbolInstanceID] as Symbol;
        if (symbol == null)
        {
            return OperationResult.Fail;
        }
        Library library = ((IProjectManagerData)project).GetLibrary(libraryID);
        if (library == null)
        {
            return OperationResult.Fail;
        }
        // The gate is resolved from the library by the group and gate IDs together, so a gate ID
        // under a different group fails.
        LibraryHasGate gate = library.GetLibraryHasGate(symbolGroupID, gateID);
        if (gate == null)
        {
            return OperationResult.Fail;
        }
        // The attribute-item mode setting is fetched here so it can be handed to the
        // inner-attribute update after the parent library is set.
        AbstractModeSetting modeSetting = window.SchematicEnvironment.GetModeSetting(ItemType.AttributeItem);
        // BeginMemorizing runs on the symbol ahead of both changes below, with the window's
        // History.
        symbol.BeginMemorizing(window, window.History);
        symbol.SetParentLibrary(gate, true);
        symbol.SetParentSpiceLibraryToInnerAttributes(modeSetting);
        return OperationResult.Exit;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Three or four parameters count as an entry; every other count returns Fail.
        int argsCount = anal.Parameters.Count;
        if (argsCount == 3)
        {
            return CommandEntryType.Entry;
        }
        if (argsCount == 4)
        {
            return CommandEntryType.Entry;
        }
        return CommandEntryType.Fail;
    }

    // 文字列化
    public override string ToString()
    {
        return "CommandSetParentLibraryPinNameNoDetail";
    }

    // コマンド有効判定
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
