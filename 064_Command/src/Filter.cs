/*
 * Defines operation commands that all follow the same shape. Execute checks how many parameters
 * the CommandAnalyzer holds, converts them with ParameterConverter where needed, and calls a Run
 * method that does the work directly. ExecuteAtUnitConsideration checks the same counts, but
 * instead of doing the work it forwards the converted values to the matching entry in
 * window.CommandManager.Commands through Exucecute, and returns whether it dispatched. The
 * commands cover BOM exports, pin and reference annotation output through FileBackAnotation,
 * extracting instance objects to master objects, opening a filter dialog, fitting the view, and
 * refreshing the project. Each one also reports an entry type, its enablement from the current
 * detail mode, and a role LimitLevel.
 */
using Renrano.Command.Helper;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Type;

/// <summary>
/// Export command with no parameters that passes the window's parent project to
/// OnlineBom.ExportMouserBom.
/// </summary>
internal sealed class ExportMouserBomCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only a parameter count of zero reaches the export. Any other count returns Failure
        // before anything runs.
        switch (anal.Parameters.Count)
        {
            case 0:
                return RunExportMouserBom(window, mgr);
            default:
                return OperationResult.Failure;
        }
    }
    /// <summary>
    /// Does not export here. With zero parameters it hands the request to the window's
    /// ExportMouserBom command entry and returns true. Any other count returns false without
    /// dispatching.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.ExportMouserBom.Exucecute();
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// 実行処理を行います。
    /// </summary>
    public OperationResult RunExportMouserBom(IDataCore window, DetailCommandModeManager mgr)
    {
        // The export is given the whole parent project, not the active document.
        OnlineBom.ExportMouserBom(window.ParentProject);
        return OperationResult.Failure;

    }
    /// <summary>
    /// The switch has only a default branch, so every parameter count maps to CommandEntryType.All.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.All;
        }
    }
    public override string ToString()
    {
        return StringTable.gby(42387);
    }
    /// <summary>
    /// 有効かのチェック
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enablement depends only on the current detail mode's DetailCmdExecuteType. The EqualsAny
        // result is negated, so a match disables the command.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(
                                                                );
    }
    /// <summary>
    /// ViewerLimit is this command's role limit. FilterCommand and the two fit commands return None
    /// instead.
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }
}

/// <summary>
/// Writes a pin annotation file. It needs exactly two parameters, a file name and a bool flag for
/// the output information file.
/// </summary>
internal sealed class ExportPinAnotationFileCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // Both out values must convert, a string and then a bool. If either fails, the
                // command returns Failure and no file is written.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                                                             out string fileName,
                                                             out bool useOutputInformationFile))
                {
                    return OperationResult.Failure;
                }
                return RunExportPinAnotation(window, fileName, useOutputInformationFile, mgr);
            default:
                return OperationResult.Failure;
        }
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // Uses the same conversion as Execute. On success the two values go unchanged to
                // the window's ExportPinAnotationFile command entry instead of being written here.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                                                             out string fileName,
                                                             out bool useOutputInformationFile))
                {
                    return false;
                }
                window.CommandManager.Commands.ExportPinAnotationFile.Exucecute(fileName, useOutputInformationFile);
                return true;
            default:
                return false;
        }
    }
    public OperationResult RunExportPinAnotation(IDataCore window, string fileName, bool useOutputInformationFile, DetailCommandModeManager mgr)
    {
        // A new FileBackAnotation is built from the window on every call. OutputPinAnotationFile
        // receives the name and flag as given, and Success is returned once that call returns.
        var bacnotation = new FileBackAnotation(window);
        bacnotation.OutputPinAnotationFile(fileName, useOutputInformationFile);

        return OperationResult.Success;
    }
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.All;
        }
    }

    public override string ToString()
    {
        return StringTable.gby(42467);
    }
    /// <summary>
    /// 有効かのチェック
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(
                                                                );
    }
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }
}

