/*
 * Partial code-behind for a WPF grid that hosts the project tree. It checks drag-and-drop between
 * tree nodes, carries out the accepted moves and copies, and handles files dropped from outside
 * the tree. It also wires the tree's commands to the matching project manager's commands.
 * GetDragSimulation must run first: it builds the dragSimulation object, and OnDragDrop acts on
 * that object's combined effects flags. Every command handler starts from ctlTreeView.SelectedItem
 * and goes through _find_project_manager and _find_identifer to reach the project manager and the
 * data identifier it acts on. Each handler catches its exceptions and shows them through
 * ExceptionTool.Trap_ShowMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using Renrano.Data;
using static Renrano.Data.IO.Parts;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.OBLConnector.UI;
using Renrano.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UI.Window.Obl3DCadConnector;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Header = Renrano.Data.IO.Parts.Header;
using MessageDialog = Renrano.Utility.Dialog.MessageDialog;

namespace Renrano.UI.Window
{
    public partial class ProjectQprojView : Grid, IDisposable, IProjectView
    {
        private const string TreeItemStyleKey = "ProjectWindowTreeItem";
        private bool isLoaded;
        private Visibility ViewVisibility = Visibility.Collapsed;
        private long RefreshCount;
        private IRenranoWindow renranoWindow;
        private ProjectWindowViewModel currentViewModel;
        private DropManager dropManager;
        private DragManager dragManager;
        private DragStateTracker dragDataProvider;
        private ProjectDropConsumer dropState;
        private FileDropConsumer fileDropConsumer;
        private bool isDragSuppressed;
        /// <summary>
        /// Tree control whose SelectedItem is the starting node for each command handler and
        /// CanExecute check below.
        /// </summary>
        internal CustomTreeView ctlTreeView;
        private bool HasUnmatchedConnection;

        /// <summary>
        /// Decides whether dragging dragvm onto dropvm with the given effects is allowed, and
        /// returns the result without changing any data. The result starts with ok false and the
        /// requested effects cast to the adorner's flag type. Each rejection returns early with ok
        /// still false. Only a request that passes every check gets ok true, plus an
        /// Options_TargetTop or Options_TargetBottom flag when a position message was chosen.
        /// </summary>
        public dragSimulation GetDragSimulation(ProjectNodeBase dragvm, ProjectNodeBase dropvm, DragDropEffects effects)
        {
            dragSimulation dragSimulation = new dragSimulation();
            dragSimulation.ok = false;
            dragSimulation.effects = (DragIconAdorner.CustomEffects)effects;
            dragSimulation.originalDragSource = dragvm;
            dragSimulation.originalDropSource = dropvm;
            // No effect, a missing node, or dropping a node onto itself skips every check, so ok
            // stays false.
            if (effects != DragDropEffects.None && dropvm != null && dragvm != null && dropvm != dragvm)
            {
                // Both identifiers are looked up first; later steps may retarget drop to a
                // project, while drag always stays the dragged node's identifier.
                dragSimulation.drop = _find_identifer(dropvm);
                dragSimulation.drag = _find_identifer(dragvm);
                // Directory nodes are never accepted as drag sources: the whole check below is
                // skipped and ok stays false.
                if (!(dragvm is DirectoryNode))
                {
                    ProjectNodeBase projectNodeBase = _find_project_node(dropvm);
                    // Dragging a file node into a ProjectNode_CPM project is rejected here; all
                    // other node kinds go on to the checks below.
                    if (!(projectNodeBase is ProjectNode_CPM) || !(dragvm is FileNode))
                    {
                        // Stays empty unless a reorder case below picks resource 1105 or 1112; an
                        // empty msg adds neither position flag at the end.
                        string msg = "";
                        // A schematic or file dropped on a directory node is retargeted to that
                        // directory's project, so the item lands at project level.
                        if (dropvm is DirectoryNode && (dragvm is SchNode || dragvm is FileNode))
                        {
                            IProjectManager projectManager = _find_project_manager(dropvm);
                            if (projectManager != null)
                            {
                                dragSimulation.drop = projectManager.Project;
                            }
                        }
                        // A node that yields no identifier ends the check here with ok false.
                        if (dragSimulation.drop != null && dragSimulation.drag != null)
                        {
                            dragSimulation.droppedProjectManager = _find_project_manager(dropvm);
                            dragSimulation.draggedProjectManager = _find_project_manager(dragvm);
                            // Both ends must belong to a project manager. droppedProjectManager is
                            // the one whose commands OnDragDrop later runs.
                            if (dragSimulation.droppedProjectManager != null && dragSimulation.draggedProjectManager != null)
                            {
                                // An identifier with no ParentProject is taken to be the Project
                                // itself; if it is not a Project either, the value is null.
                                dragSimulation.droppedProject = dragSimulation.drop.ParentProject ?? (dragSimulation.drop as Project);
                                dragSimulation.draggedProject = dragSimulation.drag.ParentProject ?? (dragSimulation.drag as Project);
                                // Dragging a whole project reorders the top-level projects. For
                                // example, dragging the project at index 2 onto the one at index 0
                                // gives draggedIndex 2 >= droppedIndex 0, so msg is 1105 (MoveParent); dragging
                                // index 0 onto index 2 gives 1112 (MoveChild).
                                if (dragSimulation.drag is Project)
                                {
                                    // Project reorders always target the dropped node's owning
                                    // project, even when the drop was on a file inside it.
                                    dragSimulation.drop = dragSimulation.droppedProject;
                                    List<object> projectIdentifiers = new List<object>();
                                    // Positions are taken from the order of the top-level projects
                                    // in the view model. If either project is missing from that
                                    // list, msg stays empty and no position flag is added.
                                    foreach (AbstractProjectNode projects in ViewModel.Projects.Value)
                                    {
                                        projectIdentifiers.Add(_find_identifer(projects));
                                    }
                                    int draggedIndex = projectIdentifiers.IndexOf(dragSimulation.draggedProject);
                                    int droppedIndex = projectIdentifiers.IndexOf(dragSimulation.droppedProject);
                                    if (draggedIndex != -1 && droppedIndex != -1)
                                    {
                                        msg = ((draggedIndex >= droppedIndex) ? StringResources.LookupString(1105) : StringResources.LookupString(1112));
                                    }
                                }
                                else if (dragSimulation.drag is ProjectSettingIdentifier)
                                {
                                    // Settings are moved as part of their project. Dropping them
                                    // anywhere in the same project is rejected; a different
                                    // project becomes the target.
                                    dragSimulation.drop = dragSimulation.droppedProject;
                                    if (dragSimulation.draggedProject == dragSimulation.droppedProject)
                                    {
                                        return dragSimulation;
                                    }
                                }
                                else if (dragSimulation.drop is FileIdentifier)
                                {
                                    // Type pairing for drops on a file: schematics only onto
                                    // schematics, and PCB or panel nodes only onto PCB or panel
                                    // nodes. Onto any other file node only file nodes are
                                    // accepted. If the drop node is none of these, any drag node
                                    // passes on.
                                    if (!(dropvm is SchNode))
                                    {
                                        if (!(dropvm is PcbNode) && !(dropvm is PanelNode))
                                        {
                                            if (dropvm is FileNode && !(dragvm is FileNode))
                                            {
                                                return dragSimulation;
                                            }
                                        }
                                        else if (!(dragvm is PcbNode) && !(dragvm is PanelNode))
                                        {
                                            return dragSimulation;
                                        }
                                    }
                                    else if (!(dragvm is SchNode))
                                    {
                                        return dragSimulation;
                                    }
                                    // Reorder within the drop target's first parent folder. The
                                    // default is 1105 (above). Only when the dragged item sits
                                    // before the target in the same folder is it 1112 (below). For
                                    // example, dragIndex 1 and dropIndex 3 give 1112. If the
                                    // dragged item is in another folder, dragIndex is -1 and 1105
                                    // is kept.
                                    FolderIdentifier folderIdentifier = FolderIdentifier.GetParentIdentifiers(dragSimulation.droppedProject, dragSimulation.drop).FirstOrDefault();
                                    if (folderIdentifier != null)
                                    {
                                        int dragIndex = folderIdentifier.InnerIdentifiers.IndexOf(dragSimulation.drag);
                                        int dropIndex = folderIdentifier.InnerIdentifiers.IndexOf(dragSimulation.drop);
                                        msg = StringResources.LookupString(1105);
                                        if (dragIndex != -1 && dropIndex != -1 && dragIndex < dropIndex)
                                        {
                                            msg = StringResources.LookupString(1112);
                                        }
                                    }
                                }
                                else if (dragSimulation.drop is ProjectSettingIdentifier)
                                {
                                    // A file cannot be dropped onto project settings; anything
                                    // else dropped there is retargeted to the owning project.
                                    if (dragSimulation.drag is FileIdentifier)
                                    {
                                        return dragSimulation;
                                    }
                                    dragSimulation.drop = dragSimulation.droppedProject;
                                }
                                // A whole project can be reordered by move but never copied.
                                if (effects == DragDropEffects.Copy)
                                {
                                    if (dragSimulation.drag is Project)
                                    {
                                        return dragSimulation;
                                    }
                                }
                                else
                                {
                                    // For a move, dropping onto itself after retargeting is
                                    // rejected. So is dropping onto the folder that already
                                    // directly contains the dragged item, since that move would
                                    // change nothing.
                                    if (dragSimulation.drag == dragSimulation.drop)
                                    {
                                        return dragSimulation;
                                    }
                                    FolderIdentifier dragParentFolder = FolderIdentifier.GetParentIdentifiers(dragSimulation.draggedProject, dragSimulation.drag).FirstOrDefault();
                                    if (dragSimulation.drop == dragParentFolder)
                                    {
                                        return dragSimulation;
                                    }
                                }
                                // Rejects dropping an item anywhere beneath itself: if the dragged
                                // identifier is one of the drop target's parent folders, the move
                                // or copy would put a folder inside its own subtree.
                                foreach (FolderIdentifier parentIdentifier in FolderIdentifier.GetParentIdentifiers(dragSimulation.droppedProject, dragSimulation.drop))
                                {
                                    if (parentIdentifier == dragSimulation.drag)
                                    {
                                        return dragSimulation;
                                    }
                                }
                                // msg is compared with freshly looked-up resources rather than
                                // stored as a code, so only those two exact strings map to
                                // position flags.
                                if (msg == StringResources.LookupString(1105))
                                {
                                    dragSimulation.effects |= DragIconAdorner.CustomEffects.Options_TargetTop;
                                }
                                else if (msg == StringResources.LookupString(1112))
                                {
                                    dragSimulation.effects |= DragIconAdorner.CustomEffects.Options_TargetBottom;
                                }
                                dragSimulation.ok = true;
                            }
                        }
                    }
                }
            }
            return dragSimulation;
        }

        /// <summary>
        /// Adds files dropped from outside the tree to pm's project. Ctrl+Shift adds each path as a
        /// link. Ctrl alone, or no Ctrl, adds each as a file with an empty first argument. A null
        /// pm skips the loop, and the break means the body runs at most once.
        /// </summary>
        private static void OnDrop(IProjectManager pm, string[] files)
        {
            IProjectManager projectManager = pm;
            while (projectManager != null)
            {
                if (KeyState.Instance.IsControlKeyDown)
                {
                    if (KeyState.Instance.IsShiftKeyDown)
                    {
                        foreach (string linkedFile in files.Tap())
                        {
                            pm.Commands.AddLink.Exucecute(linkedFile);
                        }
                    }
                    else
                    {
                        foreach (string file in files.Tap())
                        {
                            pm.Commands.AddFile.Exucecute(string.Empty, file);
                        }
                    }
                }
                else
                {
                    foreach (string droppedFile in files.Tap())
                    {
                        pm.Commands.AddFile.Exucecute(string.Empty, droppedFile);
                    }
                }
                break;
            }
        }

        /// <summary>
        /// Carries out a drag that GetDragSimulation accepted. It switches on the exact flag
        /// combination: plain copy or move, or copy or move with a top or bottom position. Any
        /// other combination returns without acting. Every command runs on droppedProjectManager
        /// with the dragged and target FixPath values.
        /// </summary>
        private static void OnDragDrop(object sender)
        {
            dragSimulation simulation = sender as dragSimulation;
            if (simulation != null)
            {
                bool succeeded = true;
                try
                {
                    switch (simulation.effects)
                    {
                        case DragIconAdorner.CustomEffects.Copy:
                            // The third argument -1 is passed for plain copy and move; the
                            // positioned variants take only the two paths.
                            succeeded = simulation.droppedProjectManager.Commands.CopyFile.Exucecute(simulation.drag.FixPath, simulation.drop.FixPath, -1);
                            break;
                        case DragIconAdorner.CustomEffects.Copy | DragIconAdorner.CustomEffects.Options_TargetTop:
                            succeeded = simulation.droppedProjectManager.Commands.CopyFileUp.Exucecute(simulation.drag.FixPath, simulation.drop.FixPath);
                            break;
                        case DragIconAdorner.CustomEffects.Move:
                            succeeded = simulation.droppedProjectManager.Commands.MoveFile.Exucecute(simulation.drag.FixPath, simulation.drop.FixPath, -1);
                            break;
                        case DragIconAdorner.CustomEffects.Copy | DragIconAdorner.CustomEffects.Options_TargetBottom:
                            simulation.droppedProjectManager.Commands.CopyFileDown.Exucecute(simulation.drag.FixPath, simulation.drop.FixPath);
                            break;
                        case DragIconAdorner.CustomEffects.Move | DragIconAdorner.CustomEffects.Options_TargetTop:
                            succeeded = simulation.droppedProjectManager.Commands.MoveFileUp.Exucecute(simulation.drag.FixPath, simulation.drop.FixPath);
                            break;
                        case DragIconAdorner.CustomEffects.Move | DragIconAdorner.CustomEffects.Options_TargetBottom:
                            succeeded = simulation.droppedProjectManager.Commands.MoveFileDown.Exucecute(simulation.drag.FixPath, simulation.drop.FixPath);
                            break;
                        default:
                            return;
                    }
                    // A false result from a command is reported through
                    // ApplicationRole.IsViewerLimitWithMessage rather than as an error.
                    if (!succeeded)
                    {
                        ApplicationRole.IsViewerLimitWithMessage();
                    }
                }
                catch (ConflictException)
                {
                    string name = simulation.drag.Name;
                    Header header = Header.Create(simulation.drag.FixPath, simulation.drag.Name);
                    if (header != null)
                    {
                        name = StringResources.LookupString(1069).F(header.Name, header.ID);
                    }
                    MessageDialog.Show(Renrano_.Message(LM.Message.Mes_ExistSameName, name), MessageDialog.CaptionType.Warning, MessageBoxButton.OK);
                }
                catch (ProjectNodeHasGoneAwayException)
                {
                    MessageDialog.Show(Renrano_.Message(LM.Message.Mes_NotFoundProject, string.Empty), MessageDialog.CaptionType.Warning);
                }
                catch (Exception ex)
                {
                    ExceptionTool.Trap_ShowMessage(ex);
                }
            }
        }

        /// <summary>
        /// Adding items needs the board task to be enterable and the user not to be viewer-limited;
        /// otherwise CanExecute keeps its default and the command stays disabled. The AddLink,
        /// AddDirectoryLink, AddPcb, AddSch and AddText checks use the same rule.
        /// </summary>
        private void CommandBinding_CanProject_AddFile(object sender, CanExecuteRoutedEventArgs e)
        {
            if (ApplicationTask.CanEntry(ApplicationTask.TaskTypes.TYPE_BOARD))
            {
                if (!ApplicationRole.IsViewerLimit())
                {
                    e.CanExecute = true;
                }
            }
        }

        /// <summary>
        /// Runs AddFile on the manager that owns the selected node. If nothing is selected or no
        /// manager is found, the null-conditional call does nothing. The add handlers below follow
        /// the same pattern with their own command.
        /// </summary>
        private void CommandBinding_Project_AddFile(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                ProjectNodeBase projectNodeBase = ctlTreeView.SelectedItem as ProjectNodeBase;
                _find_project_manager(projectNodeBase)?.Commands.AddFile.Exucecute();
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        private void CommandBinding_CanProject_AddLink(object sender, CanExecuteRoutedEventArgs e)
        {
            if (ApplicationTask.CanEntry(ApplicationTask.TaskTypes.TYPE_BOARD))
            {
                if (!ApplicationRole.IsViewerLimit())
                {
                    e.CanExecute = true;
                }
            }
        }

        private void CommandBinding_Project_AddLink(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                ProjectNodeBase projectNodeBase = ctlTreeView.SelectedItem as ProjectNodeBase;
                _find_project_manager(projectNodeBase)?.Commands.AddLink.Exucecute();
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        private void CommandBinding_CanProject_AddDirectoryLink(object sender, CanExecuteRoutedEventArgs e)
        {
            if (ApplicationTask.CanEntry(ApplicationTask.TaskTypes.TYPE_BOARD))
            {
                if (!ApplicationRole.IsViewerLimit())
                {
                    e.CanExecute = true;
                }
            }
        }

        private void CommandBinding_Project_AddDirectoryLink(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                ProjectNodeBase projectNodeBase = ctlTreeView.SelectedItem as ProjectNodeBase;
                _find_project_manager(projectNodeBase)?.Commands.AddDirectoryLink.Exucecute();
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        private void CommandBinding_CanProject_AddPcb(object sender, CanExecuteRoutedEventArgs e)
        {
            if (ApplicationTask.CanEntry(ApplicationTask.TaskTypes.TYPE_BOARD))
            {
                if (!ApplicationRole.IsViewerLimit())
                {
                    e.CanExecute = true;
                }
            }
        }

        private void CommandBinding_Project_AddPcb(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                ProjectNodeBase projectNodeBase = ctlTreeView.SelectedItem as ProjectNodeBase;
                _find_project_manager(projectNodeBase)?.Commands.AddPCBAsDefaultName.Exucecute();
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// Same rule as the other add commands, but community roles are excluded too, so panels
        /// cannot be added there.
        /// </summary>
        private void CommandBinding_CanProject_AddPanel(object sender, CanExecuteRoutedEventArgs e)
        {
            if (ApplicationTask.CanEntry(ApplicationTask.TaskTypes.TYPE_BOARD))
            {
                if (!ApplicationRole.IsViewerLimit() && !ApplicationRole.IsCommunity())
                {
                    e.CanExecute = true;
                }
            }
        }

        private void CommandBinding_Project_AddPanel(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                ProjectNodeBase projectNodeBase = ctlTreeView.SelectedItem as ProjectNodeBase;
                _find_project_manager(projectNodeBase)?.Commands.AddPanelAsDefaultName.Exucecute();
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        private void CommandBinding_CanProject_AddSch(object sender, CanExecuteRoutedEventArgs e)
        {
            if (ApplicationTask.CanEntry(ApplicationTask.TaskTypes.TYPE_BOARD))
            {
                if (!ApplicationRole.IsViewerLimit())
                {
                    e.CanExecute = true;
                }
            }
        }

        private void CommandBinding_Project_AddSch(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                ProjectNodeBase projectNodeBase = ctlTreeView.SelectedItem as ProjectNodeBase;
                _find_project_manager(projectNodeBase)?.Commands.AddSheetAsDefaultName.Exucecute();
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        private void CommandBinding_CanProject_AddText(object sender, CanExecuteRoutedEventArgs e)
        {
            if (ApplicationTask.CanEntry(ApplicationTask.TaskTypes.TYPE_BOARD))
            {
                if (!ApplicationRole.IsViewerLimit())
                {
                    e.CanExecute = true;
                }
            }
        }

        private void CommandBinding_Project_AddText(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                ProjectNodeBase projectNodeBase = ctlTreeView.SelectedItem as ProjectNodeBase;
                _find_project_manager(projectNodeBase)?.Commands.AddTextAsDefaultName.Exucecute();
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// Unlike the add commands, printing checks only the viewer limit, not the board task.
        /// </summary>
        private void CommandBinding_CanProject_BatchPrint(object sender, CanExecuteRoutedEventArgs e)
        {
            if (!ApplicationRole.IsViewerLimit())
            {
                e.CanExecute = true;
            }
        }

        private void CommandBinding_Project_BatchPrint(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                ProjectNodeBase projectNodeBase = ctlTreeView.SelectedItem as ProjectNodeBase;
                _find_project_manager(projectNodeBase)?.Commands.BatchPrint.Exucecute();
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        private void CommandBinding_CanProject_BatchPrintV2(object sender, CanExecuteRoutedEventArgs e)
        {
            if (!ApplicationRole.IsViewerLimit())
            {
                e.CanExecute = true;
            }
        }

        private void CommandBinding_Project_BatchPrintV2(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                ProjectNodeBase projectNodeBase = ctlTreeView.SelectedItem as ProjectNodeBase;
                _find_project_manager(projectNodeBase)?.Commands.BatchPrintV2.Exucecute();
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        private void CommandBinding_CanProject_OblLink3DCadConnector(object sender, CanExecuteRoutedEventArgs e)
        {
            if (!ApplicationRole.IsViewerLimit())
            {
                e.CanExecute = true;
            }
        }

        /// <summary>
        /// Builds a connector view model for the selected node's manager and shows the settings
        /// window modally. Its state is imported back into the manager only after the dialog
        /// closes, whatever way it was closed.
        /// </summary>
        private void CommandBinding_Project_OblLink3DCadConnector(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                ProjectNodeBase projectNodeBase = ctlTreeView.SelectedItem as ProjectNodeBase;
                IProjectManager projectManager = _find_project_manager(projectNodeBase);
                OblCadConnectorViewModelCreator oblCadConnectorViewModelCreator = new OblCadConnectorViewModelCreator();
                OBLConnectorViewModel viewModel = oblCadConnectorViewModelCreator.Create(projectManager);
                new OBLConnectorSettingsWindow(viewModel).ShowDialog();
                oblCadConnectorViewModelCreator.ImportOblOnnectorExportState(projectManager, viewModel);
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        private void CommandBinding_CanProject_Copy(object sender, CanExecuteRoutedEventArgs e)
        {
            if (!ApplicationRole.IsViewerLimit())
            {
                e.CanExecute = true;
            }
        }

        /// <summary>
        /// The for loop runs at most once, because every path breaks. It copies the selected node's
        /// sheet by FixPath only when both a manager and an identifier are found; otherwise it does
        /// nothing.
        /// </summary>
        private void CommandBinding_Project_Copy(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                for (ProjectNodeBase projectNodeBase = ctlTreeView.SelectedItem as ProjectNodeBase; projectNodeBase != null; projectNodeBase = (ProjectNodeBase)ctlTreeView.SelectedItem)
                {
                    IProjectManager projectManager = _find_project_manager(projectNodeBase);
                    if (projectManager != null)
                    {
                        AbstractDataIdentifier abstractDataIdentifier = _find_identifer(projectNodeBase);
                        if (abstractDataIdentifier != null)
                        {
                            projectManager.Commands.CopySheet.Exucecute(abstractDataIdentifier.FixPath);
                            break;
                        }
                        break;
                    }
                    break;
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// Creating a project uses the main window's commands, not the tree selection, so it works
        /// with nothing selected.
        /// </summary>
        private void CommandBinding_CanProject_CreateProject(object sender, CanExecuteRoutedEventArgs e)
        {
            if (!ApplicationRole.IsViewerLimit())
            {
                e.CanExecute = true;
            }
        }

        private void CommandBinding_Project_CreateProject(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                renranoWindow.Commands.CreateProjectWithSaveAs.Exucecute();
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        private void CommandBinding_CanProject_Cut(object sender, CanExecuteRoutedEventArgs e)
        {
            if (!ApplicationRole.IsViewerLimit())
            {
                e.CanExecute = true;
            }
        }

        /// <summary>
        /// Same single-pass pattern as copy, running CutSheet on the selected node's path.
        /// </summary>
        private void CommandBinding_Project_Cut(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                for (ProjectNodeBase projectNodeBase = ctlTreeView.SelectedItem as ProjectNodeBase; projectNodeBase != null; projectNodeBase = (ProjectNodeBase)ctlTreeView.SelectedItem)
                {
                    IProjectManager projectManager = _find_project_manager(projectNodeBase);
                    if (projectManager != null)
                    {
                        AbstractDataIdentifier abstractDataIdentifier = _find_identifer(projectNodeBase);
                        if (abstractDataIdentifier != null)
                        {
                            projectManager.Commands.CutSheet.Exucecute(abstractDataIdentifier.FixPath);
                            break;
                        }
                        break;
                    }
                    break;
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        private void CommandBinding_CanProject_Del(object sender, CanExecuteRoutedEventArgs e)
        {
            if (!ApplicationRole.IsViewerLimit())
            {
                e.CanExecute = true;
            }
        }

        /// <summary>
        /// Single-pass loop. Directory nodes are never deleted. Other nodes are removed only after
        /// the user answers Yes to the confirmation, and RemoveSheet gets true as its second
        /// argument. A No answer, or a missing manager or identifier, leaves everything unchanged.
        /// </summary>
        private void CommandBinding_Project_Del(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                for (ProjectNodeBase projectNodeBase = ctlTreeView.SelectedItem as ProjectNodeBase; projectNodeBase != null; projectNodeBase = (ProjectNodeBase)ctlTreeView.SelectedItem)
                {
                    if (projectNodeBase is DirectoryNode)
                    {
                        break;
                    }
                    IProjectManager projectManager = _find_project_manager(projectNodeBase);
                    if (projectManager != null)
                    {
                        AbstractDataIdentifier abstractDataIdentifier = _find_identifer(projectNodeBase);
                        if (abstractDataIdentifier != null && MessageDialog.Show(LM.GetResource(LM.Message.Mes_DoDelete), MessageDialog.CaptionType.Information, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                        {
                            projectManager.Commands.RemoveSheet.Exucecute(abstractDataIdentifier.FixPath, true);
                            break;
                        }
                        break;
                    }
                    break;
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// Editing is always enabled; the handler itself decides per node type what, if anything,
        /// to open.
        /// </summary>
        private void CommandBinding_CanProject_Edit(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Single-pass dispatch on the selected node. A device block edits its sheet directly; a
        /// settings node opens project settings. Any other node is passed to its manager's Edit
        /// with the identifier as found, which may be null.
        /// </summary>
        private void CommandBinding_Project_Edit(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                for (ProjectNodeBase projectNodeBase = ctlTreeView.SelectedItem as ProjectNodeBase; projectNodeBase != null; projectNodeBase = (ProjectNodeBase)ctlTreeView.SelectedItem)
                {
                    if (projectNodeBase is DeviceBlockNode)
                    {
                        (projectNodeBase as DeviceBlockNode).EditSheet();
                        break;
                    }
                    if (projectNodeBase is DirectorySettingsNode)
                    {
                        _find_project_manager(projectNodeBase)?.Commands.ProjectSetting.Exucecute();
                        break;
                    }
                    IProjectManager projectManager = _find_project_manager(projectNodeBase);
                    AbstractDataIdentifier abstractDataIdentifier = _find_identifer(projectNodeBase);
                    if (projectManager != null)
                    {
                        projectManager.Edit(abstractDataIdentifier);
                        break;
                    }
                    break;
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// Export is enabled only when the selected node has a manager and an identifier, that
        /// identifier is a FileIdentifier, and CreateEditableFile reports IsPresent. Any failed
        /// step breaks out with CanExecute unset, which disables the command.
        /// </summary>
        private void CommandBinding_CanProject_Export(object sender, CanExecuteRoutedEventArgs e)
        {
            for (ProjectNodeBase projectNodeBase = ctlTreeView.SelectedItem as ProjectNodeBase; projectNodeBase != null; projectNodeBase = (ProjectNodeBase)ctlTreeView.SelectedItem)
            {
                if (_find_project_manager(projectNodeBase) == null)
                {
                    break;
                }
                AbstractDataIdentifier abstractDataIdentifier = _find_identifer(projectNodeBase);
                if (abstractDataIdentifier == null)
                {
                    break;
                }
                FileIdentifier fileIdentifier = abstractDataIdentifier as FileIdentifier;
                if (fileIdentifier == null || !fileIdentifier.CreateEditableFile().IsPresent())
                {
                    break;
                }
                e.CanExecute = true;
                break;
            }
        }
    }
}//ProjectQprojView.cs
