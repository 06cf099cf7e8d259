/*
 * Assigns a footprint file to a project library's top or bottom footprint list. It takes three
 * arguments (library, path, side flag) or four (library, path, pin number, side flag). Execute
 * converts the parameters and calls the matching AssignFootPrint overload. That overload looks up
 * the library in the window's project, starts memorizing into the window's history, assigns the
 * footprint, and rebuilds the library's attributes from the footprint's attribute texts. It then
 * touches every other data core that holds a symbol of that library.
 */
using System;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Core;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Data.QID;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class AddAssignedFootPrintCommand : OperationCommand
{
    /// <summary>
    /// Loads the footprint from its path, and does nothing if the load does not give a FootPrint.
    /// Otherwise it removes the library's attributes under the footprint's QID before rebuilding
    /// them from that footprint's attribute texts, so the attributes are cleared and recreated on
    /// each call.
    /// </summary>
    private static void SetAttributeInfoListToLibrary(string footprintPath, Library library)
    {
        if (Parts.LoadPcbBodyToPlace(footprintPath, null, null) is FootPrint footPrint)
        {
            // The QID comes from the normalized path, and its string form keys the removal while
            // the QID itself keys the rebuild.
            var qID = footprintPath.PathToPath().ToQID();
            library.RemoveAttributeToQID((string)qID);
            var attributeTexts = ((Renrano.Data.PCB.AbstractData)footPrint).SharedInnerObjects.AttributeTexts;
            var attributeInfoList = new AttributeInfoFunctions().CreateAttributeInfoList(attributeTexts, qID);
            library.AddMissingAttributesFromAttributeInfosForReplace(qID, attributeInfoList);
        }
    }

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        string library;
        string path;
        string pinNumber;
        bool isTop;
        // Three parameters convert as library, path and side flag; four put a pin number before
        // the flag. A failed conversion breaks out to OtherError, as does any other count.
        switch (count)
        {
            case 3:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out library, out path, out isTop))
                {
                    break;
                }
                return AssignFootPrint(window, library, path, isTop, mgr);
            case 4:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out library, out path, out pinNumber, out isTop))
                {
                    break;
                }
                return AssignFootPrint(window, library, path, pinNumber, isTop, mgr);
        }
        return OperationResult.OtherError;
    }

    /// <summary>
    /// Takes the same argument shapes as Execute but forwards them to the window's
    /// AddAssignedFootPrint command. Returns false when the count or a conversion does not match.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string reference, out string path, out bool isTop))
                {
                    break;
                }
                window.CommandManager.Commands.AddAssignedFootPrint.Exucecute(reference, path, isTop);
                return true;
            case 4:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out reference, out path, out string pinNumber, out isTop))
                {
                    break;
                }
                window.CommandManager.Commands.AddAssignedFootPrint.Exucecute(reference, path, pinNumber, isTop);
                return true;
            default:
                return false;
        }
        return false;
    }

    public OperationResult AssignFootPrint(IDataCore window, string library, string path, bool isTop, DetailCommandModeManager manager)
    {
        // With no window or project there is nothing to look the library up in, so the method
        // stops with OtherError after the debug break.
        if (window == null || window.ParentProject == null)
        {
            Setting.Break();
            return OperationResult.OtherError;
        }
        ProjectHasLibrary projectHasLibrary = ((IProjectManagerData)window.ParentProject).GetProjectHasLibrary(library);
        // An unknown library name is not treated as an error: the command ends with GoNextCommand
        // and changes nothing.
        if (projectHasLibrary == null)
        {
            return OperationResult.GoNextCommand;
        }
        Library targetLibrary = projectHasLibrary.Library;
        ((Renrano.Data.AbstractData)targetLibrary).BeginMemorizing((IDataCoreInfo)window, (IMemory)window.History);
        Path footprintPath = path.PathToPath();
        // isTop selects the list: true assigns to TopFootprints, false to BottomFootprints.
        if (isTop)
        {
            targetLibrary.TopFootprints.AssignFootprint(footprintPath);
        }
        else
        {
            targetLibrary.BottomFootprints.AssignFootprint(footprintPath);
        }
        // The raw path string is passed, not footprintPath, because the helper normalizes the path
        // itself when it builds the QID.
        SetAttributeInfoListToLibrary(path, targetLibrary);
        // The symbols of this library from all sheets pass through Type1s, are deduplicated and
        // filtered to IDataCore, so each is touched at most once. The calling window is skipped.
        foreach (IDataCore item in ((IProjectManagerData)window.ParentProject).GetSymbolsFromAllSheets(library).Type1s<IDataCoreInfo, Symbol>().Distinct()
                     .OfType<IDataCore>())
        {
            if (item != window)
            {
                item.CommandManager.Commands.Touch.Exucecute();
            }
        }
        return OperationResult.GoNextCommand;
    }

    /// <summary>
    /// Follows the three-argument overload step for step, except that the pin number is passed to
    /// AssignFootprint along with the path.
    /// </summary>
    public OperationResult AssignFootPrint(IDataCore window, string library, string path, string pinNumber, bool isTop, DetailCommandModeManager manager)
    {
        if (window == null || window.ParentProject == null)
        {
            Setting.Break();
            return OperationResult.OtherError;
        }
        ProjectHasLibrary projectHasLibrary = ((IProjectManagerData)window.ParentProject).GetProjectHasLibrary(library);
        if (projectHasLibrary == null)
        {
            return OperationResult.GoNextCommand;
        }
        Library targetLibrary = projectHasLibrary.Library;
        ((Renrano.Data.AbstractData)targetLibrary).BeginMemorizing((IDataCoreInfo)window, (IMemory)window.History);
        Path footprintPath = path.PathToPath();
        if (isTop)
        {
            targetLibrary.TopFootprints.AssignFootprint(footprintPath, pinNumber);
        }
        else
        {
            targetLibrary.BottomFootprints.AssignFootprint(footprintPath, pinNumber);
        }
        SetAttributeInfoListToLibrary(path, targetLibrary);
        foreach (IDataCore item in ((IProjectManagerData)window.ParentProject).GetSymbolsFromAllSheets(library).Type1s<IDataCoreInfo, Symbol>().Distinct()
                     .OfType<IDataCore>())
        {
            if (item != window)
            {
                item.CommandManager.Commands.Touch.Exucecute();
            }
        }
        return OperationResult.GoNextCommand;
    }

    /// <summary>
    /// Both accepted argument counts, three and four, report EntryCommand; any other count reports
    /// NotAffected.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:
            case 4:
                return CommandEntryType.EntryCommand;
            default:
                return CommandEntryType.NotAffected;
        }
    }

    public override string ToString()
    {
        return "AddAssignedFootPrint";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
