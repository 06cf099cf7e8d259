/*
 * Exports the differences in a bill of materials to an Excel file. ExportDiff collects options
 * through ExcelDiffExportFileProvider's prompt, and a null option returns Error. Otherwise an
 * ExecuteExport runs with a DiffExportFile and those options, and its callback offers to open the
 * file at option.ExportPath. Execute8 runs this only when there are no parameters.
 */
using Renrano.Command.Project.Operation;
using Renrano.Data;
using Renrano.Interface;
using Renrano.Interface.Manager;

/// <summary>
/// エクセルにBOM差分を出力
/// </summary>
internal sealed class ExportDiffCommand : ProjectCommandBase
{
    /// <summary>
    /// シングルトンインスタンス
    /// </summary>
    private static ExportDiffCommand instance = null;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private ExportDiffCommand() { }

    /// <summary>
    /// インスタンスを返却する
    /// </summary>
    /// <returns></returns>
    public static ExportDiffCommand Instance()
    {
        // The shared instance is created on the first call and reused afterwards.
        if (instance == null)
        {
            instance = new ExportDiffCommand();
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
        // Any parameter makes the command return Error, because options come only from the prompt.
        if (ca.Parameters.Count == 0)
        {
            return this.ExportDiff(project);
        }

        return ProjectOperationResult.Error;
    }

    /// <summary>
    /// 実行する
    /// </summary>
    /// <param name="project">プロジェクト</param>
    /// <returns></returns>
    public ProjectOperationResult ExportDiff(IProjectManager project)
    {
        /// <summary>
        /// エクセルでBOM差分を出力するオプションを取得する
        /// </summary>
        var option = new ExcelDiffExportFileProvider(project).PromptExcelDiffOption();
        // The do-while(false) body runs exactly once, and the null check inside exits early.
        do
        {
            // A null option means nothing is exported, and the command reports Error.
            if (option == null)
            {
                return ProjectOperationResult.Error;
            }
            var exporter = new Renrano.Command.Project.DetailCommand.ExecuteExport(project, new DiffExportFile(project), option);
            // The callback does not read pathList or serializeResult. It opens option.ExportPath
            // only when the user answers Yes.
            exporter.Execute(true, (pathList, serializeResult) =>
            {
                if (Renrano.Utility.Dialog.MessageDialog.Show(System.Renrano_.Message(System.LM.Message.Mes_ExportedFileAndAskIfOpen), Renrano.Utility.Dialog.MessageDialog.CaptionType.Question, System.Windows.MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.Yes)
                {
                    Renrano.Utility.IO.Process.Start(option.ExportPath);
                }
            });
        } while (false);

        // OK is returned once Execute returns, independent of the user's answer.
        return ProjectOperationResult.OK;
    }


    /// <summary>
    /// 文字列として返却する
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        return StringTable.cbx(35252);
    }

    /// <summary>
    /// 作成と命名の防止
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState { get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; } }
}
