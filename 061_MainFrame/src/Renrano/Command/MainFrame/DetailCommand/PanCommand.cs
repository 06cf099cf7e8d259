/*
 * Pans the window's view to, and selects, objects named by a pan request, which gives a project
 * path, a sheet path and either object IDs or a location. For ID requests, Excecute merges the
 * areas of every matching object on both the schematic sheet and the PCB at that path into one
 * rectangle, then passes it to the window's pan command. Select clears the current selection on
 * whichever of those two cores exist and selects the targets there. Both methods return without
 * effect when the request or the window is null.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Builder;
using Renrano.Utility.Extension;
using System.Linq;

namespace Renrano.Command.MainFrame.DetailCommand
{
    public class PanCommand
    {
        /// <summary>
        /// Can hold null because the constructor accepts a nullable window, so each public method
        /// checks it before use.
        /// </summary>
        IRenranoWindow _window;

        public PanCommand(IRenranoWindow? window)
        {
            _window = window;
        }

        public void Excecute(IPanInfomationProvider? pan_info)
        {
            if (pan_info == null) { return; }
            if (_window == null) { return; }
            switch (pan_info.PanTargetType)
            {
                case PanInfomationProvider.PanType.ObjectID:
                    // A non-empty ID list pans to an area built from the objects; otherwise the
                    // single TargetID goes to the window's pan command.
                    if (!pan_info.TargetIDs.IsEmpty())
                    {
                        RectangleL PanArea;
                        int[] targetIds = pan_info.TargetIDs;
                        MaximalAreaBuilder maximalAreaBuilder = new MaximalAreaBuilder();
                        IProjectManager project = _window.FindProject(pan_info.ProjectPath);
                        // The same sheet path is looked up as a schematic sheet and again as a
                        // PCB, so objects found in both add to one merged area.
                        if (project.ContainsSheet(string.Empty, pan_info.SheetPath))
                        {
                            // Only objects whose ID appears in the list contribute; listed IDs
                            // with no matching object are skipped.
                            foreach (AbstractData data in project.Sheet(pan_info.SheetPath).DataManager.Objects.Objects.Where(i => targetIds.Contains(i.ID)))
                            {
                                maximalAreaBuilder.AddArea(data.GetArea());
                            }
                        }
                        if (project.ContainsPCB(pan_info.SheetPath))
                        {
                            foreach (Renrano.Data.PCB.AbstractData data in project.PCB(pan_info.SheetPath).DataManager.Objects.Objects.Where(i => targetIds.Contains(i.ID)))
                            {
                                maximalAreaBuilder.AddArea(data.GetArea());
                            }
                        }
                        PanArea = maximalAreaBuilder.Build();
                        // Corners are passed in left, bottom, right, top order.
                        _window.Commands.Pan.Exucecute(pan_info.ProjectPath, pan_info.SheetPath, PanArea.Left, PanArea.Bottom, PanArea.Right, PanArea.Top, pan_info.IsVisibleMark);
                    }
                    else
                    {
                        _window.Commands.Pan.Exucecute(pan_info.ProjectPath, pan_info.SheetPath, pan_info.TargetID, pan_info.IsVisibleMark);
                    }
                    break;
                // The location's start and end points are passed through as given, with no
                // reordering of the corners.
                case PanInfomationProvider.PanType.Location:
                    var start = pan_info.TargetLocation.Start;
                    var end = pan_info.TargetLocation.End;
                    _window.Commands.Pan.Exucecute(pan_info.ProjectPath, pan_info.SheetPath, start.X, start.Y, end.X, end.Y, pan_info.IsVisibleMark);
                    break;
            }
        }

        /// <summary>
        /// Acts only on ID requests; a Location request selects nothing.
        /// </summary>
        public void Select(IPanInfomationProvider? pan_info)
        {
            if (pan_info == null) { return; }
            if (_window == null) { return; }
            switch (pan_info.PanTargetType)
            {
                case PanInfomationProvider.PanType.ObjectID:
                    if (pan_info.TargetIDs.IsEmpty())
                    {
                        IDataCore? schem_core = GetSchematicCore(pan_info);
                        if (schem_core != null)
                        {
                            // Clearing first makes the target replace the existing selection
                            // instead of adding to it.
                            schem_core.TempDataManager.SelectedObjects.Clear();
                            schem_core.CommandManager.Commands.SelectObject.Exucecute(pan_info.TargetID);
                        }
                        IPCBDataCore? pcb_core = GetPCBCore(pan_info);
                        if (pcb_core != null)
                        {
                            pcb_core.TempDataManager.SelectedObjects.Clear();
                            pcb_core.CommandManager.Commands.SelectObject.Exucecute(pan_info.TargetID);
                        }
                    }
                    else
                    {
                        // Both cores receive the same ID array; the casts below throw
                        // InvalidCastException if a command set does not implement the expansion
                        // interface.
                        int[] ids = pan_info.TargetIDs;
                        IDataCore? schem_core2 = GetSchematicCore(pan_info);
                        if (schem_core2 != null)
                        {
                            schem_core2.TempDataManager.SelectedObjects.Clear();
                            ((ISchematicCommandsExpansion)schem_core2.CommandManager.Commands).SelectObjects.Exucecute(ids);
                        }
                        IPCBDataCore? pcb_core2 = GetPCBCore(pan_info);
                        if (pcb_core2 != null)
                        {
                            pcb_core2.TempDataManager.SelectedObjects.Clear();
                            ((IPCBCommandsExpansion)pcb_core2.CommandManager.Commands).SelectObjects.Exucecute(ids);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Resolves the project afresh on each call and returns null when it has no schematic sheet
        /// at this path.
        /// </summary>
        private IDataCore? GetSchematicCore(IPanInfomationProvider pan_info)
        {
            IProjectManager project = _window.FindProject(pan_info.ProjectPath);
            if (project.ContainsSheet(string.Empty, pan_info.SheetPath))
            {
                return project.Sheet(pan_info.SheetPath);
            }
            return null;
        }

        /// <summary>
        /// Same lookup as GetSchematicCore, but against the project's PCBs.
        /// </summary>
        private IPCBDataCore? GetPCBCore(IPanInfomationProvider pan_info)
        {
            IProjectManager project = _window.FindProject(pan_info.ProjectPath);
            if (project.ContainsPCB(pan_info.SheetPath))
            {
                return project.PCB(pan_info.SheetPath);
            }
            return null;
        }
    }
}
