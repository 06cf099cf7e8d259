/*
 * Handles a click in text creation mode. When CreateTextCommand reports Create, the temporary
 * texts are fixed, each text left in the temporary manager has its value increased, and the view
 * is refreshed. Any other result does nothing.
 */
using Renrano.Type;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Type.Command;
using Renrano.Utility.Converter;

internal sealed partial class TextCommand : DetailCommandHandler {
    public static TextCommand GetInstance() => instance ??= new TextCommand();

    private TextCommand() {}

    public override OperationResult Handle(IDataCore core, int x, int y, DetailCommandModeManager commandManager) {
        if (CreateTextCommand.GetInstance ().CreateText (core, x, y) == CommandResult.Create) {
            TempObjectFixCommand.Instance().Execute(core, true, true, true, null);

            // テンポラリオブジェクトの文字の番号を上げる
            foreach (var sw in core.TempDataManager.Objects.TextIDs) {
                var temp = core.TempDataManager.Objects[sw];
                temp.SharedText = StringConverter.Instance.GetIncreasedValue(temp.SharedText);
            }

            ViewRefreshCommand.GetInstance().Execute(core);

        }

        return OperationResult.Nothing;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_TEXT;
}
