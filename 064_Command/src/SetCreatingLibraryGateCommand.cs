/*
 * Replaces the one symbol being placed with a different gate of the same library symbol group. The
 * gate index arrives as a single integer parameter. Execute calls ReplaceSymbolWithGate directly,
 * while ExecuteAtUnitConsideration hands the index to the command manager's SetCreatingLibraryGate
 * command. ReplaceSymbolWithGate reads the window's temporary object set, the symbol's parent
 * library and the symbols already placed on all sheets. Only when every check passes does it swap
 * the temporary symbol, inside a sheet multi-entry section, and refresh.
 */
#region Using

using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Properties = Renrano.Command.Schematic.Properties;

#endregion

internal sealed class SetCreatingLibraryGateCommand : OperationCommand
{
    public override Renrano.Utility.Type.OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    int result;
                    // The single parameter must convert to an int. Anything else returns a
                    // mismatch.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out result))
                    {
                        return ReplaceSymbolWithGate(window, result, mgr);
                    }
                    else
                    {
                        return OperationResult.ERROR_NOT_MATCH_PARAMETER;
                    }
                }
        }
        return OperationResult.ERROR_NOT_MATCH_PARAMETER;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    int result;
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out result))
                    {
                        window.CommandManager.Commands.SetCreatingLibraryGate.Exucecute(result);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
        }
        return false;
    }

    public Renrano.Utility.Type.OperationResult ReplaceSymbolWithGate(IDataCore window, int value, DetailCommandModeManager mgr)
    {
        // The swap goes ahead only when the temporary set holds exactly one symbol ID.
        if (1 == window.TempDataManager.Objects.SymbolIDs.Count())
        {
            // If exactly one library ID is also present, two temporary objects are expected;
            // otherwise one is expected. For example, one symbol plus one library ID must give an
            // object count of 2. Any other count leaves everything untouched.
            int expectedCount = (1 == window.TempDataManager.Objects.LibraryIDs.Count()) ? 2 : 1;
            if (expectedCount == window.TempDataManager.Objects.Objects.Count())
            {
                Symbol sym = window.TempDataManager.Objects.GetObjects<Symbol>().FirstOrDefault();
                if (null != sym)
                {
                    Library lib = sym.ParentLibrary;
                    if (null != lib)
                    {
                        // The symbol's group is located in its library by the group instance ID.
                        // The symbol's current gate is then located within that group.
                        var gs = lib.GetLibraryHasSymbolGroup(sym.SymbolGroupInstanceID);
                        if (null != gs)
                        {
                            var el = lib.GetLibraryHasGate(sym.SymbolGroupInstanceID, sym.GateInstanceID);
                            if (null != el)
                            {
                                // newGs is a separate list copied from gs.Gates, so removing
                                // entries from it leaves the group's own gate list intact.
                                var newGs = gs.Gates.ToList();
                                // For each symbol of this library placed on any sheet, the first
                                // gate with that symbol's gate ID is removed, one removal per
                                // placed symbol. For example, with gates A, B and C and gate A
                                // placed once, B and C remain.
                                foreach(var pair in window.ParentProject.GetSymbolsFromAllSheets(lib.InstanceID))
                                {
                                    foreach(var g in newGs)
                                    {
                                        if(g.InstanceID==pair.Type2.GateInstanceID)
                                        {
                                            newGs.Remove(g);
                                            break;
                                        }
                                    }
                                }
                                // More than one unused gate must remain. In the example above two
                                // remain, so the swap proceeds. If A and B were both placed, only
                                // C would remain and nothing would change.
                                if(1<newGs.Count())
                                {
                                    using (var _SheetMultiEntryCommand = window.CreateSection_SheetMultiEntryCommand())
                                    {
                                        // value indexes the full gs.Gates list, not the unused
                                        // list newGs. It must be a valid index, because no range
                                        // check is made here.
                                        var changeGate = gs.Gates[value];
                                        // The replacement is loaded from the chosen gate's
                                        // SymbolPath. If loading gives null, the section closes
                                        // without changes, but C026 is still raised below.
                                        var changeSym = Parts.LoadObjectIncludingForce<Symbol>(changeGate.SymbolPath);
                                        if (null != changeSym)
                                        {
                                            var iset = window.SchematicEnvironment.GetModeSetting(ItemType.AttributeItem);

                                            // The loaded symbol gets a newly generated InstanceID
                                            // before it joins the temporary set.
                                            changeSym.InstanceID = Renrano.Data.Web.AbstractHeader.GenerateNewId();
                                            // The old symbol's mirror and angle are applied first,
                                            // then the new symbol is moved to the old symbol's
                                            // coordinates, so the replacement takes the old one's
                                            // place.
                                            changeSym.RepairAngle(System.Drawing.PointL.Empty, sym.SharedMirrorAngleType);
                                            changeSym.Move(sym.PointX, sym.PointY);

                                            // The gate link is set before the inner attributes are
                                            // tied to the library, using the attribute-item mode
                                            // setting read above.
                                            changeSym.SetParentLibrary(changeGate, false);
                                            changeSym.SetParentLibraryToInnerAttributes(iset);

                                            // ToArray takes a snapshot of the IDs first, so the
                                            // removals do not change the sequence being looped
                                            // over. Every symbol ID is removed before the
                                            // replacement is added.
                                            foreach (var kLoad in window.TempDataManager.Objects.SymbolIDs.ToArray())
                                            {
                                                window.TempDataManager.Objects.Remove(kLoad);
                                            }
                                            window.TempDataManager.Objects.Add(changeSym);

                                            window.CommandManager.Commands.Refresh.Exucecute();
                                        }
                                    }
                                    // This runs after the multi-entry section has been disposed,
                                    // whenever more than one unused gate was found.
                                    window.SchematicEnvironment.Mode.OnPropertyChanged("C026");
                                }
                            }
                            else
                            {
                                // The symbol's gate was not found in its group: the debug break
                                // hook is called and nothing changes.
                                Renrano.Utility.Debug.Setting.Break();
                            }
                        }
                        else
                        {
                            Renrano.Utility.Debug.Setting.Break();
                        }
                    }
                }
            }
        }
        return OperationResult.ERROR_NOT_MATCH_PARAMETER;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var c = anal.Parameters.Count;
        return CommandEntryType.NONE;
    }

    public override string ToString()
    {
        return Properties.Resources.fz010;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[] { });
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
