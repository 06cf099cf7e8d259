/*
 * Singleton mode for the cut command. All of its pointer handling is done by CopyCommand3, so cut
 * and copy behave the same while the pointer moves.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

internal sealed class CutCommandMode : DetailCommandBase
{
    public override PCBDetailCmdExecuteType ExecuteType
    {
        get { return PCBDetailCmdExecuteType.CUT; }
    }
    private static CutCommandMode Instance = null;
    private CutCommandMode()
    {

    }
    public static CutCommandMode GetInstance()
    {
        if (Instance == null)
        {
            Instance = new CutCommandMode();
        }

        return Instance;
    }

    /// <summary>
    /// Uses the copy mode's instance and passes its result back unchanged.
    /// </summary>
    public override OperationResult Execute3(IPCBDataCore id, int x, int y, DetailCommandModeManager detailCommandModeManager)
    {
        return CopyCommand3.GetInstance().Execute3(id, x, y, detailCommandModeManager);
    }
}
