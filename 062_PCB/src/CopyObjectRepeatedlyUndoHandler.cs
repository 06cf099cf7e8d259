/*
 * Clears the online DRC error message, then, if the given mode is a CopyObjectRepeatedlyMode,
 * pushes back its state and runs the Refresh command. Any other mode returns Failure without
 * changing anything.
 */
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Interface.Manager;
using Renrano.Type.Command;

/// <summary>
/// コマンド、CopyObjectRepeatedly
/// </summary>
internal sealed class CopyObjectRepeatedlyUndoHandler
{
    public static CommandResult PushBackCopyRepeatedlyState(IPCBDataCore core, AbstractDetailCommandMode mode)
    {
        core.RaiseOnlineDRCErrorEvent(string.Empty);

        var copyObjectRepeatedlyMode = mode as CopyObjectRepeatedlyMode;
        if (copyObjectRepeatedlyMode == null)
        {
            return CommandResult.Failure;
        }

        copyObjectRepeatedlyMode.PushuBackState();
        core.CommandManager.Commands.Refresh.Exucecute();
        return CommandResult.Failure;
    }
}
