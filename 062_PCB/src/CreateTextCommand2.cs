/*
 * On a press, runs the online DRC and, when it passes, fixes the temporary objects (apparently the
 * text being placed) inside a multi-entry sheet section, then refreshes the view. GetInstance
 * lazily creates and reuses one shared instance.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.DetailCommand.DRC2;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;
using System;

internal sealed class CreateTextCommand2 : PressModeBase
{
    private static CreateTextCommand2 instance;
    private CreateTextCommand2()
    {
    }
    public static CreateTextCommand2 GetInstance()
    {
        if (instance == null)
        {
            instance = new CreateTextCommand2();
        }
        return instance;
    }
    public override OperationResult HandleMouseDown(IPCBDataCore dataCore, int x, int y, DetailCommandModeManager modeManager)
    {
        // A true result from Check counts as a DRC error. The click is then used up with only a
        // refresh, and the temporary objects stay unfixed.
        bool hasDrcError = new OnlineDRC(dataCore).Check();
        if (hasDrcError)
        {
            dataCore.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.Handled;
        }
        // The section is disposed in the finally block, so it closes even if fixing throws. A null
        // section is allowed and simply skipped.
        IDisposable section = dataCore.CreateSection_SheetMultiEntryCommand();
        try
        {
            FixTempObjectsCommand.Instance.Execute(dataCore);
        }
        finally
        {
            if (section != null)
            {
                section.Dispose();
            }
        }
        dataCore.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Handled;
    }
    public override PCBDetailCmdExecuteType CommandType
    {
        get
        {
            return PCBDetailCmdExecuteType.CREATE_TEXT;
        }
    }
}
