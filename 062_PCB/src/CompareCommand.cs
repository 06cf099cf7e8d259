/*
 * Compares the board's netlist with a schematic file of a project through PcbNetlistComparer. With
 * no parameters, Execute opens a dialog listing the open projects that have at least one sheet. It
 * then re-issues the Compare command with the chosen project name and file path, inside a parts
 * section built from the dialog's approved-latest choice. With three parameters (name, path,
 * approved-latest flag), Execute runs the comparison directly in CompareFiles, and
 * ExecuteAtUnitConsideration forwards either form to the Compare command on the window's command
 * manager.
 */
using System.Collections.Generic;
using System.Linq;

using Renrano.Command.PCB.Operation;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.Memento;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface;

internal sealed class CompareCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int x = anal.Parameters.Count;
        // Counts other than 0 and 3, and three parameters that do not convert to string, string
        // and bool, give FAILED.
        switch (x)
        {
            case 0:
                {
                    return SelectProjectAndCompare(window, mgr);
                }
            case 3:
                {
                    if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs<string, string, bool>(anal.Parameters, out string d_name, out string d_path, out bool is_approved_latest))
                    {
                        return CompareFiles(window, d_name, d_path, is_approved_latest, mgr);
                    }
                    return OperationResult.FAILED;
                }
            default:
                {
                    return OperationResult.FAILED;
                }
        }
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int x = anal.Parameters.Count;
        int z = 0;
        // Zero and three parameters each map to one Compare overload on the command manager; a
        // failed conversion or any other count returns false.
        if (x == z)
        {
            window.CommandManager.Commands.Compare.Exucecute();
            return true;
        }

        if (x == 3)
        {
            if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs<string, string, bool>(anal.Parameters, out string d_name, out string d_path, out bool is_approved_latest))
            {
                window.CommandManager.Commands.Compare.Exucecute(d_name, d_path, is_approved_latest);
                return true;
            }
            return false;
        }

        return false;
    }
    public OperationResult SelectProjectAndCompare(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // Without a parent project the method fails before the Select command runs or any dialog
        // appears.
        IProjectManager pm = window.ParentProject;
        if (pm == null)
        {
            return OperationResult.FAILED;
        }

        // The Select command runs before the project list is built, whether or not the dialog is
        // later confirmed.
        window.CommandManager.Commands.Select.Exucecute();

        Dictionary<IProjectKey, IEnumerable<ISelectTargetSchOrPCBDialogInnerFile>> names = new Dictionary<IProjectKey, IEnumerable<ISelectTargetSchOrPCBDialogInnerFile>>();
        foreach (IProjectKey _project_key in window.ParentWindow.Projects.Keys)
        {
            IProjectManager _project = window.ParentWindow.Projects[_project_key];
            List<ISelectTargetSchOrPCBDialogInnerFile> names2 = new List<ISelectTargetSchOrPCBDialogInnerFile>();
            // Each project adds at most one entry, and only when it has a first sheet: a Sch entry
            // carrying the project path and a fixed label. A project with no sheets therefore
            // leaves names2 empty and is not added to the dialog's dictionary.
            IDataCore _first_sheet = _project.Sheets.FirstOrDefault();
            if (_first_sheet != null)
            {
                names2.Add(RenranoModule.UIDialog.SelectTargetSchOrPCBDialog_CreateISelectTargetSchOrPCBDialogFile(SelectTargetSchOrPCBDialog_FileType.Sch, null, _project.ProjectPath, StringTable.GetString(57866)));
            }

            if (names2.Count() > 0)
            {
                names.Add(_project_key, names2);
            }
        }

        // When no project qualified, an error message is shown and the dialog is never created.
        if (names.Count == 0)
        {
            RenranoModule.UIDialog.MessageDialog_Show(System.Renrano_.Message((LanguageMessages.Message)834), MessageDialog_CaptionType.ERROR);
            return OperationResult.FAILED;
        }

        ISelectTargetSchOrPCBForECODialog dialog = RenranoModule.UIDialog.CreateSelectTargetSchOrPCBForECODialog(window, names, false);
        if (dialog.ShowDialog() == true)
        {
            string selected_project_name = dialog.SelectedProject;
            string selected_sch_path = dialog.SelectedFile.Path;
            bool _is_approved_latest = dialog.IsApprovedLatest;
            // The Compare call runs inside the using block, so the parts section made with the
            // dialog's approved-latest flag is disposed only after that call returns; the flag
            // passed to the call itself is false.
            using (new PcbNetlistComparer().CreatePartsSection(_is_approved_latest))
            {
                window.CommandManager.Commands.Compare.Exucecute(selected_project_name, selected_sch_path, false);
            }
        }

        return OperationResult.FAILED;
    }
    public OperationResult CompareFiles(IPCBDataCore window, string d_name, string d_path, bool is_approved_latest, DetailCommandModeManager mgr)
    {
        PcbNetlistComparer _comparer = new PcbNetlistComparer();
        // BeginComparisonChecked alone decides the outcome: true gives SUCCEEDED and false gives
        // FAILED.
        if (_comparer.BeginComparisonChecked(window, d_name, d_path, is_approved_latest))
        {
            return OperationResult.SUCCEEDED;
        }

        return OperationResult.FAILED;
    }
    /// <summary>
    /// 入力を要求すべきかを判断する
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int x = anal.Parameters.Count;
        // All three branches return ALWAYS, so the parameter count never changes the entry type.
        switch (x)
        {
            case 0:
                {
                    return CommandEntryType.ALWAYS;
                }
            case 3:
                {
                    return CommandEntryType.ALWAYS;
                }
            default:
                {
                    return CommandEntryType.ALWAYS;
                }
        }
    }
    public override string ToString()
    {
        return StringTable.GetString(57970);
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is enabled only when EqualsAny, called with no arguments on the current
        // mode's execute type, returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
