/*
 * Reads IPC footprint files into the window through its ReadFile command, either picked in a
 * multi-select parts dialog or given as a single path parameter. Dialog picks are read one by one
 * under a progress navigator with one step per selection, and exceptions on that route are shown
 * as a message. Unlike the device-block import, only the path is passed on, and a cancelled dialog
 * or trapped exception reports Error.
 */
using System;
using System.IO;
using Renrano.Command.MainFrame.Operation;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Window;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;

sealed class ImportFootPrintsCommand : CommandBase
{
    private static ImportFootPrintsCommand Instance = null;

    private ImportFootPrintsCommand()
    {
    }

    public static ImportFootPrintsCommand GetInstance()
    {
        if (Instance == null)
        {
            Instance = new ImportFootPrintsCommand();
        }
        return Instance;
    }

    public override MainFrameOprationResult Execute(IRenranoWindow window, CommandAnalyzer analyzer)
    {
        // Zero parameters opens the dialog, one parameter must convert to a file path, and any
        // other count or a failed conversion gives Error.
        switch (analyzer.Parameters.Count)
        {
            case 0:
                return ImportSelectedFootPrints(window);
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(analyzer.Parameters, out string footprint_file))
                    return ReadFootPrintFile(window, footprint_file);
                return MainFrameOprationResult.Error;
            default:
                return MainFrameOprationResult.Error;
        }
    }

    public MainFrameOprationResult ImportSelectedFootPrints(IRenranoWindow window)
    {
        try
        {
            using (IOpenPartsDialog dlg = RenranoModule.UIDialog.CreateOpenPartsDialog(Renrano.Type.EditType.IPCFootPrint, FileAccess.ReadWrite))
            {
                dlg.SelectionMode = System.Windows.Controls.SelectionMode.Extended;
                // Only an explicit true from the nullable result continues; cancel falls through
                // to the Error return at the end.
                if (dlg.ShowDialog() == true)
                {
                    using (var pns = ProgressNavigator.CreateNavigator())
                    using (var pnfs = pns.CreateSubNavigator(1, dlg.ObjectHeaders.CountOrZero()))
                    {
                        // Each selection's read result is discarded, so the loop reports OK even
                        // if some files fail to read; each iteration's step sub-navigator is
                        // disposed as that iteration ends.
                        foreach (PartsBase footprint in dlg.ObjectHeaders.Tap())
                        using (pnfs.IncStepCreateSubNavigator())
                        {
                            ReadFootPrintFile(window, footprint.Path);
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
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult ReadFootPrintFile(IRenranoWindow window, string footprint_file)
    {
        if (!window.Commands.ReadFile.Exucecute(footprint_file))
            return MainFrameOprationResult.Error;

        return MainFrameOprationResult.OK;
    }

    public override string ToString()
    {
        return ResourceStrings.LookupString(30482);
    }

    public override ApplicationRole.LimitStateType LimitState
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
