/*
 * Base for the steps that commit a drawn area; each subclass implements ExecuteCreate and reports
 * its PCBDetailCmdExecuteType through CommandType.
 */
using Renrano.Type;

/// <summary>
/// エリア作成確定処理の基底
/// </summary>
internal abstract class CreateModeBase
{
    public abstract Renrano.Utility.Type.OperationResult ExecuteCreate(Renrano.Interface.Manager.IPCBDataCore p, Renrano.Command.PCB.CommandMode.DetailCommandModeManager s);

    public abstract PCBDetailCmdExecuteType CommandType
    {
        get;
    }

    protected CreateModeBase()
    {
    }
}
