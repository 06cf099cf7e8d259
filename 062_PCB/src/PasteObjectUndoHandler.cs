/*
 * Clears the online DRC error message, then, if the given mode is a PasteObjectMode, pushes back
 * its state and runs the Refresh command. Any other mode returns Failure without changes.
 */
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Interface.Manager;
using Renrano.Type.Command;

/// <summary>
/// コマンド、PasteObject
/// </summary>
internal sealed class PasteObjectUndoHandler
{
    public static CommandResult PushBackPasteState(IPCBDataCore core, AbstractDetailCommandMode mode)
    {
        core.RaiseOnlineDRCErrorEvent(string.Empty);

        var pasteObjectModeOfType = mode as PasteObjectMode;
        if (pasteObjectModeOfType == null)
        {
            return CommandResult.Failure;
        }

        pasteObjectModeOfType.PushuBackState();
        core.CommandManager.Commands.Refresh.Exucecute();
        return CommandResult.Failure;
    }
}
