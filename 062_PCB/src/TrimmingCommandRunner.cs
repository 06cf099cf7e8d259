/*
 * Steps a trimming mode back with the PushBack trigger, then refreshes the view and returns result
 * zero.
 */
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Interface.Manager;
using Renrano.Type.Command;

internal sealed class TrimmingCommandRunner
{
  public static CommandResult RunTrimming(IPCBDataCore p, AbstractDetailCommandMode x)
  {
    (x as TrimmingMode).ChangeState(TrimmingMode.ChangeStateTrigger.PushBack);
    p.CommandManager.Commands.Refresh.Exucecute();
    return 0;
  }
}
