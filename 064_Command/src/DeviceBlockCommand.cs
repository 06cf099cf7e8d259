/*
 * Handles a click in device-block creation mode with three steps in a fixed order. First
 * TempObjectFixCommand runs on the temporary objects, then SetUniqeReferenceToTempObjectsCommand
 * assigns references to the preview, then the view is refreshed.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

internal sealed partial class DeviceBlockCommand : DetailCommandHandler {
    private DeviceBlockCommand() {}

    public static DeviceBlockCommand GetInstance() => instance ?? (instance = new DeviceBlockCommand());

    /// <summary>
    /// x and y are not read; the work uses only the objects already held by core, and the result is
    /// always Nothing.
    /// </summary>
    public override OperationResult Handle(IDataCore core, int x, int y, DetailCommandModeManager commandManager) {
        TempObjectFixCommand.Instance().Execute(core, true, true, true, null);
        SetUniqeReferenceToTempObjectsCommand.Instance.SetUniqReferenceForPreview(core);
        ViewRefreshCommand.GetInstance().Execute(core);
        return OperationResult.Nothing;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_DEVICEBLOCK;
}
