/*
 * Five singleton commands import port-pin, power-pin, parts, project and symbol files into an
 * IRenranoWindow. Each Execute dispatches on the command's argument count. With no arguments it
 * opens a selection dialog; otherwise it passes the converted path (and, where taken, a sheet
 * name) straight to the window's ReadFile command. Dialog imports read every selected entry
 * through the same ReadFile method the direct path uses, so both routes end in w.Commands.ReadFile
 * or CpmReadProjectFile.
 */
using System;
using System.Linq;
using Renrano;
using Renrano.Command.MainFrame;
using Renrano.Interface;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Command.MainFrame.Operation;
using Renrano.Interface.UI;
using Renrano.Utility.Converter;
using Renrano.Utility.Dialog;
using Renrano.Interface.UI.Window;
using static Renrano.Data.IO.Parts.Header;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.CSharp;

using System.Windows.Controls;
using System.IO;

/// <summary>
/// Imports port-pin entries: either through a multi-select parts dialog filtered to
/// EditType.PortPin, or directly from a path plus sheet name.
/// </summary>
internal sealed class PortPinCommand : CommandBase
{
    /// <summary>
    /// Single shared instance, created on the first GetInstance call; the private constructor keeps
    /// other code from making more.
    /// </summary>
    private static PortPinCommand _instance;
    private PortPinCommand()
    {
    }
    public static PortPinCommand GetInstance()
    {
        if (_instance == null)
            _instance = new PortPinCommand();
        return _instance;
    }
    public override MainFrameOprationResult Execute(IRenranoWindow w, CommandAnalyzer commandAnalyzer)
    {
        // The argument count picks the route: 0 opens the dialog, 2 reads a file and sheet
        // directly, and counts above 2 fall out of the switch as Error.
        switch (commandAnalyzer.Parameters.Count)
        {
            case 0:
                return ImportPortPins(w);
            case 1:
                // ConvertArgs signals failure by returning false, which becomes Error before any
                // file is touched.
                if (!ParameterConverter.Instance.ConvertArgs(commandAnalyzer.Parameters, out string arg1))
                    return MainFrameOprationResult.Error;
                return ExecuteWithPath(w, arg1);
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs(commandAnalyzer.Parameters, out string arg1_2, out string arg2))
                    return MainFrameOprationResult.Error;
                return ReadFile(w, arg1_2, arg2);
            default:
                break;
        }
        return MainFrameOprationResult.Error;
    }
    public MainFrameOprationResult ImportPortPins(IRenranoWindow w)
    {
        try
        {
            // The using declaration disposes the dialog when the method leaves by any path,
            // including through the catch block.
            using var openPartsWindow = RenranoModule.UIDialog.CreateOpenPartsDialog(EditType.PortPin, FileAccess.ReadWrite);
            openPartsWindow.SelectionMode = SelectionMode.Extended;
            // ShowDialog returns a nullable bool, so only an explicit true proceeds; false or null
            // skips to the final Error.
            if (openPartsWindow.ShowDialog() == true)
            {
                using var clientNavigator = ProgressNavigator.CreateNavigator();
                // The inner using block disposes the sub navigator before the outer client
                // navigator, keeping progress scopes nested.
                using (var navigator = clientNavigator.CreateSubNavigator(1, openPartsWindow.ObjectHeaders.CountOrZero()))
                {
                    foreach (var file in openPartsWindow.ObjectHeaders.Tap())
                    {
                        // Scoped to the loop body, so each file gets its own progress step that is
                        // disposed before the next file starts.
                        using var a = navigator.IncStepCreateSubNavigator();
                        // The result is discarded: a file that fails to read does not stop the
                        // loop, and OK is still returned once the dialog was confirmed.
                        ReadFile(w, file.Path, file.Name);
                    }
                }
                return MainFrameOprationResult.OK;
            }
        }
        catch (Exception e)
        {
            // Any exception from dialog creation or reading is shown to the user and turned into
            // Error rather than propagated.
            e.Trap_ShowMessage();
        }
        return MainFrameOprationResult.Error;
    }
    public MainFrameOprationResult ExecuteWithPath(IRenranoWindow w, string fileName)
    {
        return MainFrameOprationResult.Error;
    }
    public MainFrameOprationResult ReadFile(IRenranoWindow w, string fileName, string sheetName)
    {
        // The window's ReadFile command reports success as a bool; false maps to Error, true to
        // OK.
        if (!w.Commands.ReadFile.Exucecute(fileName, sheetName))
        {
            return MainFrameOprationResult.Error;
        }
        return MainFrameOprationResult.OK;
    }

    /// <summary>
    /// Display text comes from the resource string table, looked up by its numeric id.
    /// </summary>
    public override string ToString() => ResourceStrings.LookupString(30359);

    /// <summary>
    /// The command is subject to the ViewerLimit role state.
    /// </summary>
    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Same flow as PortPinCommand, with the parts dialog filtered to EditType.PowerPin and a different