/// <summary>
/// Writes a reference annotation file. It needs exactly one parameter, which must convert to a
/// string file name.
/// </summary>
internal sealed class ExportReferenceAnotationFileCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                // If the single parameter does not convert to a string, the command returns
                // Failure and nothing is written.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                                                             out string fileName))
                {
                    return OperationResult.Failure;
                }
                return RunExportReferenceAnotation(window, fileName, mgr);
            default:
                return OperationResult.Failure;
        }
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                // Same conversion as Execute. A converted name is forwarded to the window's
                // ExportReferenceAnotationFile command entry.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                                                             out string fileName))
                {
                    return false;
                }
                window.CommandManager.Commands.ExportReferenceAnotationFile.Exucecute(fileName);
                return true;
            default:
                return false;
        }
    }
    public OperationResult RunExportReferenceAnotation(IDataCore window, string fileName, DetailCommandModeManager mgr)
    {
        // Builds a fresh FileBackAnotation from the window and calls OutputReferenceAnotationFile
        // with the file name, then returns Success once that call returns.
        var bacnotation = new FileBackAnotation(window);
        bacnotation.OutputReferenceAnotationFile(fileName);

        return OperationResult.Success;
    }
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.All;
        }
    }

    public override string ToString()
    {
        return StringTable.gby(42488);
    }
    /// <summary>
    /// 有効かのチェック
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(
                                                               );
    }
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }
}

/// <summary>
/// Same shape as ExportMouserBomCommand, but it calls OnlineBom.ExportRSBom and dispatches to the
/// ExportRSBom command entry.
/// </summary>
internal sealed class ExportRsBomCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return RunExportRsBom(window, mgr);
            default:
                return OperationResult.Failure;
        }
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // The entry name uses the casing ExportRSBom, while the class is named
                // ExportRsBomCommand.
                window.CommandManager.Commands.ExportRSBom.Exucecute();
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// 実行処理を行います。
    /// </summary>
    public OperationResult RunExportRsBom(IDataCore window, DetailCommandModeManager mgr)
    {
        // As in the Mouser export, the parent project is passed to the export as a whole.
        OnlineBom.ExportRSBom(window.ParentProject);
        return OperationResult.Failure;

    }
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.All;
        }
    }
    public override string ToString()
    {
        return StringTable.gby(42463);
    }
    /// <summary>
    /// 有効かのチェック
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(
                                                                );
    }
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }
}

internal sealed class ExtractObjectsToMasterCommand : OperationCommand
{
    /// <summary>
    /// Only the zero-parameter form runs the extraction. Any other count returns Failure.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {            switch (anal.Parameters.Count)            {                case 0:                    return RunExtractObjectsToMaster(window, mgr);                default:                    return OperationResult.Failure;            }        }
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // The forwarded entry is ExtractSelectedInstanceObjectsToMasterObjects. This
                // differs from the Run method, which calls
                // ExtractAllInstanceObjectsToMasterObjects on the project.
                window.CommandManager.Commands.ExtractSelectedInstanceObjectsToMasterObjects.Exucecute();
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// 実行処理を行います。
    /// </summary>
    public OperationResult RunExtractObjectsToMaster(IDataCore window, DetailCommandModeManager mgr)
    {
        // The settings dialog is disposed however the method exits. Its view model is set up from
        // the window before the dialog is shown. A ShowDialog result other than true, including
        // null, returns Failure before anything is extracted.
        using var obj = RenranoModule.UIDialog.CreateExtractObjectsSettingDialog();
        obj.ViewModel.Setup(window);
        if (obj.ShowDialog() != true) return OperationResult.Failure;

        // This project check runs after the dialog closes. With no parent project, the user still
        // sees the dialog and the command then fails.
        if (window.ParentProject is null) return OperationResult.Failure;

        // The output type chosen in the dialog decides the path. File saves to a path the user
        // picks. Every other type extracts to a temporary file and imports it back into the
        // window.
        switch (obj.ViewModel.GetOutputType())
        {
            case Renrano.Interface.UI.Dialog.Type.ExtractObjectsSettingOutputType.File:
                using (var dlg = Renrano.Utility.Dialog.FileDialog.CreateSaveQcomFileDialog())
                {
                    // The suggested name is formatted from a string-table pattern with three
                    // values: the project file name without its extension, the document name, and
                    // a second string-table entry. For example, a ProjectName ending in Board.prj
                    // contributes Board.
                    dlg.FileName = String_.F(StringTable.gby(42019), System.IO.Path.GetFileNameWithoutExtension(window.ProjectName), window.DocumentName, StringTable.gby(42039));
                    // Only an OK result from the save dialog goes on to extract. Cancelling, or an
                    // extraction that does not return true, ends at the Failure below after the
                    // save dialog is disposed.
                    if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        var optionName = obj.ViewModel.GetOptionName();
                        // The option name read from the settings dialog and the chosen path are
                        // passed to the project, which does the extraction.
                        if (window.ParentProject.ExtractAllInstanceObjectsToMasterObjects(optionName, dlg.FileName) is true)
                            return OperationResult.Success;
                    }
                }
                return OperationResult.Failure;
            default:
                // The temporary file's path serves both as the extraction target and as the import
                // source. The using block keeps the file alive until the import call has returned.
                using (var tmpFile = new TemporaryFile(false))
                {
                    var optionName = obj.ViewModel.GetOptionName();
                    // If the extraction reports false, the method returns Failure and no IO object
                    // or import is attempted.
                    if (window.ParentProject.ExtractAllInstanceObjectsToMasterObjects(optionName, tmpFile.Path) is false) return OperationResult.Failure;
                    // A null result from CreatePartsIO ends with Failure before the import runs.
                    var io = Renrano.Data.IO.Parts.CreatePartsIO(tmpFile.Path, false, true);

                    if (io is null) return OperationResult.Failure;

                    // The cast yields null when io is not IDisposable. A using statement accepts
                    // null, so a non-disposable io is simply not disposed, while a disposable one
                    // is released after the import.
                    using (io as System.IDisposable)
                        window.ParentProject.ParentWindow.Commands.ImportObjectsFile.Exucecute(tmpFile.Path);
                }
                // Reaching here means the extraction succeeded and an IO object was created, so
                // the method falls through to Success.
                break;
        }

