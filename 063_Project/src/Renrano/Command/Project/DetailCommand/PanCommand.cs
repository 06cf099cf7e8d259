/*
 * Moves the project view to a target described by a pan-information provider, and separately
 * selects that target. Excecute switches on the target type. For object IDs it resolves the path
 * as a schematic sheet and/or a PCB board and builds the bounding area of the matching objects. It
 * first pans the project to the path and the first ID, then has that document's own pan command
 * show the rectangle. A frame row/column pair is handed straight to the project pan. Select clears
 * and replaces the selection on whichever of sheet and board the path names.
 */
using System;
using System.Linq;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Extension;
using Datas = Renrano.Data;

namespace Renrano.Command.Project.DetailCommand
{
    public class PanCommand
    {
        private IProjectManager ProjectManager;

        public PanCommand(IProjectManager project)
        {
            ProjectManager = project;
        }

        public void Excecute(IPanInfomationProvider pan_info)
        {
            if (pan_info == null) return;
            if (ProjectManager == null) return;
            // Location targets have no case here and leave the view unchanged.
            switch (pan_info.PanTargetType)
            {
                case Datas.PanInfomationProvider.PanType.ObjectID:
                    // A non-empty ID array takes precedence; TargetID is used only when the array
                    // is empty.
                    if (!pan_info.TargetIDs.IsEmpty())
                    {
                        int[] ids = pan_info.TargetIDs;
                        // This same builder instance is used again by the PCB branch below.
                        MaximalAreaBuilder mb = new MaximalAreaBuilder();
                        // The first argument is an empty string, so only the path identifies the
                        // sheet.
                        if (((IProjectManagerData)ProjectManager).ContainsSheet(string.Empty, pan_info.SheetPath))
                        {
                            var sheet = ProjectManager.Sheet(pan_info.SheetPath);
                            // Only objects whose ID is in the target array add area; IDs not
                            // present on this sheet are skipped.
                            foreach (var v in sheet.DataManager.Objects.Objects.Where(x => ids.Contains(x.ID)))
                            {
                                mb.AddArea(v.GetArea());
                            }
                            var mr = mb.Build();
                            // The project-level pan by path and first ID runs before the
                            // sheet-level pan, which then sets the visible region to the combined
                            // rectangle.
                            ProjectManager.Commands.Pan.Exucecute(pan_info.SheetPath, ids.FirstOrDefault());
                            // Arguments go in left, bottom, right, top order from the built area.
                            sheet.CommandManager.Commands.Pan.Exucecute(mr.Left, mr.Bottom, mr.Right, mr.Top);
                        }
                        // Checked independently of the sheet branch, so a path known as both a
                        // sheet and a board pans both.
                        if (ProjectManager.ContainsPCB(pan_info.SheetPath))
                        {
                            var pcb = ProjectManager.PCB(pan_info.SheetPath);
                            foreach (var v in pcb.DataManager.Objects.Objects.Where(x => ids.Contains(x.ID)))
                            {
                                mb.AddArea(v.GetArea());
                            }
                            var mr = mb.Build();
                            ProjectManager.Commands.Pan.Exucecute(pan_info.SheetPath, ids.FirstOrDefault());
                            pcb.CommandManager.Commands.Pan.Exucecute(mr.Left, mr.Bottom, mr.Right, mr.Top);
                        }
                    }
                    else
                    {
                        // No ID array: pan by path and the single TargetID, with no area
                        // computation.
                        ProjectManager.Commands.Pan.Exucecute(pan_info.SheetPath, pan_info.TargetID);
                    }
                    break;
                case Datas.PanInfomationProvider.PanType.FrameRowColumn:
                    (string, string) index = pan_info.PanFrameRowColumnPair;
                    // The pair's first item is passed before the second to the project pan.
                    ProjectManager.Commands.Pan.Exucecute(pan_info.SheetPath, index.Item1, index.Item2);
                    break;
            }
        }

        /// <summary>
        /// Replaces the current selection with the pan target on the matching sheet and board. Location
        /// and frame-cell targets select nothing.
        /// </summary>
        public void Select(IPanInfomationProvider pan_info)
        {
            if (pan_info == null) return;
            if (ProjectManager == null) return;
            switch (pan_info.PanTargetType)
            {
                case Datas.PanInfomationProvider.PanType.Location:
                    break;
                case Datas.PanInfomationProvider.PanType.ObjectID:
                    if (pan_info.TargetIDs.IsEmpty())
                    {
                        IDataCore sheet = getSheet(pan_info);
                        if (sheet != null)
                        {
                            // Clearing first makes the following select command replace the
                            // selection instead of adding to it.
                            sheet.TempDataManager.SelectedObjects.Clear();
                            sheet.CommandManager.Commands.SelectObject.Exucecute(pan_info.TargetID);
                        }
                        IPCBDataCore pcb = getPCB(pan_info);
                        if (pcb != null)
                        {
                            pcb.TempDataManager.SelectedObjects.Clear();
                            pcb.CommandManager.Commands.SelectObject.Exucecute(pan_info.TargetID);
                        }
                    }
                    else
                    {
                        int[] ids = pan_info.TargetIDs;
                        IDataCore sheet = getSheet(pan_info);
                        if (sheet != null)
                        {
                            sheet.TempDataManager.SelectedObjects.Clear();
                            ((ISchematicCommandsExpansion)sheet.CommandManager.Commands).SelectObjects.Exucecute(ids);
                        }
                        IPCBDataCore pcb = getPCB(pan_info);
                        if (pcb != null)
                        {
                            pcb.TempDataManager.SelectedObjects.Clear();
                            ((IPCBCommandsExpansion)pcb.CommandManager.Commands).SelectObjects.Exucecute(ids);
                        }
                    }
                    break;
                case Datas.PanInfomationProvider.PanType.FrameRowColumn:
                    break;
            }
        }
        /// <summary>
        /// Returns null rather than failing when the path names no sheet, so Select can try the
        /// sheet and the board for the same path.
        /// </summary>
        private IDataCore getSheet(IPanInfomationProvider x)
        {
            if (((IProjectManagerData)ProjectManager).ContainsSheet(string.Empty, x.SheetPath))
            {
                return ProjectManager.Sheet(x.SheetPath);
            }
            return null;
        }
        /// <summary>
        /// Returns null when the path names no board, letting Select skip the PCB branch.
        /// </summary>
        private IPCBDataCore getPCB(IPanInfomationProvider x)
        {
            if (ProjectManager.ContainsPCB(x.SheetPath))
            {
                return ProjectManager.PCB(x.SheetPath);
            }
            return null;
        }
    }
}
