/*
 * Provides one shared mode for creating restricted areas, which keeps the height-limit area base
 * behaviour and differs only in the command type it reports.
 */
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Command.PCB.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

internal sealed class CreateRestrictedAreaCommand : HeightLimitAreaBaseMode
{

    #region singleton
    private static CreateRestrictedAreaCommand _instance;
    private CreateRestrictedAreaCommand() { }
    /// <summary>
    /// Creates the instance on the first call and returns that same object afterwards.
    /// </summary>
    public static CreateRestrictedAreaCommand GetInstance()
    {
        if (_instance == null)
        {
            _instance = new CreateRestrictedAreaCommand();
        }
        return _instance;
    }
    #endregion

    /// <summary>
    /// Passes the click to the base mode unchanged.
    /// </summary>
    public override OperationResult HandleMouseDown(IPCBDataCore core, int x, int y, DetailCommandModeManager dcmm)
    {
        return base.HandleMouseDown(core, x, y, dcmm);
    }

    /// <summary>
    /// This value is what sets this mode apart from its base.
    /// </summary>
    public override PCBDetailCmdExecuteType CommandType
    {
        get { return PCBDetailCmdExecuteType.CREATE_RESTRICTEDAREA; }
    }
}