        return OperationResult.Success;
    }
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.All;
        }
    }
    public override string ToString()
    {
        return StringTable.gby(42035);
    }
    /// <summary>
    /// 有効かのチェック
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(
                                                                );
    }
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }
}

/// <summary>
/// Opens the filter dialog on the window's parent window. Only the zero-parameter form is accepted.
/// </summary>
internal sealed class FilterCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return OpenFilterDialog(window, mgr);
            default:
                return OperationResult.Failure;
        }
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // Forwards to the window's Filter command entry. It returns true only for the
                // zero-parameter form.
                window.CommandManager.Commands.Filter.Exucecute();
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// 実行処理を行います。
    /// </summary>
    public OperationResult OpenFilterDialog(IDataCore window, DetailCommandModeManager mgr)
    {
        // The dialog is opened through RenranoModule.UIDialog with the parent window, not the
        // document window itself.
        RenranoModule.UIDialog.FilterDialog_DoOpen(window.ParentWindow);
        return OperationResult.Failure;
    }
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.All;
        }
    }

    public override string ToString()
    {
        return StringTable.gby(42081);
    }
    /// <summary>
    /// 有効かのチェック
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(
                                                                );
    }
    /// <summary>
    /// LimitStateType.None is returned here, unlike the export, extract and refresh commands, which
    /// return ViewerLimit.
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return Renrano.Utility.Const.ApplicationRole.LimitStateType.None;
        }
    }
}

/// <summary>
/// Fits the view by calling FitViewCommand with a second argument of 1, then refreshes the view. It
/// accepts either no parameters or a single bool fixAngle.
/// </summary>
internal sealed class FitPartsAllCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return RunFitPartsAll(window, mgr);
            // The single parameter must convert to bool. Otherwise the command returns Failure and
            // the view is left as it was.
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool fixAngle))
                {
                    return OperationResult.Failure;
                }
                return RunFitPartsAll(window, fixAngle, mgr);
            default:
                return OperationResult.Failure;
        }
    }
    
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.FitPartsAll.Exucecute();
                return true;
            // The one-parameter form forwards the converted fixAngle to the FitPartsAll entry. The
            // zero-parameter form calls that entry with no arguments.
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool fixAngle))
                {
                    return false;
                }
                window.CommandManager.Commands.FitPartsAll.Exucecute(fixAngle);
                return true;
 
            default:
                return false;
        }
    }
    
    public OperationResult RunFitPartsAll(IDataCore window, DetailCommandModeManager mgr)
    {
        // The fit runs first and the refresh second, so the refresh follows the new fit. Continue
        // is returned without looking at what either command reports.
        var result = OperationResult.Continue;
        FitViewCommand.GetInstance().Execute(window, 1);
        ViewRefreshCommand.GetInstance().Execute(window);

        return result;
    }

    public OperationResult RunFitPartsAll(IDataCore window, bool fixAngle, DetailCommandModeManager mgr)
    {
        // The CommandResult from FitViewCommand is stored in a local, but the method returns
        // Continue whatever it holds.
        Renrano.Type.Command.CommandResult result = FitViewCommand.GetInstance().Execute(window, 1, fixAngle);

        ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.Continue;
    }

    /// <summary>
    /// Every branch returns All, so the parameter count has no effect on the entry type.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.All;
            case 1:
                return CommandEntryType.All;
            default:
                return CommandEntryType.All;
        }
    }
    
    public override string ToString()
    {
        return StringTable.gby(42094);
    }
    /// <summary>
    /// 有効かのチェック
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(
                                                                );
    }
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.None; }
    }
}

