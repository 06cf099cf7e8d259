/*
 * Produces LTspice netlist export options in three ways: by prompting the user (PromptForOption),
 * from a stored path or startup folder (CreateDefaultOption), or for a given folder
 * (CreateOptionInFolder). The non-interactive routes name the file through GetFileName, which
 * appends a fixed suffix to the document name. PromptForOption stores the chosen file in _path, so
 * later calls on the same instance reuse it without asking again. A null return means the user
 * cancelled or the export was refused.
 */
using Renrano;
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
using Renrano.Utility;
using static Renrano.Utility.Dialog.FileDialog;
using Renrano.Utility.Extension;

internal sealed class LTspiceNetListOptionProvider : IExportFileFileNameProvider
{
    private IProjectManager _projectManager;
    private string _path;
    private string _startupPath;

    internal LTspiceNetListOptionProvider(IProjectManager projectManager) {
        _projectManager = projectManager;
    }

    internal LTspiceNetListOptionProvider(IProjectManager projectManager, string path = "") {
        _projectManager = projectManager;
        _path = path;
    }

    internal LTspiceNetListOptionProvider(IProjectManager projectManager, string path, string startupPath) {
        _projectManager = projectManager;
        _path = path;
        _startupPath = startupPath;
    }

    /// <summary>
    /// When warning is false, the validation message, the LTspice dialog and the overwrite question
    /// are all skipped. The save dialog still appears if no path is set yet. A failed SPICE
    /// validation always yields null; with warning set, the user also sees a message first.
    /// </summary>
    internal ExportSchematicsLTspiceNetListOption PromptForOption(bool warning) {
        try {
            if (new Renrano.Data.Spice.SpiceValidate().Validate() == false) {
                if (warning) {
                    RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_Spice_ValidateError), MessageDialog_CaptionType.Warning);
                }
            } else {
                if (warning) {
                    using (ILTspiceDialog dialog = RenranoModule.UIDialog.CreateLTspiceDialog(_projectManager)) {
                        // Cancelling the LTspice dialog ends the prompt with null before any file
                        // is chosen.
                        if (dialog.ShowDialog() == false) {
                            return null;
                        }
                    }
                }

                if (String_.IsEmpty(_path)) {
                    using (SaveFileDialogEx dialog = SaveFileDialogEx.CreateSaveCsvFileDialog()) {
                        string projectName = System.IO.Path.GetFileNameWithoutExtension(_projectManager.ProjectName);
                        // The proposed name is the project file name without its extension,
                        // cleaned for file-system use, plus a fixed suffix.
                        dialog.FileName = Renrano.Utility.IO.Path.SanitizeFileName(projectName) + StringTable.cbx(32886);
                        dialog.Filter = StringTable.cbx(32775);
                        if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) {
                            return null;
                        }
                        // Remembering the choice makes the next call skip this dialog and go
                        // straight to the path check.
                        _path = dialog.FileName;
                    }
                }

                // A path the utility rejects returns null silently, with no message.
                if (!Renrano.Utility.IO.Path.IsEnablePath(_path)) {
                    return null;
                }

                if (warning) {
                    // Overwriting an existing file needs an explicit Yes. Any other answer returns
                    // null.
                    if (File.Exists(_path)) {
                        if (RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.Mes_0051), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) != MessageBoxResult.Yes) {
                            return null;
                        }
                    }
                }
                return new ExportSchematicsLTspiceNetListOption(_path);
            }
        } catch (Exception ex) {
            ExceptionTool.Trap_ShowMessage(ex);
            RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_ExportError), MessageDialog_CaptionType.Warning);
        }
        return null;
    }

    internal ExportSchematicsLTspiceNetListOption CreateDefaultOption() {
        string path = _path;
        if (String_.IsEmpty(path)) {
            // Without a stored path, the file goes into the startup folder under the name from
            // GetFileName.
            path = System.IO.Path.Combine(_startupPath, GetFileName(new ProjectDocumentContext(_projectManager), null));
        }
        
        return new ExportSchematicsLTspiceNetListOption(path);
    }

    /// <summary>
    /// The setting argument is ignored, and the file name comes only from the project's document
    /// name.
    /// </summary>
    public ExportSchematicsLTspiceNetListOption CreateOptionInFolder(string path, IExportSetting setting) {
        return new ExportSchematicsLTspiceNetListOption(System.IO.Path.Combine(path, GetFileName(new ProjectDocumentContext(_projectManager), null)));
    }

    public string GetFileName(IDocumentContext context, IExportSetting setting) {
        return context.GetDocumentName() + StringTable.cbx(32810);
    }
}
