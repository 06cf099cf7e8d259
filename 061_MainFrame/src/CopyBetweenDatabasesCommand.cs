/*
 * Opens a dialog for copying between two databases and chooses its setup by the number of
 * parameters. With none, the dialog module picks its own setup. With one, the given path is the
 * target, and the source is the default SQLite path. With two, both paths come from the
 * parameters. Each branch ends in a modal dialog, and Error is returned when no dialog is
 * produced, when a conversion fails, or when more than two parameters are given.
 */
using Renrano.Command.MainFrame.Operation;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Interface;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;

internal sealed class CopyBetweenDatabasesCommand : CommandBase
{
    private static CopyBetweenDatabasesCommand _instance;
    private CopyBetweenDatabasesCommand() { }
    public static CopyBetweenDatabasesCommand GetInstance()
    {
        if (_instance == null)
            _instance = new CopyBetweenDatabasesCommand();
        return _instance;
    }

    public override MainFrameOprationResult Execute(IRenranoWindow qcWindow, CommandAnalyzer commandAnalyzer)
    {
        switch (commandAnalyzer.Parameters.Count)
        {
            case 0:
                return ShowCopyDialog(qcWindow);
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(commandAnalyzer.Parameters, out string path2))
                    return CopyFromDefaultDatabase(qcWindow, path2);
                return MainFrameOprationResult.Error;
            case 2:
                // The parameters are converted in order, so the first becomes the source path and
                // the second the target path.
                if (ParameterConverter.Instance.ConvertArgs(commandAnalyzer.Parameters, out string sourcePath, out string targetPath))
                    return CopyBetweenDatabases(qcWindow, sourcePath, targetPath);
                return MainFrameOprationResult.Error;
        }
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult ShowCopyDialog(IRenranoWindow qcWindow)
    {
        using (var dialog = RenranoModule.UIDialog.CopyBetweenQDBsDialog_CreateFeelingLucky())
        {
            // A null dialog means none was produced; a using statement accepts null, so control
            // falls through to Error without calling ShowDialog.
            if (dialog != null)
            {
                dialog.ShowDialog();
                return MainFrameOprationResult.OK;
            }
        }
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult CopyFromDefaultDatabase(IRenranoWindow qcWindow, string path2)
    {
        // With one argument, the source is the default SQLite location from DefaultIO and the
        // argument is the target. The call then goes through the same two-path method as the
        // two-argument case.
        var path1 = Renrano.Data.IO.Parts.DefaultIO.GetSQLitePath(true);
        return CopyBetweenDatabases(qcWindow, path1, path2);
    }

    public MainFrameOprationResult CopyBetweenDatabases(IRenranoWindow qcWindow, string sourcePath, string targetPath)
    {
        using (var dialog = RenranoModule.UIDialog.CopyBetweenQDBsDialog_Create(sourcePath, targetPath))
        {
            if (dialog != null)
            {
                dialog.ShowDialog();
                return MainFrameOprationResult.OK;
            }
        }
        return MainFrameOprationResult.Error;
    }

    public override string ToString()
    {
        return "CopyBetweenQDBs";
    }

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;
}
