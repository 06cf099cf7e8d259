/*
 * Supplies the restricted-area variant of the circular void creation command. Execute3 passes its
 * arguments straight to ArcVoidCreationModeBase, so all pointer handling lives there, and this
 * class adds only the singleton and its ExecuteType.
 */
using System.Windows.Forms;
using Renrano.Utility.Type;
using Renrano.Interface.Manager;
using Renrano.Command.PCB.CommandMode;
using Renrano.Type;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;

internal sealed class CreateCircleRestrictedAreaCommand2 : ArcVoidCreationModeBase
{
    #region Singleton

    #region Private field

    /// <summary>
    /// Shared instance, created on the first GetInstance call.
    /// </summary>
    private static CreateCircleRestrictedAreaCommand2 instance;

    #endregion

    private CreateCircleRestrictedAreaCommand2()
    {
    }

    /// <summary>
    /// Creates the instance once and returns the same object afterwards.
    /// </summary>
    public static CreateCircleRestrictedAreaCommand2 GetInstance()
    {
        if (CreateCircleRestrictedAreaCommand2.instance == null)
        {
            CreateCircleRestrictedAreaCommand2.instance = new CreateCircleRestrictedAreaCommand2();
        }
        return CreateCircleRestrictedAreaCommand2.instance;
    }

    #endregion Singleton

    #region Public Method

    public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager ab)
    {
        return base.Execute3(p, x, y, ab);
    }

    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.CREATE_CIRCLE_RESTRICTEDAREA;

    #endregion Public Method

}
