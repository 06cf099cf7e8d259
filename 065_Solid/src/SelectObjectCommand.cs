/*
 * Object selection does nothing with the point and always reports Cancel, so the caller sees the
 * command as not carried out.
 */
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

internal sealed partial class SelectObjectCommand : CommandBase {
    private SelectObjectCommand() { }
    /// <summary>
    /// Creates the instance on first use; later calls return the same one.
    /// </summary>
    public static SelectObjectCommand GetInstance() {
        if (instance == null) instance = new SelectObjectCommand();
        return instance;
    }
    public override OperationResult Execute(ISolidDataCore datamanager, int x, int y) {
        return OperationResult.Cancel;
    }
    public override SolidDetailCmdExecuteType CommandType => SolidDetailCmdExecuteType.SELECT_OBJECT;
}
