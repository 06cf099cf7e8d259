/*
 * Defines project commands as singletons derived from ProjectCommandBase, each created on the
 * first GetInstance call. Each Execute8 picks a public worker method by the number of
 * CommandAnalyzer parameters, converts them with ParameterConverter, and returns Error for an
 * unhandled count or a failed conversion. The largest command applies the configured conditional
 * attribute update rules to each distinct symbol. It writes changed values through the owning data
 * core's command manager, refreshes the data cores it touched, and can list the changes in a
 * dialog. The other commands open the variation settings dialog, add a file, add a folder with a
 * given or generated unique name, and create a PCB.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Command;
using Renrano.Type;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Command.Project.Operation;
using Renrano.Utility.Extension;
using Renrano.Data.Interface;
using Renrano.Utility.Converter;
using Renrano.Utility.Collection;
using Renrano.Utility.IO;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Const;
using FileDialog = Renrano.Utility.Dialog.FileDialog;

sealed class ConditionalAttributeCommand : ProjectCommandBase
{
    /// <summary>
    /// Set on the first GetInstance call; the constructor is private, so GetInstance is the only
    /// way to get an instance.
    /// </summary>
    private static ConditionalAttributeCommand _instance = null;
    private ConditionalAttributeCommand() : base()
    {

    }
    public static ConditionalAttributeCommand GetInstance()
    {
        if (_instance == null)
        {
            _instance = new ConditionalAttributeCommand();
        }
        return _instance;
    }
    #region SubMethod Library反映

    /// <summary>
    /// Resource key for the third column header in the dialog that lists attribute changes.
    /// </summary>
    const string UpdateCheckListReference = "UpdateCheckList";
    /// <summary>
    /// Collects the distinct data cores, in the order found, from Type1 of each placed symbol of
    /// this library instance across all sheets, and returns the first one. Returns null when the
    /// manager is null or the library is placed nowhere. The library must not be null, because its
    /// InstanceID is read without a check.
    /// </summary>
    private IDataCore GetCurrentDataCore(IProjectManager projectManager, Library library)
    {
        var dataCores = new List<IDataCore>();
        if (projectManager == null) return null;
        foreach (var sheet in projectManager.GetSymbolsFromAllSheets(library.InstanceID))
        {
            var core = (IDataCore)sheet.Type1;
            if (!dataCores.Contains(core))
                dataCores.Add(core);
        }
        return dataCores.FirstOrDefault();
    }

    /// <summary>
    /// Returns Type1 of the placed symbol info when it is an IDataCore. Returns null when the
    /// manager is null, no info is found, or Type1 has another type.
    /// </summary>
    private IDataCore GetCurrentDataCore(IProjectManager projectManager, Symbol symbol)
    {
        IProjectManager currentMgm = projectManager;
        var symbolPair = currentMgm?.GetPlacedSymbolInfo(symbol);
        var info = symbolPair?.Type1;
        return info as IDataCore;
    }
    
    /// <summary>
    /// A key qualifies only when it does not resolve to a defined attribute. For Ccm2 symbols it
    /// must also pass Parts.IsEditableAttribute.
    /// </summary>
    private bool IsTargetAttribute(string key, bool isCcm2)
    {
        var def = key.ToDefinitionedAttribute();
        if (def != null)
        { return false; }
        if (isCcm2)
        {
            if (!Parts.IsEditableAttribute(key))
            { return false; }
        }
        return true;
    }
    #endregion

    /// <summary>
    /// No parameters runs the project's own update command. One parameter must convert to a bool
    /// and selects whether the result dialog is suppressed.
    /// </summary>
    public override ProjectOperationResult Execute8(IProjectManager pm, CommandAnalyzer ca)
    {
        switch (ca.Parameters.Count)
        {
            case 0:
                return UpdateConditionalAttributes(pm);
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(ca.Parameters, out bool isSheet))
                { return ProjectOperationResult.Error; }
                return ApplyConditionalAttributeRules(pm, isSheet);
            default:
                return ProjectOperationResult.Error;
        }
    }
    public ProjectOperationResult UpdateConditionalAttributes(IProjectManager x)
    {
        // Passes false to the project-level UpdateConditionalAttribute command and reports OK
        // whatever that call does.
        x.Commands.UpdateConditionalAttribute.Exucecute(false);
        return ProjectOperationResult.OK;
    }
    public ProjectOperationResult ApplyConditionalAttributeRules(IProjectManager x, bool isSheet)
    {
        // Each entry holds the reference, attribute name, old value and new value of one write,
        // and is read only to fill the result dialog.
        var updateCheckList = new List<Pair<string, string, string, string>>();

        var environment = x.ProjectEnvironment.ConditionalAttributeUpdateSetting;
        // With no rules configured, the user is told so and the command fails before any symbol is
        // read.
        if (environment.Rules.Count == 0)
        {
            RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_UpdateRuleNotSet), MessageDialog_CaptionType.Information);
            return ProjectOperationResult.Error;
        }

        // A core is added once per write, so a core touched by three writes is refreshed three
        // times at the end.
        var dataCoresLibOperated = new List<IDataCore>();

        // Symbols are grouped by "Reference.LibraryInstanceID", falling back to InstanceID, and
        // only the first of each group is kept. For example, two symbols R1 on library instance L5
        // both give the key "R1.L5" and are processed once. The result is then ordered by
        // reference with ReferenceComparer.
        var symbols = x.GetNetLibraryCalculator(false)
                                .GetAllSymbols()
                                .GroupBy(e => string.Join(".", e.Reference, e.LibraryInstanceID ?? e.InstanceID))
                                .Select(e => e.FirstOrDefault())
                                .OrderBy(e => e.Reference, ReferenceComparer.Instance)
                                .Where(e => e != null)
                                .ToArray();

        // All writes and the refreshes run inside this disposable section, which ends only after
        // the loop and the refreshes finish.
        using (x.CreateSection_MultiEntryCommand())
        {
            using (var navigator = ProgressNavigator.CreateNavigator())
            using (var subNavigator = navigator.CreateSubNavigator(1d, symbols.Length))
            {
                foreach (var symbol in symbols)
                {
                    using (subNavigator.IncStepCreateSubNavigator())
                    {
                        // For each configured target attribute, the update rules are tried in
                        // order, and at most one of them writes a value.
                        foreach (var attribute in environment.Rules)
                        {
                            var recordingAttributeName = attribute.TargetAttribute;
                            foreach (var rule in attribute.UpdateRules)
                            {
                                // A rule with UseCondition is skipped unless the symbol matches
                                // it; a rule without UseCondition applies to every symbol.
                                if (rule.UseCondition && !rule.IsMatch(symbol))
                                    continue;
                                // A non-target attribute ends the rule loop for this attribute, so
                                // no later rule is tried.
                                if (!IsTargetAttribute(recordingAttributeName,symbol.IsCcm2))
                                    break;
                                // The old value is the attribute's DisplayValue, or an empty
                                // string when the attribute is missing or is not an
                                // IExportAttribute.
                                var oldValue = (((ILibraryAttributeReader)symbol).GetAttribute(recordingAttributeName) as IExportAttribute)?.DisplayValue ?? string.Empty;
                                string newValue;
                                // When the symbol has a parent library, the value is written on
                                // the library attribute by library InstanceID; otherwise it is
                                // written on the symbol itself by symbol ID.
                                if (symbol.ParentLibrary != null)
                                {
                                    var dataCore = GetCurrentDataCore(x, symbol.ParentLibrary);
                                    // With no data core found, the next rule is tried, unlike the
                                    // unchanged-value case, which stops the loop.
                                    if (dataCore == null)
                                        continue;
                                    newValue = rule.ValueRule.GetNewValue(symbol);
                                    // An unchanged value stops rule processing for this attribute
                                    // without writing or recording anything.
                                    if (newValue == oldValue)
                                        break;
                                    dataCore.CommandManager.Commands.SetLibraryHasAttribute.Exucecute(symbol.ParentLibrary.InstanceID, recordingAttributeName, newValue);
                                    dataCoresLibOperated.Add(dataCore);
                                }
                                else
                                {
                                    var dataCore = GetCurrentDataCore(x, symbol);
                                    if (dataCore == null)
                                        continue;
                                    newValue = rule.ValueRule.GetNewValue(symbol);
                                    if (newValue == oldValue)
                                        break;
                                    dataCore.CommandManager.Commands.SetSymbolHasAttribute.Exucecute(symbol.ID, recordingAttributeName, newValue);
                                    dataCoresLibOperated.Add(dataCore);
                                }
                                // An entry is recorded only after a value has been written.
                                updateCheckList.Add(new Pair<string, string, string, string>()
                                {
                                    Type1 = symbol.Reference,
                                    Type2 = recordingAttributeName,
                                    Type3 = oldValue,
                                    Type4 = newValue,
                                });
                                // The first rule that writes a value wins for this attribute.
                                break;
                            }
                        }
                    }
                }
                // Refreshes run after all symbols are written, still inside the multi-entry
                // section.
                foreach (var core in dataCoresLibOperated)
                {
                    core.CommandManager.Commands.Refresh.Exucecute();
                }
            }
        }

        // The result is shown only when isSheet is false, and it runs on the application's UI
        // dispatcher.
        if (!isSheet)
        {
            System.Windows.Application.Current.Dispatcher.Invoke(() =>
            {
                Cursor cursor = null;
                Mouse.OverrideCursor = cursor;
                if (updateCheckList.Count == 0)
                {
                    Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.NoAttributeUpdated), MessageDialog_CaptionType.Information);
                }
                else
                {
                    var dialog = Renrano.Interface.RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.OK, MessageCaptionType.Information);
                    try
                    {
                        dialog.TopMessage = Renrano_.Message(LM.Message.Mes_UpdateConditionAttribute_Success);
                        dialog.ResetColumns();
                        dialog.AddColumn(Renrano_.Message(LM.String.Str_Reference), 100d);
                        dialog.AddColumn(Renrano_.Message(LM.String.Str_Attribute), 155d);
                        dialog.AddColumn(LM.GetResource(UpdateCheckListReference), 260d);

                        foreach (var updateCheck in updateCheckList)
                        {
                            var reference = updateCheck.Type1;
                            var attribute = updateCheck.Type2;
                            // Empty old or new values are shown as a placeholder text, so the diff
                            // column never shows a blank side.
                            var currentValue =
                                updateCheck.Type3.IsPresent() ? updateCheck.Type3 : Renrano_.Message(LM.String.Str_EmptyAttributeValue);
                            var newValue =
                                updateCheck.Type4.IsPresent() ? updateCheck.Type4 : Renrano_.Message(LM.String.Str_EmptyAttributeValue);
                            // Builds one old-to-new text from the Str_Diff_LeftToRight resource
                            // for the third column.
                            var Value = Renrano_.Message(LM.String.Str_Diff_LeftToRight, currentValue, newValue);

                            dialog.AddMessage(MessageCaptionType.None, reference, attribute, Value);
                        }

                        dialog.ShowDialog();
                    }
                    finally
                    {
                        // Disposes the dialog even when building or showing it throws.
                        dialog?.Dispose();
                    }
                }
                Mouse.OverrideCursor = Cursors.Wait;
            });
        }

        return ProjectOperationResult.OK;
    }

    public override string ToString() => LM.GetReference(1580);
    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;

}

sealed class VariationSettingCommand : ProjectCommandBase
{
    private static VariationSettingCommand _instance = null;
    private VariationSettingCommand() : base()
    {

    }
    public static VariationSettingCommand GetInstance()
    {
        if (_instance == null)
        {
            _instance = new VariationSettingCommand();
        }
        return _instance;
    }

    /// <summary>
    /// Only the parameterless form is accepted; any parameter returns Error.
    /// </summary>
    public override ProjectOperationResult Execute8(IProjectManager pm, CommandAnalyzer ca)
    {
        if (ca.Parameters.Count == 0)
        {
            return OpenVariationSettings(pm);
        }
        else
        {
            return ProjectOperationResult.Error;
        }
    }
    public ProjectOperationResult OpenVariationSettings(IProjectManager x)
    {
        RenranoModule.UIDialog.VariationSettingDialog_DoOpen(x);
        return ProjectOperationResult.OK;
    }

    public override string ToString() => LM.GetReference(1587);
    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;

}

sealed class AddFileCommand : ProjectCommandBase
{
    private static AddFileCommand _instance = null;
    private AddFileCommand() : base()
    {

    }
    public static AddFileCommand GetInstance()
    {
        if (_instance == null)
        {
            _instance = new AddFileCommand();
        }
        return _instance;
    }
    /// <summary>
    /// Zero parameters opens a file dialog. One parameter gives a folder name for the dialog route.
    /// Two give a folder and a file path. Three add a name to register the file under.
    /// </summary>
    public override ProjectOperationResult Execute8(IProjectManager pm, CommandAnalyzer ca)
    {
        switch (ca.Parameters.Count)
        {
            case 0:
                return AddFileWithDialog(pm);
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(ca.Parameters, out string folderName))
                { return ProjectOperationResult.Error; }
                return AddFileFromDialog(pm, folderName);
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs(ca.Parameters, out string fileFolder, out string filePath))
                { return ProjectOperationResult.Error; }
                return AddFileToProject(pm, fileFolder, filePath);
            case 3:
                if (!ParameterConverter.Instance.ConvertArgs(ca.Parameters, out string targetFolder, out string targetPath, out string addName))
                { return ProjectOperationResult.Error; }
                return AddFileWithName(pm, targetFolder, targetPath, addName);
            default:
                return ProjectOperationResult.Error;
        }
    }
    public ProjectOperationResult AddFileFromDialog(IProjectManager projectManager, string name)
    {
        // The dialog requires an existing file. Cancelling it, or choosing a path that fails
        // Path.IsEnablePath, returns Error without a message.
        using (FileDialog.OpenFileDialogEx dialog = FileDialog.CreateOpenAllFileDialog())
        {
            dialog.CheckFileExists = true;
            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return ProjectOperationResult.Error;
            }
            if (!Path.IsEnablePath(dialog.FileName))
            {
                return ProjectOperationResult.Error;
            }
            return AddFileToProject(projectManager, name, dialog.FileName);
        }
    }
    /// <summary>
    /// Registers the file under the file-name part of the path, so "docs\a.txt" becomes "a.txt".
    /// Success means AddFileAs returned a non-empty string, after which the project window is
    /// refreshed. An empty path, an empty file name or an empty AddFileAs result shows the
    /// cannot-register message and returns Error.
    /// </summary>
    public ProjectOperationResult AddFileToProject(IProjectManager projectManager, string containedFolderName, string orgPath)
    {
        if (!orgPath.IsEmpty())
        {
            string fileName = orgPath;
            fileName = System.IO.Path.GetFileName(fileName);
            if (!fileName.IsEmpty())
            {
                if (!projectManager.AddFileAs(orgPath, fileName, true).IsEmpty())
                {
                    projectManager.ParentWindow.ProjectWindow.Refresh();
                    return ProjectOperationResult.OK;
                }
            }
        }
        RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_CannotRegist), MessageDialog_CaptionType.Information);

        return ProjectOperationResult.Error;
    }
    /// <summary>
    /// Registers orgPath under addName as given. An empty addName, or an empty result from
    /// AddFileAs, shows the cannot-register message and returns Error.
    /// </summary>
    public ProjectOperationResult AddFileWithName(IProjectManager projectManager, string containedFolderName, string orgPath, string addName)
    {
        if (!addName.IsEmpty())
        {
            if (!projectManager.AddFileAs(orgPath, addName, true).IsEmpty())
            {
                projectManager.ParentWindow.ProjectWindow.Refresh();
                return ProjectOperationResult.OK;
            }
        }
        RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_CannotRegist), MessageDialog_CaptionType.Information);

        return ProjectOperationResult.Error;
    }

    public ProjectOperationResult AddFileWithDialog(IProjectManager x)
    {
        // Takes the dialog route with a null folder name.
        return AddFileFromDialog(x, null);
    }

    public override string ToString() => LM.GetReference(1470);
    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;

}
sealed class AddUniqueFolderCommand : ProjectCommandBase
{
    private static AddUniqueFolderCommand _instance = null;
    private AddUniqueFolderCommand() : base()
    {

    }
    public static AddUniqueFolderCommand GetInstance()
    {
        if (_instance == null)
        {
            _instance = new AddUniqueFolderCommand();
        }
        return _instance;
    }
    public override ProjectOperationResult Execute8(IProjectManager pm, CommandAnalyzer ca)
    {
        switch (ca.Parameters.Count)
        {
            case 0:
                return AddFolderWithDefaultName(pm);
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(ca.Parameters, out string folderName))
                { return ProjectOperationResult.Error; }
                return AddUniqueFolder(pm, folderName);
            default:
                return ProjectOperationResult.Error;
        }
    }
    public ProjectOperationResult AddFolderWithDefaultName(IProjectManager x)
    {
        // The project's ProjectDictionary is used as the containing folder name.
        return AddUniqueFolder(x, x.ProjectDictionary);
    }
    /// <summary>
    /// Builds candidates as folder name plus the string from table entry 1675, plus the resource
    /// base name, plus a counter that starts at 1. The counter rises while ContainsName reports the
    /// candidate taken. For example, if the names ending in 1 and 2 exist, the name ending in 3 is
    /// passed to the AddFolder command. The result follows that command's return value.
    /// </summary>
    public ProjectOperationResult AddUniqueFolder(IProjectManager projectManager, string containedFolderName)
    {
        string baseName = LM.GetResource(1669);
        int i = 1;
        string temp;
        for (; projectManager.ContainsName(temp = containedFolderName + StringTable.GetString(1675) + baseName + i); i++)
        {
        }
        if (projectManager.Commands.AddFolder.Exucecute(temp))
        {
            return ProjectOperationResult.OK;
        }
        return ProjectOperationResult.Error;
    }

    public override string ToString() => LM.GetReference(1658);
    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;

}
sealed class AddFolderCommand : ProjectCommandBase
{
    private static AddFolderCommand _instance = null;
    private AddFolderCommand() : base()
    {

    }
    public static AddFolderCommand GetInstance()
    {
        if (_instance == null)
        {
            _instance = new AddFolderCommand();
        }
        return _instance;
    }
    /// <summary>
    /// Only the one-parameter form is accepted; calling with no name returns Error.
    /// </summary>
    public override ProjectOperationResult Execute8(IProjectManager pm, CommandAnalyzer ca)
    {
        switch (ca.Parameters.Count)
        {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(ca.Parameters, out string folderName))
                { return ProjectOperationResult.Error; }
                return AddFolder(pm, folderName);
            default:
                return ProjectOperationResult.Error;
        }
    }
    /// <summary>
    /// Passes the name straight to the manager's AddFolder without a uniqueness probe, so a clash
    /// is settled by that method's return value.
    /// </summary>
    public ProjectOperationResult AddFolder(IProjectManager projectManager, string containedFolderName)
    {
        if (projectManager.AddFolder(containedFolderName))
        {
            return ProjectOperationResult.OK;
        }
        return ProjectOperationResult.Error;
    }

    public override string ToString() => StringTable.GetString(1650);
    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;

}

sealed class CreatePcbCommand : ProjectCommandBase
{
    private static CreatePcbCommand _instance = null;
    private CreatePcbCommand() : base()
    {

    }
    public static CreatePcbCommand GetInstance()
    {
        if (_instance == null)
        {
            _instance = new CreatePcbCommand();
        }
        return _instance;
    }
    public override ProjectOperationResult Execute8(IProjectManager pm, CommandAnalyzer ca)
    {
        switch (ca.Parameters.Count)
        {
            case 0:
                return CreatePcbWithDefaultName(pm);
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(ca.Parameters, out string folderName))
                { return ProjectOperationResult.Error; }
                return CreatePcb(pm, folderName);
            default:
                return ProjectOperationResult.Error;
        }
    }
    /// <summary>
    /// The default PCB name is read before the progress and lazy-refresh scopes open. Both scopes
    /// close after the add and the optional edit.
    /// </summary>
    public ProjectOperationResult CreatePcb(IProjectManager projectManager, string containedFolderName)
    {
        string pcbName = projectManager.GetDefaultPcbName();
        using (ProgressNavigator.CreateNavigator())
        using (projectManager.ParentWindow.ProjectWindow.CreateSection_LazyRefresh())
        {
            // AddPCB is given the folder, null and the name; if it fails, nothing is opened for
            // editing.
            if (!projectManager.Commands.AddPCB.Exucecute(containedFolderName, null, pcbName))
            { return ProjectOperationResult.Error; }
            // The new PCB is opened for editing only when the project header is not marked as new.
            if (!projectManager.Project.Header.IsNew)
            {
                projectManager.Commands.EditPCB.Exucecute(pcbName);
            }
        }
        return ProjectOperationResult.OK;
    }

    public ProjectOperationResult CreatePcbWithDefaultName(IProjectManager x)
    {
        // An empty string is passed as the containing folder, not null as in the file command's
        // dialog route.
        return CreatePcb(x, string.Empty);
    }
    public override string ToString() => LM.GetReference(1543);
    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;

}
