/*
 * Reads device-block parts into the window through its ReadFile command, either from files the
 * user picks in a parts dialog or from one path and name passed as two command parameters. The
 * dialog route allows several selections and reads them under a progress navigator that advances
 * one step per item. Any exception raised along that route is shown as a message rather than
 * propagated.
 */
using System;
using System.IO;
using Renrano.Command.MainFrame.Operation;
using Renrano.Data.IO;
using static Renrano.Data.IO.SQLite;
using Renrano.Data.Web;
using Renrano.Data.Web.Tools;
using Renrano.Interface;
using Renrano.Interface.UI.Window;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;

sealed class ImportDeviceBlocksCommand : CommandBase
{
    private static ImportDeviceBlocksCommand Instance = null;

    private ImportDeviceBlocksCommand()
    {
    }

    public static ImportDeviceBlocksCommand GetInstance()
    {
        if (Instance == null)
        {
            Instance = new ImportDeviceBlocksCommand();
        }
        return Instance;
    }

    public override MainFrameOprationResult Execute(IRenranoWindow window, CommandAnalyzer analyzer)
    {
        int parameter_count = analyzer.Parameters.Count;
        // No parameters opens the dialog, and exactly two are converted to a file path and part
        // name; one, three or more, or a failed conversion give Error.
        if (parameter_count == 0)
        {
            return ImportSelectedDeviceBlocks(window);
        }
        else if (parameter_count == 2)
        {
            if (ParameterConverter.Instance.ConvertArgs(analyzer.Parameters, out string parts_file, out string parts_name))
                return ReadDeviceBlockFile(window, parts_file, parts_name);
        }
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult ImportSelectedDeviceBlocks(IRenranoWindow window)
    {
        try
        {
            using (Renrano.Interface.UI.Dialog.IOpenPartsDialog dlg = RenranoModule.UIDialog.CreateOpenPartsDialog(Renrano.Type.EditType.DeviceBlock, FileAccess.ReadWrite))
            {
                dlg.SelectionMode = System.Windows.Controls.SelectionMode.Extended;
                // ShowDialog returns a nullable bool, so only an explicit true continues; cancel
                // drops through to the final return, which also reports OK.
                if (dlg.ShowDialog() == true)
                {
                    using (var pns = ProgressNavigator.CreateNavigator())
                    using (var pnfs = pns.CreateSubNavigator(1, dlg.ObjectHeaders.CountOrZero()))
                    {
                        // Each item opens a step sub-navigator that is disposed at the end of its
                        // iteration, and the per-file result is ignored, so a file that fails to
                        // read does not stop the others.
                        foreach (PartsBase pin in dlg.ObjectHeaders.Tap())
                        using (pnfs.IncStepCreateSubNavigator())
                        {
                            ReadDeviceBlockFile(window, pin.Path, pin.Name);
                        }
                    }
                    return MainFrameOprationResult.OK;
                }
            }
        }
        catch (Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
        return MainFrameOprationResult.OK;
    }

    public MainFrameOprationResult ReadDeviceBlockFile(IRenranoWindow window, string parts_file, string parts_name)
    {
        // Failure of the window's ReadFile command maps to Error, and success maps to OK.
        if (!window.Commands.ReadFile.Exucecute(parts_file, parts_name))
            return MainFrameOprationResult.Error;

        return MainFrameOprationResult.OK;
    }

    public override string ToString()
    {
        return "IMPORT_FROM_SCHEMATIC_PARTS";
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState
    {
        get
        {
            return Renrano.Utility.Const.ApplicationRole.LimitStateType.None;
        }
    }
}
