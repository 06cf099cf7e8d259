/*
 * Selecting a model highlights its net: the scene's picked draw-model index selects an entry in
 * DrawModelManagerList, and that entry's net name goes to the ViewNetHighLight command. The result
 * is always Normal.
 */
using Renrano.Data.Solid.DrawData;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

internal sealed partial class SelectModelCommand : CommandBase {
    private SelectModelCommand() { }
    /// <summary>
    /// Creates the instance on the first call and returns that same one afterward.
    /// </summary>
    public static SelectModelCommand GetInstance() {
        if (instance == null) instance = new SelectModelCommand();
        return instance;
    }
    public override OperationResult Execute(ISolidDataCore datamanager, int x, int y) {
        var result = OperationResult.Normal;
        var model = datamanager.DataManager.SolidScene.pickedModel;
        var index = datamanager.DataManager.SolidScene.pickedModelDdtIndex;
        // The picked index must be within the list's range, or this lookup throws.
        var netname = datamanager.DataManager.DrawModelManagerList[index].NetName;
        // An empty net name skips the highlight.
        if (netname != "") {
            datamanager.CommandManager.Commands.ViewNetHighLight.Exucecute(netname);
        }
        return result;
    }

    public override SolidDetailCmdExecuteType CommandType => SolidDetailCmdExecuteType.SELECT_MODEL;
}
