/*
 * Replaces a placed schematic symbol with one loaded from a library file. The new symbol keeps the
 * old one's instance ID, mirror and angle setting, shared point, and attributes. Execute needs
 * exactly two parameters, an integer object ID and a path, and passes them to
 * ReplaceSymbolFromLibrary. That method builds the new symbol, hands the swap to
 * ReplaceLibraryCommand and refreshes the view. ExecuteAtUnitConsideration parses the same two
 * parameters but only passes them on to the SetActiveSymbolIndexToLibrary command.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Data.IO;
using System;
using System.Linq;
using System.Windows;
using Renrano.Data.Memento;
using Renrano.Data.Interface;
using Renrano.Utility.Extension;

sealed internal class ReplaceSymbolFromLibraryCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // If either parameter fails to convert to int or string, the command fails before
                // any object is looked up.
                if (ParameterConverter.Instance.ConvertArgs<int, string>(anal.Parameters, out int id, out string path))
                    return ReplaceSymbolFromLibrary(window, id, path, mgr);
                else
                    return OperationResult.Failed;
            default:
                return OperationResult.Failed;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs<int, string>(anal.Parameters, out int id, out string path))
                {
                    // Returns true as soon as the call is made, without looking at what the called
                    // command produced.
                    window.CommandManager.Commands.SetActiveSymbolIndexToLibrary.Exucecute(id, path);
                    return true;
                }
                else
                    return false;
            default:
                return false;
        }
    }

    public OperationResult ReplaceSymbolFromLibrary(IDataCore window, int id, string path, DetailCommandModeManager mgr)
    {
        // This lookup uses Objects, not the AllObjects lookups used by the sibling commands. An
        // unknown ID, or an ID that maps to anything other than a Symbol, fails with nothing
        // changed.
        if (window.DataManager.Objects.ContainsKey(id))
        {
            if (window.DataManager.Objects[id] is Symbol == false)
                return OperationResult.Failed;

            Symbol symbol = (Symbol)window.DataManager.Objects[id];
            // A null result from loading the path stops here, so the placed symbol is left as it
            // was.
            Symbol newSymbol = Parts.LoadObjectIncludingForce<Symbol>(path);
            if (newSymbol == null)
                return OperationResult.Failed;

            // Example: if old symbol A has no alternate axis path, new symbol B gets A.Path. If A
            // already had one, that earlier path is passed on to B unchanged.
            string alternatAxisSymbolPath = symbol.GetAlternateAxisSymbolPath();
            if (alternatAxisSymbolPath.IsEmpty())
                alternatAxisSymbolPath = symbol.Path;
            newSymbol.AlternateAxisSymbolPath = alternatAxisSymbolPath;

            // Copying InstanceID makes the replacement carry the old object's identity into
            // ReplaceSymbol.
            newSymbol.InstanceID = symbol.InstanceID;
            // The old symbol's mirror and angle type is applied first, and the shared point
            // coordinates are copied afterwards.
            newSymbol.RepairAngle(PointL.Empty, symbol.SharedMirrorAngleType);
            newSymbol.SharedPointX = symbol.SharedPointX;
            newSymbol.SharedPointY = symbol.SharedPointY;

            // Library-backed symbols get the gate library resolved from the old symbol, then inner
            // attribute settings and visibility. Plain symbols instead get each attribute copied
            // by name, value, visibility and QID.
            if (symbol.ParentLibrary != null)
            {
                LibraryHasGate library = symbol.ParentLibrary.GetLibraryHasGate(symbol);

                newSymbol.SetParentLibrary(library, false);
                
                var modeSetting = window.SchematicEnvironment.GetModeSetting(Renrano.Type.ItemType.AttributeItem);
                newSymbol.SetParentLibraryToInnerAttributes(modeSetting);
                symbol.CopyInnerAttributesVisibleTo(newSymbol);
            }
            else
            {
                // アトリビュートのコピー
                foreach (SymbolHasAttribute attr in symbol.Attributes)
                {
                    newSymbol.SetSymbolHasAttribute(attr.Name, attr.Value, attr.Visible, attr.QID);
                }
            }
            // The drawing changes only at this call, after newSymbol has been fully set up.
            ReplaceLibraryCommand.Instance.ReplaceSymbol(window, symbol, newSymbol);

            ViewRefreshCommand.GetInstance().Execute(window);

            return OperationResult.Success;
        }

        return OperationResult.Failed;

    }

    /// <summary>
    /// Returns Null for every parameter count. The sibling commands return CanBeConsidered for
    /// their expected count.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int cnt = anal.Parameters.Count;

        return CommandEntryType.Null;
    }

    public override string ToString() => "SETSYMBOLLIBRARY";

    /// <summary>
    /// The command is enabled only while EqualsAny() on the current mode's DetailCmdExecuteType
    /// returns false.
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
