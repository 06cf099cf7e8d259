/*
 * Starts text creation by opening the text dialog and refreshing the view, but only when no
 * temporary text is held; otherwise it returns EXECUTE_END without doing anything.
 */
using Renrano.Interface.Manager;
using Renrano.Type.Command;
using Renrano.Utility.Extension;

internal sealed class CreateTextCommand
{
    static CreateTextCommand mInstance = null;
    private CreateTextCommand() { }
    public static CreateTextCommand GetInstance()
    {
        if (mInstance == null)
            mInstance = new CreateTextCommand();

        return mInstance;
    }
    public CommandResult CreateText(IDataCore window, int x, int y)
    {
        var logicalPoint = window.GetLogicPoint(new System.Drawing.Point((int)x, (int)y));

        // Only a count of zero takes the dialog path; with one or more temporary texts the method
        // falls through to EXECUTE_END.
        if (window.TempDataManager.Objects.TextIDs.Count == 0)
        {
            Renrano.Command.Schematic.DetailCommand.CreateTextOpenDialogCommand.Instance().Execute(window);
            ViewRefreshCommand.GetInstance().Execute(window);
            return CommandResult.EXECUTE_SUCCEEDED;
        }

        return CommandResult.EXECUTE_END;
    }
}