/// <summary>
/// Same as FitPartsAllCommand, except that FitViewCommand gets 0 instead of 1 as its second
/// argument and dispatch goes to the FitParts entry.
/// </summary>
internal sealed class FitPartsCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return RunFitParts(window, mgr);
            case 1:
                // A single parameter that does not convert to bool returns Failure before any fit.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool fixAngle))
                {
                    return OperationResult.Failure;
                }
                return RunFitParts(window, fixAngle, mgr);
            default:
                return OperationResult.Failure;
        }
    }
    
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.FitParts.Exucecute();
                return true;
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool fixAngle))
                {
                    return false;
                }
                window.CommandManager.Commands.FitParts.Exucecute(fixAngle);
                return true;
 
            default:
                return false;
        }
    }
    
    public OperationResult RunFitParts(IDataCore window, DetailCommandModeManager mgr)
    {
        var result = OperationResult.Continue;
        // Passes 0 where FitPartsAllCommand passes 1. The refresh then follows the fit, and
        // Continue is returned.
        FitViewCommand.GetInstance().Execute(window, 0);
        ViewRefreshCommand.GetInstance().Execute(window);

        return result;
    }

    public OperationResult RunFitParts(IDataCore window, bool fixAngle, DetailCommandModeManager mgr)
    {
        // The fixAngle overload also ignores the stored CommandResult and always returns Continue
        // after refreshing.
        Renrano.Type.Command.CommandResult result = FitViewCommand.GetInstance().Execute(window, 0, fixAngle);

        ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.Continue;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.All;
            case 1:
                return CommandEntryType.All;
            default:
                return CommandEntryType.All;
        }
    }
    
    public override string ToString()
    {
        return StringTable.gby(42098);
    }
    /// <summary>
    /// 有効かのチェック
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(
                                                                );
    }
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.None; }
    }
}

/// <summary>
/// Refreshes the project, gated on two checks: UseCcm2IO must be on, and the active document must
/// be a schematic or device block. It then runs the project's FRC command, activates a palette,
/// refreshes every sheet and flags the project's error dictionary identifier.
/// </summary>
internal sealed class RefreshProjectCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return RunRefreshProject(window, mgr);
            default:
                return OperationResult.Failure;
        }
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // Dispatch goes to the FRC entry in the window's command manager. Execute instead
                // calls FRC on the parent project's commands and then performs the extra refresh
                // steps.
                window.CommandManager.Commands.FRC.Exucecute();
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// 実行処理を行います。
    /// </summary>
    public OperationResult RunRefreshProject(IDataCore window, DetailCommandModeManager mgr)
    {
        // Both gates return Failure before any side effect. When UseCcm2IO is false, nothing is
        // refreshed or activated.
        if (Renrano.Data.IO.Parts.UseCcm2IO is false) return OperationResult.Failure;

        // Only documents of type EditType.Schematic or EditType.DeviceBlock pass. Any other active
        // document type fails here.
        if (!window.ActiveDocument.DocumentType.EqualsAny(Renrano.Type.EditType.Schematic, Renrano.Type.EditType.DeviceBlock))
            return OperationResult.Failure;
        // The project-level FRC command runs before the palette is activated and before the sheets
        // are refreshed.
        window.ParentProject.Commands.FRC.Exucecute();
        window.ParentWindow.ActivatePalette(StringTable.gby(42053), true);

        // Refreshes every sheet in the parent project, not only the active one. Afterwards the
        // project is cast directly to IProjectManagerData to set the dirty flag, and that cast
        // throws if ParentProject does not implement the interface.
        foreach (var sheet in window.ParentProject.Sheets)
            sheet.CommandManager.Commands.Refresh.Exucecute();

        ((IProjectManagerData)window.ParentProject).Project.SetIsDirtyErrorDictionaryIdentifier(true);

        return OperationResult.Success;

    }
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.All;
        }
    }
    public override string ToString()
    {
        return StringTable.gby(42067);
    }

    /// <summary>
    /// 有効かのチェック
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(
                                                                );
    }
    /// <summary>
    /// ViewerLimit matches the export and extract commands in this file.
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
