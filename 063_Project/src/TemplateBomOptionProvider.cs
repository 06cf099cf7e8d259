/*
 * Produces template BOM export options. It can show the BOM dialog seeded with the project's
 * stored BOM setting, or read defaults from that dialog without showing it, or name a file inside
 * a given folder. CreateBomOptionForSetting always builds its result on the UI thread and hands it
 * back to a caller on any thread. File names come from GetFileName: the document name plus a fixed
 * suffix.
 */
using System;
using System.IO;
using System.Windows;

using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility.Dialog;
using static Renrano.Utility.Dialog.FileDialog;
using Renrano.Utility.Extension;

internal sealed class TemplateBomOptionProvider : IExportFileFileNameProvider
{
    private IProjectManager _projectManager;
    private string _path;

    internal TemplateBomOptionProvider(IProjectManager projectManager) {
        _projectManager = projectManager;
    }

    internal TemplateBomOptionProvider(IProjectManager projectManager, string path) {
        _projectManager = projectManager;
        _path = path;
    }

    internal ExportSchematicsTemplateBomListOption PromptForBomOption() {
        try {
            using (IExportCSiFormatBomDialog dialog = RenranoModule.UIDialog.CreateExportCSiFormatBomDialog(_projectManager, _projectManager.Project.ProjectEnvironment.CSiFormatBomSetting)) {
                // A confirmed dialog flags the project environment as changed. The dialog result
                // is then checked again for cancellation.
                if (dialog.ShowDialog() == true) {
                    _projectManager.Project.SetIsDirtyProjectEnvironmentIdentifier(true);
                }

                if(dialog.DialogResult == false) {
                    return null;
                }

                // Overwriting an existing export file needs an explicit Yes. Otherwise the method
                // returns null.
                if (File.Exists(dialog.ExportPath)) {
                    if (RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_0051), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) != MessageBoxResult.Yes) {
                        return null;
                    }
                }

                return new ExportSchematicsTemplateBomListOption(dialog.ExportPath, dialog.IsCountNoMountParts, dialog.IsExportNoMountLibrary, dialog.IsGroupingSameAttribute, dialog.SettingPath);
            }
        } catch(UnauthorizedAccessException e) {
            MessageDialog.Show(e.Message, MessageDialog.CaptionType.Warning, MessageBoxButton.OK);
        } catch(DirectoryNotFoundException e) {
            MessageDialog.Show(e.Message, MessageDialog.CaptionType.Warning, MessageBoxButton.OK);
        } catch (Exception e) {
            MessageDialog.Show(e.Message, MessageDialog.CaptionType.Warning, MessageBoxButton.OK);
        }
        return null;
    }

    internal ExportSchematicsTemplateBomListOption CreateDefaultBomOption(string settingpath = null) {
        // The dialog is created but never shown. Only its current values are read, as defaults for
        // the export flags and the setting file.
        using (IExportCSiFormatBomDialog dialog = RenranoModule.UIDialog.CreateExportCSiFormatBomDialog(_projectManager, _projectManager.Project.ProjectEnvironment.CSiFormatBomSetting)) {
            // Only the file name part of the dialog's export path is kept and placed inside _path.
            // A non-null settingpath replaces the dialog's setting file.
            return new ExportSchematicsTemplateBomListOption(System.IO.Path.Combine(_path, Path.GetFileName(dialog.ExportPath)), dialog.IsCountNoMountParts, dialog.IsExportNoMountLibrary, dialog.IsGroupingSameAttribute, settingpath ?? dialog.SettingPath);
        }
    }

    public ExportSchematicsTemplateBomListOption CreateBomOptionForSetting(string path, IExportSetting setting) {
        ExportSchematicsTemplateBomListOption result = null;
        // Off the UI thread, the method calls itself through Dispatcher.Invoke. Invoke runs
        // synchronously, so result is set by the time it is returned.
        if (!System.Windows.Application.Current.Dispatcher.CheckAccess()) {
            System.Windows.Application.Current.Dispatcher.Invoke(new System.Func<ExportSchematicsTemplateBomListOption>(() => {
                result = CreateBomOptionForSetting(path, setting);
                return result;
            }));
            return result;
        }
        return new ExportSchematicsTemplateBomListOption(System.IO.Path.Combine(path, GetFileName(new ProjectDocumentContext(_projectManager), setting)), setting);
    }

    public string GetFileName(IDocumentContext context, IExportSetting setting) {
        // The setting argument is ignored, and every call for the same document gives the same
        // name.
        return context.GetDocumentName() + StringTable.cbx(32823);
    }
}
