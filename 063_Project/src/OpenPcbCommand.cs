/*
 * Adds a PCB file to the project, taking the file path either from an open-file dialog or from the
 * command parameters. Execute8 maps one parameter to the dialog path, two to a path-only add and
 * three to an add with an explicit PCB name. Both add methods build a default PCB environment and
 * pass AddPCBAs a callback that copies it into the new PCB data core. The PCB must then be found
 * by the returned key before the project window is refreshed. Exceptions are shown as a message
 * and the call reports Error.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Renrano.Command.Project.Operation;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Data;
using Environment = Renrano.Data.Web.Environment;
using FileDialog = Renrano.Utility.Dialog.FileDialog;

/// <summary>
/// PCBファイルを開いてプロジェクトに追加するコマンドの処理です
/// </summary>
internal sealed class OpenPcbCommand : ProjectCommandBase
{
    /// <summary>
    /// Single shared instance, created lazily by GetInstance.
    /// </summary>
    private static OpenPcbCommand instance = null;
    private OpenPcbCommand()
    {
    }
    public static OpenPcbCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new OpenPcbCommand();
        }
        return instance;
    }
    public override ProjectOperationResult Execute8(IProjectManager projectManager, CommandAnalyzer analyzer)
    {
        // Parameters convert in order as (name), (name, filePath) or (name, pcbName, filePath); a
        // failed conversion or any other count gives Error.
        switch (analyzer.Parameters.Count)
        {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs<string>(analyzer.Parameters, out var args))
                {
                    return ProjectOperationResult.Error;
                }
                return OpenPcbFromDialog(projectManager, args);
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs<string, string>(analyzer.Parameters, out var args2, out var args3))
                {
                    return ProjectOperationResult.Error;
                }
                return AddPcbFromPath(projectManager, args2, args3);
            case 3:
                if (!ParameterConverter.Instance.ConvertArgs<string, string, string>(analyzer.Parameters, out var args4, out var args5, out var args6))
                {
                    return ProjectOperationResult.Error;
                }
                return AddPcbFromPathWithName(projectManager, args4, args5, args6);
            default:
                return ProjectOperationResult.Error;
        }
    }
    /// <summary>
    /// Cancelling the dialog gives Error without touching the project; otherwise the chosen file
    /// name is passed on to AddPcbFromPath.
    /// </summary>
    public ProjectOperationResult OpenPcbFromDialog(IProjectManager projectManager, string name)
    {
        ProjectOperationResult result2 = default(ProjectOperationResult);
        using (FileDialog.OpenFileDialogEx openFileDialogEx = FileDialog.CreateOpenPcbFileDialog())
        {
            if (openFileDialogEx.ShowDialog() == DialogResult.OK)
            {
                ProjectOperationResult result = AddPcbFromPath(projectManager, name, openFileDialogEx.FileName);
                result2 = result;
            }
            else
            {
                result2 = ProjectOperationResult.Error;
            }
        }
        return result2;
    }
    public ProjectOperationResult AddPcbFromPath(IProjectManager projectManager, string name, string filePath)
    {
        try
        {
            // A null default environment stops the add before the project is changed.
            Environment environment = Environment.CreateDefault(Environment.ElementsType.PCB);
            if (environment == null)
            {
                return ProjectOperationResult.Error;
            }
            // Run by AddPCBAs on the new PCB's info object: it copies the default environment into
            // the core, resets its Catetaker, then sets the command execute mode to EditType.PCB.
            Action<IPCBDataCoreInfo> action = delegate (IPCBDataCoreInfo info)
            {
                IPCBDataCore iPCBDataCore = info as IPCBDataCore;
                Environment.SetValue(iPCBDataCore.Environment, environment);
                ((IPCBDataCoreInfo)iPCBDataCore).Catetaker.Reset();
                iPCBDataCore.CommandManager.SetCommandExecuteMode(EditType.PCB);
            };
            // Null is passed as the PCB name here, and the returned key must resolve to an
            // existing PCB for the add to count as OK.
            string text = projectManager.AddPCBAs(null, filePath, true, action);
            if (projectManager.PCB(text) == null)
            {
                return ProjectOperationResult.Error;
            }
            ((IRenranoService)projectManager.ParentWindow).ProjectWindow.Refresh();
            return ProjectOperationResult.OK;
        }
        catch (Exception ex)
        {
            // Any exception from creating the environment, loading or the callback is shown to the
            // user and falls through to Error.
            ExceptionTool.Trap_ShowMessage(ex);
        }
        return ProjectOperationResult.Error;
    }
    public ProjectOperationResult AddPcbFromPathWithName(IProjectManager projectManager, string name, string pcbName, string filePath)
    {
        try
        {
            Environment environment = Environment.CreateDefault(Environment.ElementsType.PCB);
            if (environment == null)
            {
                return ProjectOperationResult.Error;
            }
            // Same steps as the path-only callback, plus SetAfterDefaultSetting on the copied
            // environment before the Catetaker reset.
            Action<IPCBDataCoreInfo> action = delegate (IPCBDataCoreInfo info)
            {
                IPCBDataCore iPCBDataCore = info as IPCBDataCore;
                Environment.SetValue(iPCBDataCore.Environment, environment);
                iPCBDataCore.Environment.SetAfterDefaultSetting();
                ((IPCBDataCoreInfo)iPCBDataCore).Catetaker.Reset();
                iPCBDataCore.CommandManager.SetCommandExecuteMode(EditType.PCB);
            };
            // Unlike AddPcbFromPath, the caller's pcbName is passed to AddPCBAs here.
            string text = projectManager.AddPCBAs(pcbName, filePath, true, action);
            if (projectManager.PCB(text) == null)
            {
                return ProjectOperationResult.Error;
            }
            ((IRenranoService)projectManager.ParentWindow).ProjectWindow.Refresh();
            return ProjectOperationResult.OK;
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }
        return ProjectOperationResult.Error;
    }
    public override string ToString()
    {
        // The command's display text comes from the string table.
        return StringTable.LoadString(35551);
    }
    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;
}
