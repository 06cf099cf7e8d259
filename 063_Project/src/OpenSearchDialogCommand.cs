/*
 * Opens the file search dialog from a parsed command. Execute8 dispatches on the parameter count:
 * with no parameters the dialog opens with the flag false, and with one parameter that parameter
 * is converted to a bool and passed as the flag. Any other count, or a failed conversion, gives
 * Error.
 */
using Renrano.Interface;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Command.Project.Operation;

internal sealed class OpenSearchDialogCommand : ProjectCommandBase
{
    private static OpenSearchDialogCommand _instance;
    private OpenSearchDialogCommand() { }

    /// <summary>
    /// Creates the single instance on the first call and returns that same object afterwards. The
    /// constructor is private, so this is the only way to obtain one.
    /// </summary>
    public static OpenSearchDialogCommand GetInstance() { if (_instance == null) _instance = new OpenSearchDialogCommand(); return _instance; }

    public override ProjectOperationResult Execute8(IProjectManager manager, CommandAnalyzer analizer)
    {
        //--ファイル検索--------------------------------------------------
        int paramCount = analizer.Parameters.Count;
        switch (paramCount)
        {
            case 0:
                return OpenSearchDialog(manager);
            case 1:
                bool searchZero;
                // ConvertArgs fills searchZero from the single parameter. If the conversion fails,
                // break falls through to the Error return below.
                if (ParameterConverter.Instance.ConvertArgs(analizer.Parameters, out searchZero))
                    return OpenSearchDialog(manager, searchZero);
                break;
        }

        return ProjectOperationResult.Error;
    }

    public ProjectOperationResult OpenSearchDialog(IProjectManager x)
    {
        // The parameterless form always passes false as the flag.
        return OpenSearchDialog(x, false);
    }

    public ProjectOperationResult OpenSearchDialog(IProjectManager x, bool y)
    {
        // ダイアログを開く
        UIDialog.SearchDialog_DoOpen(x, y, false);

        return ProjectOperationResult.Error;
    }

    public override string ToString() { return Messages.P63_214; }

    public override ApplicationRole.LimitStateType LimitState { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
}
