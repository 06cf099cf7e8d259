/*
 * WPF command handlers for the project tree view, in pairs: CanExecute handlers that enable
 * commands and Executed handlers that carry them out. Most Executed handlers read the tree's
 * selected node, resolve its project manager with _find_project_manager and its identifier with
 * _find_identifer, and then dispatch on the identifier's type. Schematic, PCB and panel
 * identifiers forward to the command manager of their Core, and the other cases fall back to
 * project-manager commands. Executed handlers catch every exception and pass it to
 * ExceptionTool.Trap_ShowMessage. CanExecute handlers return early to leave e.CanExecute false and
 * set it true only when their checks pass.
 */
#nullable disable
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.IO;

using Renrano.UI.Dialog.PartsObjects;

using dfo = Renrano.Utility.Dialog.FileDialog.SaveFileDialogEx;

using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Utility.Const;
using Renrano.Utility.Dialog;
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;
using Renrano.Utility;

using IO = System.IO;
using RenranoModule = Renrano.Interface.RenranoModule;

namespace Renrano.UI.Window;

public partial class ProjectQprojView : System.Windows.Controls.Grid, System.IDisposable, IProjectView
{
    /// <summary>
    /// Copies the working file of a selected file node to a location the user picks. It needs a
    /// manager, a FileIdentifier, and an EditingFilePath for which IsPresent holds.
    /// </summary>
    private void CommandBinding_Project_Export(object sender, ExecutedRoutedEventArgs e)
    {
        try
        {
            // `as` yields null when nothing is selected or the item is not a ProjectNodeBase. That
            // null goes to the lookup helpers as is, and the null checks on their results or the
            // catch block end the handler.
            var node = ctlTreeView.SelectedItem as ProjectNodeBase;

            var manager = _find_project_manager(node);
            if (manager is null)
                return;

            var data = _find_identifer(node);
            if (data is null)
                return;

            // Identifiers of other types are ignored, because EditingFilePath and FixName are read
            // from the FileIdentifier.
            if (data is not FileIdentifier identifier)
                return;

            if (!identifier.EditingFilePath.IsPresent())
                return; //エディット中でなかったら、なにもしない。

            // `using var` disposes the dialog when the try block exits, including on the early
            // returns below.
            using var sfd =
                Renrano.Utility.Dialog.FileDialog.CreateSaveFileDialog();

            // The dialog opens with the identifier's FixName filled in as the suggested name.
            sfd.FileName = identifier.FixName;
            if (sfd.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            
            // A name rejected by IsEnablePath ends the command without any message.
            if (!Renrano.Utility.IO.Path.IsEnablePath(sfd.FileName))
                return;
            
            // The copy reads from the editing file, not from FixPath. The overwrite flag true
            // replaces any file already at the chosen path.
            IO.File.Copy(identifier.EditingFilePath, sfd.FileName, true);
        }
        catch (System.Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }
    }


    private void CommandBinding_CanProject_OpenProject(object sender, CanExecuteRoutedEventArgs e)
    {
        e.CanExecute = true;
    }

    private void CommandBinding_Project_OpenProject(object sender, ExecutedRoutedEventArgs e)
    {
        try
        {
            // The parameter, converted with ToStringOrEmpty, is compared with string resource
            // 1060. An equal value runs Readv9ProjectFile and any other value runs
            // ReadProjectFile.
            if (e.Parameter.ToStringOrEmpty() == StringResources.LookupString(1060))
                renranoWindow.Commands.Readv9ProjectFile.Exucecute();
            else
                renranoWindow.Commands.ReadProjectFile.Exucecute();
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }
    }


    private void CommandBinding_CanProject_Paste(object sender, CanExecuteRoutedEventArgs e)
    {
        // Viewer-limited roles keep Paste disabled.
        if (ApplicationRole.IsViewerLimit())
            return;

        e.CanExecute = true;
    }

    private void CommandBinding_Project_Paste(object sender, ExecutedRoutedEventArgs e)
    {
        try
        {
            var node = ctlTreeView.SelectedItem as ProjectNodeBase;
            if (node is null)
                return;

            var target_manager = _find_project_manager(node);
            // Both variables reference the same manager, and only source_manager is used below.
            var source_manager = target_manager;
            if (source_manager is null)
                return;
            // Load may return null. The `?.` then makes the comparison false, and the paste is not
            // blocked by this check.
            var copy_sheet_info = CopySheetInfo.Load();
            // Pasting is refused only for an ICpmProjectManager when the copied sheet's Type
            // equals string resource 1057.
            if (source_manager is ICpmProjectManager &&
                copy_sheet_info?.Type == StringResources.LookupString(1057))
                return;

            // The identifier is only a guard here; the paste target is the selected node's ID.
            var data = _find_identifer(node);
            if (data is null)
                return;

            source_manager.Commands.PasteSheet.Exucecute(node.ID);
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }
    }


    /// <summary>
    /// Schematic, PCB and panel identifiers enable Print unconditionally. Any other identifier
    /// enables it only when manager.Sheets has at least one entry.
    /// </summary>
    private void CommandBinding_CanProject_Print(object sender, CanExecuteRoutedEventArgs e)
    {
        var node = ctlTreeView.SelectedItem as ProjectNodeBase;

        var manager = _find_project_manager(node);
        if (manager == null)
            return;

        var data = _find_identifer(node);
        if (data is null)
            return;

        // This branch does not return. The later code only ever sets e.CanExecute to true, so the
        // result stays true.
        if (data is SchematicFileIdentifier)
            e.CanExecute = true;

        if (data is PCBFileIdentifier)
        {
            e.CanExecute = true;
            return;
        }

        if (data is PanelFileIdentifier)
        {
            e.CanExecute = true;
            return;
        }

        // For example, a non-file identifier on a manager with an empty Sheets leaves Print
        // disabled.
        if (!manager.Sheets.Any())
            return;

        e.CanExecute = true;
    }

    /// <summary>
    /// Uses the same type order as the CanExecute handler. Identifiers of other types fall through
    /// to the project-level Print.
    /// </summary>
    private void CommandBinding_Project_Print(object sender, ExecutedRoutedEventArgs e)
    {
        try
        {
            var node = ctlTreeView.SelectedItem as ProjectNodeBase;

            var manager = _find_project_manager(node);
            if (manager is null)
                return;

            var data = _find_identifer(node);
            if (data is null)
                return;

            if (data is SchematicFileIdentifier schematicFileIdentifier)
            {
                // Without a Core there is nothing to forward to, so the command does nothing.
                if (schematicFileIdentifier.Core is null)
                    return;
                ((IDataCore)schematicFileIdentifier.Core).CommandManager.Commands.Print.Exucecute();
                return;
            }

            if (data is PCBFileIdentifier pcbFileIdentifier)
            {
                if (pcbFileIdentifier.Core is null)
                    return;
                ((IPCBDataCore)pcbFileIdentifier.Core).CommandManager.Commands.Print.Exucecute();
                return;
            }

            if (data is PanelFileIdentifier panel)
            {
                if (panel.Core is null)
                    return;

                // A skeleton panel core is materialized before Print is invoked. The cast of
                // panel.Core below refers to the same object as core.
                var core = (IPCBDataCore)panel.Core;
                if (core.IsSkeleton)
                    core.Materialize();
                ((IPCBDataCore)panel.Core).CommandManager.Commands.Print.Exucecute();
                return;
            }

            manager.Commands.Print.Exucecute();
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }
    }


    private void CommandBinding_Project_ReName(object sender, ExecutedRoutedEventArgs e)
    {
        try
        {
            // The selected item is passed without a type check, and DoRenameMode handles whatever
            // it receives.
            this.DoRenameMode(ctlTreeView.SelectedItem);
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }
    }


    private void CommandBinding_CanProject_Refresh(object sender, CanExecuteRoutedEventArgs e)
    {
        e.CanExecute = true;
    }

    /// <summary>
    /// The cast reaches the IProjectView implementation of Refresh, even if that member is
    /// implemented explicitly.
    /// </summary>
    private void CommandBinding_Project_Refresh(object sender, ExecutedRoutedEventArgs e)
    {
        try
        {
            ((IProjectView)this).Refresh();
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }
    }


    private void CommandBinding_CanProject_RemoveAllProject(object sender, CanExecuteRoutedEventArgs e)
    {
        // Enabled whenever the tree holds any item, whether or not one is selected.
        e.CanExecute = ctlTreeView.HasItems;
    }

    private void CommandBinding_Project_RemoveAllProject(object sender, ExecutedRoutedEventArgs e)
    {
        try
        {
            // Only Yes proceeds. Any other answer leaves the view and the projects untouched.
            var result = MessageDialog.Show(LM.GetResource(LM.Message.MsgSaveBeforeClosing),
                                            MessageDialog.CaptionType.Comfirm,
                                            MessageBoxButton.YesNo);

            if (result != MessageBoxResult.Yes)
                return;

            // The view is collapsed before removal. RemoveProject is invoked with no path here,
            // unlike the single-project handler below.
            ViewVisibility = System.Windows.Visibility.Collapsed;
            renranoWindow.Commands.RemoveProject.Exucecute();
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }
    }

    private void CommandBinding_CanProject_RemoveProject(object sender, CanExecuteRoutedEventArgs e)
    {
        // With no tree control the command stays disabled instead of throwing.
        if (ctlTreeView is null)
            return;

        var node = ctlTreeView.SelectedItem as ProjectNodeBase;

        var manager = this._find_project_manager(node);
        if (manager is null)
            return;

        e.CanExecute = true;
    }

    private void CommandBinding_Project_RemoveProject(object sender, ExecutedRoutedEventArgs e)
    {
        try
        {
            var node = ctlTreeView.SelectedItem as ProjectNodeBase;

            var manager = _find_project_manager(node);
            if (manager is null)
                return;

            ViewVisibility = System.Windows.Visibility.Collapsed;
            // Passes manager.ProjectPath so that only the selected node's project is removed.
            this.renranoWindow.Commands.RemoveProject.Exucecute(manager.ProjectPath);
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }
    }

    private void CommandBinding_CanProject_Reset(object sender, CanExecuteRoutedEventArgs e)
    {
        var node = ctlTreeView.SelectedItem as ProjectNodeBase;

        var manager = this._find_project_manager(node);
        if (manager is null)
            return;

        e.CanExecute = true;
    }

    private void CommandBinding_Project_Reset(object sender, ExecutedRoutedEventArgs e)
    {
        try
        {
            var node = ctlTreeView.SelectedItem as ProjectNodeBase;
            // The null-conditional skips HardReset when no manager is found, so no separate null
            // check is needed.
            _find_project_manager(node)?.Commands.HardReset.Exucecute();
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }
    }


    private void CommandBinding_CanProject_Save(object sender, CanExecuteRoutedEventArgs e)
    {
        e.CanExecute = true;
    }

    private void CommandBinding_Project_Save(object sender, ExecutedRoutedEventArgs e)
    {
        try
        {
            var node = ctlTreeView.SelectedItem as ProjectNodeBase;

            var manager = _find_project_manager(node);
            if (manager is null)
                return;

            var data = _find_identifer(node);
            if (data is null)
                return;

            // ICpmProjectManager projects are checked first, so their schematic and PCB
            // identifiers never reach the core Save branches below. The settings directory node
            // saves the identifier from GetOrCreateSettingIdentifier, keyed by
            // ProjectEnvironment's full name and string resource 1028; other nodes save their own
            // identifier's header ID.
            if (manager is ICpmProjectManager)
            {
                string target = string.Empty;
                if (node is DirectorySettingsNode)
                    target = ((IProjectManagerData)manager).Project.GetOrCreateSettingIdentifier(typeof(ProjectEnvironment).FullName, StringResources.LookupString(1028)).Header.ID;
                else
                    target = data.Header.ID;

                manager.Commands.CpmSaveFile.Exucecute(target, true);
                return;
            }

            // With a null Core the save is dropped silently.
            if (data is SchematicFileIdentifier schematicFileIdentifier)
            {
                if (schematicFileIdentifier.Core is null)
                    return;
                ((IDataCore)schematicFileIdentifier.Core).CommandManager.Commands.Save.Exucecute();
                return;
            }

            if (data is PCBFileIdentifier pcbFileIdentifier)
            {
                if (pcbFileIdentifier.Core is null)
                    return;
                ((IPCBDataCore)pcbFileIdentifier.Core).CommandManager.Commands.Save.Exucecute();
                return;
            }

            // Reached by file identifiers that are not schematic or PCB. A temporary project is
            // routed to SaveAsProject; otherwise only this node is overwritten, addressed by its
            // FixPath.
            if (data is FileIdentifier)
            {
                if (manager.IsTemp)
                {
                    manager.Commands.SaveAsProject.Exucecute();
                    return;
                }

                manager.OverWriteNode(data.FixPath);
                return;
            }

            // FixCorruptedData(false) runs before OverWriteAllSheets, so the sheets are written
            // after the repair step. Nodes that match no branch are not saved at all.
            if (node is DirectorySchematicsNode)
            {
                manager.FixCorruptedData(false);
                manager.OverWriteAllSheets();
                return;
            }

            if (node is DirectoryMiscNode)
            {
                manager.OverWriteAllFiles();
                return;
            }
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }
    }


    private void CommandBinding_CanProject_SaveAs(object sender, CanExecuteRoutedEventArgs e)
    {
        // Enabled for any ProjectNodeBase, even when no manager can be found. In that case the
        // Executed handler simply returns.
        if (ctlTreeView.SelectedItem is ProjectNodeBase)
            e.CanExecute = true;
    }

    private void CommandBinding_Project_SaveAs(object sender, ExecutedRoutedEventArgs e)
    {
        try
        {
            var node = ctlTreeView.SelectedItem as ProjectNodeBase;

            var manager = _find_project_manager(node);
            if (manager is null)
                return;

            var data = _find_identifer(node);
            if (data is null)
                return;

            if (data is SchematicFileIdentifier schematicFileIdentifier)
            {
                if (schematicFileIdentifier.Core is null)
                    return;
                ((IDataCore)schematicFileIdentifier.Core).CommandManager.Commands.SaveAs.Exucecute();
                return;
            }

            if (data is PCBFileIdentifier pcbFileIdentifier)
            {
                if (pcbFileIdentifier.Core is null)
                    return;
                ((IPCBDataCore)pcbFileIdentifier.Core).CommandManager.Commands.SaveAs.Exucecute();
                return;
            }

            if (data is PanelFileIdentifier panelFileIdentifier)
            {
                if (panelFileIdentifier.Core is null)
                    return;

                ((IPCBDataCore)panelFileIdentifier.Core).CommandManager.Commands.SaveAs.Exucecute();
                return;
            }

            // Plain file identifiers in a non-temporary project are saved under a new name typed
            // by the user.
            if (data is FileIdentifier)
            {
                if (manager.IsTemp)
                {
                    manager.Commands.SaveAsProject.Exucecute();
                    return;
                }

                var input_dialog = RenranoModule.UIDialog.CreateInputDialog(Renrano_.Message(LM.Message.Mes_PleaseInputNewName), Renrano_.Message(LM.String.Str_FileName));
                // ShowDialog returns a nullable bool, so a cancel and a null result both end here.
                if (input_dialog.ShowDialog() != true)
                    return;

                // Only null or empty text is rejected; a name made of spaces is passed on.
                if (string.IsNullOrEmpty(input_dialog.Text))
                    return;

                // The new name goes to AddFileAs with an empty first argument.
                manager.AddFileAs(string.Empty, input_dialog.Text, true);
                return;
            }
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }
    }


    private void CommandBinding_CanProject_SaveAsProject(object sender, CanExecuteRoutedEventArgs e)
    {
        e.CanExecute = true;
    }

    private void CommandBinding_Project_SaveAsProject(object sender, ExecutedRoutedEventArgs e)
    {
        try
        {
            var node = ctlTreeView.SelectedItem as ProjectNodeBase;

            var manager = _find_project_manager(node);
            if (manager is null)
                return;

            // Saves the whole project as a new one, whatever kind of node is selected within it.
            manager.Commands.SaveAsProject.Exucecute();
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }
    }


    private void CommandBinding_CanProject_SaveProject(object sender, CanExecuteRoutedEventArgs e)
    {
        e.CanExecute = true;
    }

    private void CommandBinding_Project_SaveProject(object sender, ExecutedRoutedEventArgs e)
    {
        try
        {
            var node = ctlTreeView.SelectedItem as ProjectNodeBase;

            var manager = _find_project_manager(node);
            if (manager is null)
                return;

            // Saves the whole project of the selected node, whatever the node kind.
            manager.Commands.SaveProject.Exucecute();
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }
    }


    private void CommandBinding_CanProject_Search(object sender, CanExecuteRoutedEventArgs e)
    {
        e.CanExecute = true;
    }

    private void CommandBinding_Project_Search(object sender, ExecutedRoutedEventArgs e)
    {
        try
        {
            var node = ctlTreeView.SelectedItem as ProjectNodeBase;

            var manager = _find_project_manager(node);
            if (manager is null)
                return;

            var data = _find_identifer(node);
            if (data is null)
                return;

            if (data is SchematicFileIdentifier schematicFileIdentifier)
            {
                if (schematicFileIdentifier.Core is null)
                    return;
                ((IDataCore)schematicFileIdentifier.Core).CommandManager.Commands.Search.Exucecute();
                return;
            }

            if (data is PCBFileIdentifier pcbFileIdentifier)
            {
                if (pcbFileIdentifier.Core is null)
                    return;
                ((IPCBDataCore)pcbFileIdentifier.Core).CommandManager.Commands.Search.Exucecute();
                return;
            }

            if (data is PanelFileIdentifier panelFileIdentifier)
            {
                if (panelFileIdentifier.Core is null)
                    return;
                ((IPCBDataCore)panelFileIdentifier.Core).CommandManager.Commands.Search.Exucecute();
                return;
            }

            // Schematic, PCB and panel identifiers are checked first. Of the remaining nodes, a
            // project node searches with false and a directory node with true, and any other node
            // does nothing.
            if (node is AbstractProjectNode)
            {
                manager.Commands.Search.Exucecute(false);
                return;
            }

            if (node is DirectoryNode)
            {
                manager.Commands.Search.Exucecute(true);
                return;
            }
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }
    }


    private void CommandBinding_CanProject_Setting(object sender, CanExecuteRoutedEventArgs e)
    {
        // Viewer-limited roles keep project settings disabled.
        if (ApplicationRole.IsViewerLimit())
            return;

        e.CanExecute = true;
    }

    private void CommandBinding_Project_Setting(object sender, ExecutedRoutedEventArgs e)
    {
        try
        {
            var node = ctlTreeView.SelectedItem as ProjectNodeBase;

            var manager = _find_project_manager(node);
            if (manager is null)
                return;

            var data = _find_identifer(node);
            if (data is null)
                return;

            if (data is SchematicFileIdentifier schematicFileIdentifier)
            {
                if (schematicFileIdentifier.Core is null)
                    return;
                ((IDataCore)schematicFileIdentifier.Core).CommandManager.Commands.Setting.Exucecute();
                return;
            }

            if (data is PCBFileIdentifier pcbFileIdentifier)
            {
                if (pcbFileIdentifier.Core is null)
                    return;
                ((IPCBDataCore)pcbFileIdentifier.Core).CommandManager.Commands.Setting.Exucecute();
                return;
            }

            if (data is PanelFileIdentifier panelFileIdentifier)
            {
                if (panelFileIdentifier.Core is null)
                    return;
                ((IPCBDataCore)panelFileIdentifier.Core).CommandManager.Commands.Setting.Exucecute();
                return;
            }

            // Identifiers that are not schematic, PCB or panel open the project-level settings.
            manager.Commands.ProjectSetting.Exucecute();
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }
    }


    private void CommandBinding_CanProject_ExtractObjects(object sender, CanExecuteRoutedEventArgs e)
    {
        if (ApplicationRole.IsViewerLimit())
            return;
        
        // ExtractObjects stays disabled while ApplicationTask.CanEntry refuses the ExtractObjects
        // task type.
        if (!ApplicationTask.CanEntry(ApplicationTask.TaskTypes.ExtractObjects))
            return;

        e.CanExecute = true;
    }

    private void CommandBinding_Project_ExtractObjects(object sender, ExecutedRoutedEventArgs e)
    {
        try
        {
            var node = ctlTreeView.SelectedItem as ProjectNodeBase;

            var manager = _find_project_manager(node);
            if (manager is null)
                return;

            var data = _find_identifer(node);
            if (data is not null)
            {
                // Passes the identifier's FixPath and whether the selected node is the project
                // node itself. Without an identifier nothing happens.
                manager.Commands.ExtractObjects.Exucecute(data.FixPath, node is AbstractProjectNode);
                return;
            }
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }
    }


    private void CommandBinding_CanUnfoldPCBsInPanel(object sender, CanExecuteRoutedEventArgs e)
    {
        // Disabled for both viewer-limited and community roles.
        if (ApplicationRole.IsViewerLimit()
         || ApplicationRole.IsCommunity())
            return;

        e.CanExecute = true;
    }


    private void CommandBinding_CanProject_OpenDirectory(object sender, CanExecuteRoutedEventArgs e)
    {
        var node = ctlTreeView.SelectedItem as ProjectNodeBase;

        var manager = _find_project_manager(node);
        if (manager is null)
            return;

        // A temporary project has IsTemp true, which leaves OpenDirectory disabled. A saved
        // project enables it.
        e.CanExecute = !manager.IsTemp;
    }
}
