/*
 * Base type for detail-mode commands, with defaults that derived commands override. Execute
 * reports FAILDED, the unit-aware path declines with false, IsEntryCatetaker gives BASETYPE,
 * IsEnable allows the command, and LimitLevel is ViewerLimit. A derived class that overrides none
 * of these does nothing and stays enabled.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

#pragma warning disable CS0612
#pragma warning disable CS0618

namespace Renrano.Command.PCB.Operation
{
  public class OperationCommand
  {
    public virtual OperationResult Execute(
      IPCBDataCore window,
      CommandAnalyzer anal,
      DetailCommandModeManager mgr)
    {
      return OperationResult.FAILDED;
    }

    public virtual bool ExecuteAtUnitConsideration(
      IPCBDataCore window,
      CommandAnalyzer anal,
      DetailCommandModeManager mgr)
    {
      return false;
    }

    /// <summary>
    /// Derived commands override this to return their display name from the string table.
    /// </summary>
    public override string ToString() => base.ToString();

    public virtual CommandEntryType IsEntryCatetaker(
      IPCBDataCore window,
      CommandAnalyzer anal,
      DetailCommandModeManager mgr)
    {
      return CommandEntryType.BASETYPE;
    }

    public virtual bool IsEnable(
      IPCBDataCore window,
      CommandAnalyzer anal,
      DetailCommandModeManager mgr)
    {
      return true;
    }

    public virtual LimitStateType LimitLevel => LimitStateType.ViewerLimit;
  }
}
