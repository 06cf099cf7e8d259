/*
 * Turns an assign sheet's ID into the PCB or schematic data it targets, reading everything from
 * the project manager given to the constructor.
 */
using System;
using System.Linq;
using System.Collections.Generic;
namespace Renrano.Data.Interface;

public class AssignSheetProvider {
  private IProjectManagerData   _project;

  public AssignSheetProvider (IProjectManagerData project_manager) =>
    _project = project_manager;
  
  /// <summary>
  /// The four reserved IDs pick all of the panels or PCBs, or only the first one. Any other ID is
  /// looked up as one PCB, and a null lookup gives an empty array, so no null element comes back.
  /// </summary>
  public IEnumerable<PCB.IPCBDataCoreInfo> GetTargetPcbs (IAssignSheet assign_sheet) {
    switch (assign_sheet.ID) {
      case "AllPanels" :
        return _project.Panels ().Select (a => a).ToArray ();

      case "FirstPanel" : {
          var panels = _project.Panels ().Select (a => a).ToArray ();
          return panels.Length is 0
            ? Array.Empty<PCB.IPCBDataCoreInfo> ()
            : new [] { panels.First () };
        }

      case "AllPcbs" :
        return _project.PCBs ().ToArray ();

      case "FirstPcb" : {
          var pcbs = _project.PCBs ().ToArray ();
          return pcbs.Length is 0
            ? Array.Empty<PCB.IPCBDataCoreInfo> ()
            : new [] { pcbs.First () };
        }

      default : {
          return _project.GetPCBDataCoreInfo (assign_sheet.ID) switch {
            null => Array.Empty<PCB.IPCBDataCoreInfo> (),
            var s => new [] { s }
          };
        }
    }
  }

  /// <summary>
  /// Only "AllSchematics" is reserved. Any other ID gives a one-element array holding whatever the
  /// schematic lookup returns, with no null filter here.
  /// </summary>
  public IEnumerable<IDataCoreInfo> GetTargetSchs (IAssignSheet assign_sheet) =>
    assign_sheet.ID is "AllSchematics"
      ? _project.Sheets ().Select (a => a).ToArray ()
      : new [] { _project.GetSchematicDataCoreInfo (assign_sheet.ID) };
}
