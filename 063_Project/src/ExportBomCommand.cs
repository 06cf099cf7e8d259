/*
 * Exports a bill of materials to an Excel file. ExportBom first collects options through
 * ExcelBomOptionProvider's dialog, and a null option returns Error. Otherwise an ExecuteExport
 * runs with an ExcelBomExporter and those options, and its completion callback asks the user
 * whether to open the file at option.ExportPath. Execute8 allows this only when no parameters are
 * given.
 */
using Renrano.Command.Project.Operation;
using Renrano.Data;
using Renrano.Interface;
using Renrano.Interface.Manager;

/// <summary>
/// エクセルにBOMを出力する..
/// </summary>
internal sealed class ExportBomCommand : ProjectCommandBase
{
    /// <summary>
    /// シングルトンインスタンス
    /// </summary>
    private static ExportBomCommand instance = null;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private ExportBomCommand() { }

    /// <summary>
    /// インスタンスを返却する
    /// </summary>
    /// <returns></returns>
    public static ExportBomCommand Instance()
    {
        // The shared instance is created on the first call and reused afterwards.
        if (instance == null)
        {
            instance = new ExportBomCommand();
        }
        return instance;
    }

    /// <summary>
    /// 実行する
    /// </summary>
    /// <param name="project">プロジェクト</param>
    /// <param name="ca">コマンドアナライザー</param>
    /// <returns></returns>
    public override ProjectOperationResult Execute8(IProjectManager project, Renrano.Utility.Command.CommandAnalyzer ca)
    {
        // The export is driven entirely by the dialog, so any parameter returns Error.
        if (ca.Parameters.Count == 0)
        {
            return this.ExportBom(project);
        }

        return ProjectOperationResult.Error;
    }

    /// <summary>
    /// 実行する
    /// </summary>
    /// <param name="project">プロジェクト</param>
    /// <returns></returns>
    public ProjectOperationResult ExportBom(IProjectManager project)
    {
        /// <summary>
        /// エクセルでBOM出力するオプションを取得する
        /// </summary>
        var option = new ExcelBomOptionProvider(project).ShowExcelBomDialog();
        // The do-while(false) body runs exactly once, and the null check inside returns early.
        do
        {
            // A null option from the dialog ends the command as Error, and nothing is exported.
            if (option == null)
            {
                return ProjectOperationResult.Error;
            }
            var exporter = new Renrano.Command.Project.DetailCommand.ExecuteExport(project, new ExcelBomExporter(project), option);
            // Execute receives true and a callback. The callback ignores its path list and
            // serialize result and opens option.ExportPath only when the user answers Yes.
            exporter.Execute(true, (pathList, serializeResult) =>
            {
                if (Renrano.Utility.Dialog.MessageDialog.Show(System.Renrano_.Message(System.LM.Message.Mes_ExportedFileAndAskIfOpen), Renrano.Utility.Dialog.MessageDialog.CaptionType.Question, System.Windows.MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.Yes)
                {
                    Renrano.Utility.IO.Process.Start(option.ExportPath);
                }
            });
        } while (false);
        // OK is returned after Execute returns, whatever the user answered in the callback.
        return ProjectOperationResult.OK;
    }


    /// <summary>
    /// 文字列として取得する
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        return StringTable.cbx(35237);
    }

    /// <summary>
    /// 作成と命名の防止
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState { get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; } }
}
