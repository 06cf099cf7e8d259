/*
 * Removes a footprint's assignment from a project library. Both entry points need exactly three
 * parameters, converted to a library name, a footprint path string and a top-side flag; a failed
 * conversion cancels or declines. ExecuteRemoveAssignedFootprint unassigns the footprint from the
 * top or bottom list and drops attributes tied to it. It then touches every other sheet holding
 * symbols from that library. A valid three-parameter call enters the Catetaker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Memento;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.QID;
using Renrano.Interface.Manager;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class RemoveAssignedFootprintCommand : OperationCommand
{
  public override OperationResult Execute(
    IDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    // Only the three-argument form is understood; a count of two or four cancels, as does any
    // argument that fails to convert.
    switch (anal.Parameters.Count)
    {
      case 3:
        string libraryName;
        string regionfp;
        bool isTop;
        return !ParameterConverter.Instance.ConvertArgs<string, string, bool>((IEnumerable<string>) anal.Parameters, out libraryName, out regionfp, out isTop) ? OperationResult.Cancel : this.ExecuteRemoveAssignedFootprint(window, libraryName, regionfp, isTop, mgr);
      default:
        return OperationResult.Cancel;
    }
  }

  public override bool ExecuteAtUnitConsideration(
    IDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count)
    {
      case 3:
        string libraryName;
        string regionfp;
        bool isTop;
        // Conversion failure declines with false before anything is forwarded to the window's
        // command.
        if (!ParameterConverter.Instance.ConvertArgs<string, string, bool>((IEnumerable<string>) anal.Parameters, out libraryName, out regionfp, out isTop))
          return false;
        window.CommandManager.Commands.RemoveAssignedFootPrint.Exucecute(libraryName, regionfp, isTop);
        break;
      default:
        return false;
    }
    return true;
  }

  public OperationResult ExecuteRemoveAssignedFootprint(IDataCore dataCore, string libraryName, string footprintPath, bool isTop, DetailCommandModeManager modeManager)
  {
    // A null data core or a missing project calls Setting.Break and cancels instead of throwing.
    if (dataCore == null)
    {
      Setting.Break();
      return OperationResult.Cancel;
    }
    IProjectManager parentProject = dataCore.ParentProject;
    if (parentProject == null)
    {
      Setting.Break();
      return OperationResult.Cancel;
    }
    ProjectHasLibrary projectHasLibrary = dataCore.ParentProject.GetProjectHasLibrary(libraryName);
    // An unknown library name changes nothing, yet the result is still Completed.
    if (projectHasLibrary != null)
    {
      Library library = projectHasLibrary.Library;
      // The same path string is converted twice: to a Path for unassignment and to a QID for the
      // attribute cleanup.
      Path fp = Exception_.PathToPath(footprintPath);
      // isTop picks which side's footprint list loses the assignment; the other side is left as it
      // is.
      if (isTop)
        library.TopFootprints.UnAssignFootprint(fp);
      else
        library.BottomFootprints.UnAssignFootprint(fp);
      QID dID = Exception_.PathToQID(footprintPath);
      library.RemoveAttributesOfUnAssignedFootprints(dID);
      // The Type1s result is deduplicated so each entry is visited once, then filtered to entries
      // that are IDataCore.
      foreach (IDataCore dataCore1 in ((IEnumerable<IDataCoreInfo>) ((IProjectManagerData) dataCore.ParentProject).GetSymbolsFromAllSheets(libraryName).Type1s<IDataCoreInfo, Symbol>().Distinct<IDataCoreInfo>()).OfType<IDataCore>())
      {
        // The current sheet is skipped; every other affected sheet gets a Touch.
        if (dataCore1 != dataCore)
          dataCore1.CommandManager.Commands.Touch.Exucecute();
      }
    }
    return OperationResult.Completed;
  }

  public override CommandEntryType IsEntryCatetaker(
    IDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    // Exactly three parameters make the call a Catetaker entry, matching the only form Execute
    // accepts.
    return anal.Parameters.Count != 3 ? CommandEntryType.None : CommandEntryType.Entry;
  }

  public override string ToString()
  {
    return LM.GetResource((LM.Message) 1086);
  }

  public override bool IsEnable(
    IDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    return !Object_.EqualsAny((object) mgr.CurrentMode.DetailCmdExecuteType);
  }

  public override ApplicationRole.LimitStateType LimitLevel
  {
    get
    {
      return ApplicationRole.LimitStateType.ViewerLimit;
    }
  }
}