/// display string.
/// </summary>
internal sealed class PowerPinCommand : CommandBase
{
    private static PowerPinCommand _instance;
    private PowerPinCommand()
    {
    }
    public static PowerPinCommand GetInstance()
    {
        if (_instance == null)
            _instance = new PowerPinCommand();
        return _instance;
    }
    /// <summary>
    /// Zero arguments go to the dialog, two go to ReadFile as path and sheet name, and any count
    /// outside the switch cases returns Error.
    /// </summary>
    public override MainFrameOprationResult Execute(IRenranoWindow w, CommandAnalyzer commandAnalyzer)
    {
        switch (commandAnalyzer.Parameters.Count)
        {
            case 0:
                return ImportPowerPins(w);
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(commandAnalyzer.Parameters, out string arg1))
                    return MainFrameOprationResult.Error;
                return ExecuteWithPath(w, arg1);
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs(commandAnalyzer.Parameters, out string arg1_2, out string arg2))
                    return MainFrameOprationResult.Error;
                return ReadFile(w, arg1_2, arg2);
            default:
                break;
        }
        return MainFrameOprationResult.Error;
    }
    public MainFrameOprationResult ImportPowerPins(IRenranoWindow w)
    {
        try
        {
            using var openPartsWindow = RenranoModule.UIDialog.CreateOpenPartsDialog(EditType.PowerPin, FileAccess.ReadWrite);
            openPartsWindow.SelectionMode = SelectionMode.Extended;
            // Selection is extended, so several entries can be chosen; each one is read in turn
            // under its own progress step.
            if (openPartsWindow.ShowDialog() == true)
            {
                using var clientNavigator = ProgressNavigator.CreateNavigator();
                using (var navigator = clientNavigator.CreateSubNavigator(1, openPartsWindow.ObjectHeaders.CountOrZero()))
                {
                    foreach (var file in openPartsWindow.ObjectHeaders.Tap())
                    {
                        using var a = navigator.IncStepCreateSubNavigator();
                        // Each header supplies the path and the sheet name; per-file failures are
                        // not collected into the return value.
                        ReadFile(w, file.Path, file.Name);
                    }
                }
                return MainFrameOprationResult.OK;
            }
        }
        catch (Exception e)
        {
            // Exceptions are reported here and end in Error, so the caller never sees them thrown.
            e.Trap_ShowMessage();
        }
        return MainFrameOprationResult.Error;
    }
    public MainFrameOprationResult ExecuteWithPath(IRenranoWindow w, string fileName)
    {
        return MainFrameOprationResult.Error;
    }
    public MainFrameOprationResult ReadFile(IRenranoWindow w, string fileName, string sheetName)
    {
        if (!w.Commands.ReadFile.Exucecute(fileName, sheetName))
        {
            return MainFrameOprationResult.Error;
        }
        return MainFrameOprationResult.OK;
    }

    public override string ToString() => ResourceStrings.LookupString(30343);

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Imports parts files by path only, with no sheet name; unlike the pin commands, it has no
/// two-argument form.
/// </summary>
internal sealed class PartsFileCommand : CommandBase
{
    private static PartsFileCommand _instance;
    private PartsFileCommand()
    {
    }
    public static PartsFileCommand GetInstance()
    {
        if (_instance == null)
            _instance = new PartsFileCommand();
        return _instance;
    }
    public override MainFrameOprationResult Execute(IRenranoWindow w, CommandAnalyzer commandAnalyzer)
    {
        // Only 0 or 1 arguments are handled; 2 or more return Error.
        switch (commandAnalyzer.Parameters.Count)
        {
            case 0:
                return ImportPartsFiles(w);
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(commandAnalyzer.Parameters, out string arg1))
                    return MainFrameOprationResult.Error;
                return ReadFile(w, arg1);
            default:
                break;
        }
        return MainFrameOprationResult.Error;
    }
    public MainFrameOprationResult ImportPartsFiles(IRenranoWindow w)
    {
        // The dialog is filtered by SubTypes.symbols rather than an EditType, and it is disposed
        // at the end of the using block.
        using (var openPartsWindow = RenranoModule.UIDialog.CreateOpenPartsDialog(SubTypes.symbols, FileAccess.ReadWrite))
        {
            openPartsWindow.SelectionMode = SelectionMode.Extended;
            // This method has no try/catch, so exceptions from the dialog or from reading reach
            // the caller unhandled.
            if (openPartsWindow.ShowDialog() == true)
            {
                // No progress navigator wraps this loop, and each ReadFile result is ignored; OK
                // only means the dialog was confirmed.
                foreach (var file in openPartsWindow.ObjectHeaders)
                    ReadFile(w, file.Path);
                return MainFrameOprationResult.OK;
            }
        }

        return MainFrameOprationResult.Error;
    }
    public MainFrameOprationResult ReadFile(IRenranoWindow w, string filePath)
    {
        if (w.Commands.ReadFile.Exucecute(filePath))
        {
            return MainFrameOprationResult.OK;
        }
        return MainFrameOprationResult.Error;
    }

    public override string ToString() => ResourceStrings.LookupString(30326);

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Imports projects, either from the CPM explorer or from files chosen in a file dialog, depending
/// on Project.UseCpmIO.
/// </summary>
internal sealed class ProjectCommand : CommandBase
{
    private static ProjectCommand _instance;
    private ProjectCommand()
    {
    }
    public static ProjectCommand GetInstance()
    {
        if (_instance == null)
            _instance = new ProjectCommand();
        return _instance;
    }
    /// <summary>
    /// Opens a multi-select file dialog and reads every chosen file, returning the outcome of the
    /// last read only.
    /// </summary>
    private MainFrameOprationResult Execute_Qpk(IRenranoWindow w)
    {
        var result = MainFrameOprationResult.Error;
        using (var ofd = FileDialog.CreateOpenQprjFileDialog())
        {
            var dr = ofd.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                // result is overwritten on each pass: with three files where the first two succeed
                // and the third fails, the method returns Error; if no file is chosen, the initial
                // Error stays.
                foreach (var fPath in ofd.FileNames)
                {
                    // When the extension equals the resource string, it is removed before reading,
                    // so "a/b.ext" is passed on as "a/b"; other paths are read unchanged.
                    if (Path.GetExtension(fPath) == ResourceStrings.LookupString(30296))
                    {
                        result = ReadFile(w, Path.ChangeExtension(fPath, null));
                    }
                    else
                    {
                        result = ReadFile(w, fPath);
                    }
                }
            }
        }
        return result;
    }

    public override MainFrameOprationResult Execute(IRenranoWindow w, CommandAnalyzer commandAnalyzer)
    {
        // A single argument is read as given, without the extension stripping that the dialog
        // route applies.
        switch (commandAnalyzer.Parameters.Count)
        {
            case 0:
                return ImportCpmProject(w);
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(commandAnalyzer.Parameters, out string arg1))
                    return MainFrameOprationResult.Error;
                return ReadFile(w, arg1);
            default:
                break;
        }
        return MainFrameOprationResult.Error;
    }
    public MainFrameOprationResult ImportCpmProject(IRenranoWindow w)
    {
        try
        {
            // The static flag chooses between the CPM explorer dialog and the plain file dialog
            // route.
            if (Renrano.Data.IO.Project.UseCpmIO)
            {
                using (var openProjectWindow = RenranoModule.UIDialog.CreateCpmExplorerProjectDialog(false))
                {
                    if (openProjectWindow.ShowDialog() == true)
                    {
                        var selectedEntity = openProjectWindow.SelectedProjectEntity;
                        // A confirmed dialog with nothing selected still ends in Error.
                        if (selectedEntity == null)
                            return MainFrameOprationResult.Error;

                        // A CPM entity is opened by its Id and Name; OK is returned without
                        // checking what CpmReadProjectFile reports.
                        if (selectedEntity is ICpmProjectEntity cpmProjectEntity)
                        {
                            var projectId = cpmProjectEntity.Id;
                            var projectName = cpmProjectEntity.Name;
                            w.Commands.CpmReadProjectFile.Exucecute(projectId, projectName);
                            return MainFrameOprationResult.OK;
                        }

                        //本来QPRJのプロジェクトはあってはならないがやはりClassicQuadeptでは必要となったので。。
                        if (selectedEntity is IQProjProjectEntity)
                            return Execute_Qpk(w);
                    }
                }
            }
            else
                return Execute_Qpk(w);
        }
        catch (Exception e)
        {
            // Exceptions from either branch, including those raised inside Execute_Qpk, are shown
            // here and turned into Error.
            e.Trap_ShowMessage();
        }
        return MainFrameOprationResult.Error;
    }
    public MainFrameOprationResult ReadFile(IRenranoWindow w, string filePath)
    {
        // Returns OK only when the window's ReadFile command reports success.
        if (w.Commands.ReadFile.Exucecute(filePath))
        {
            return MainFrameOprationResult.OK;
        }
        return MainFrameOprationResult.Error;
    }

    public override string ToString() => ResourceStrings.LookupString(30302);

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Imports symbols with the same dialog, progress and ReadFile pattern as PortPinCommand, filtered
/// to EditType.Symbol.
/// </summary>
internal sealed class SymbolCommand : CommandBase
{
    private static SymbolCommand _instance;
    private SymbolCommand()
    {
    }
    public static SymbolCommand GetInstance()
    {
        if (_instance == null)
            _instance = new SymbolCommand();
        return _instance;
    }
    public override MainFrameOprationResult Execute(IRenranoWindow w, CommandAnalyzer commandAnalyzer)
    {
        switch (commandAnalyzer.Parameters.Count)
        {
            case 0:
                return ImportSymbols(w);
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(commandAnalyzer.Parameters, out string arg1))
                    return MainFrameOprationResult.Error;
                return ExecuteWithPath(w, arg1);
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs(commandAnalyzer.Parameters, out string arg1_2, out string arg2))
                    return MainFrameOprationResult.Error;
                return ReadFile(w, arg1_2, arg2);
            default:
                break;
        }
        return MainFrameOprationResult.Error;
    }
    public MainFrameOprationResult ImportSymbols(IRenranoWindow w)
    {
        try
        {
            // Dialog and navigators are released by using declarations even when reading throws
            // into the catch below.
            using var openPartsWindow = RenranoModule.UIDialog.CreateOpenPartsDialog(EditType.Symbol, FileAccess.ReadWrite);
            openPartsWindow.SelectionMode = SelectionMode.Extended;
            if (openPartsWindow.ShowDialog() == true)
            {
                using var clientNavigator = ProgressNavigator.CreateNavigator();
                using (var navigator = clientNavigator.CreateSubNavigator(1, openPartsWindow.ObjectHeaders.CountOrZero()))
                {
                    foreach (var file in openPartsWindow.ObjectHeaders.Tap())
                    {
                        using var a = navigator.IncStepCreateSubNavigator();
                        ReadFile(w, file.Path, file.Name);
                    }
                }
                return MainFrameOprationResult.OK;
            }
        }
        catch (Exception e)
        {
            e.Trap_ShowMessage();
        }
        return MainFrameOprationResult.Error;
    }
    public MainFrameOprationResult ExecuteWithPath(IRenranoWindow w, string fileName)
    {
        return MainFrameOprationResult.Error;
    }
    public MainFrameOprationResult ReadFile(IRenranoWindow w, string fileName, string sheetName)
    {
        // Path and sheet name are handed to the window's ReadFile command unchanged; its false
        // result becomes Error.
        if (!w.Commands.ReadFile.Exucecute(fileName, sheetName))
        {
            return MainFrameOprationResult.Error;
        }
        return MainFrameOprationResult.OK;
    }

    public override string ToString() => ResourceStrings.LookupString(30286);

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;
}
