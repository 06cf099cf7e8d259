/*
 * Opens the frame attribute editing dialog on the window that owns the project. Execute8 accepts
 * only a call with no parameters and hands off to EditFrameAttributes. Any parameter makes the
 * command return Error without opening the dialog.
 */
using Renrano.Command.Project.Operation;
using Renrano.Interface;
using Renrano.Interface.Manager;

/// <summary>
/// フレーム属性を編集
/// </summary>
internal sealed class EditFrameAttributesCommand : ProjectCommandBase
{
    /// <summary>
    /// シングルトンインスタンス
    /// </summary>
    private static EditFrameAttributesCommand instance = null;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private EditFrameAttributesCommand() { }

    /// <summary>
    /// インスタンスを返却する
    /// </summary>
    /// <returns></returns>
    public static EditFrameAttributesCommand Instance()
    {
        // The shared instance is created on the first call and reused afterwards.
        if (instance == null)
        {
            instance = new EditFrameAttributesCommand();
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
        // Any parameter at all is treated as invalid input.
        if (ca.Parameters.Count == 0)
        {
            return this.EditFrameAttributes(project);
        }

        return ProjectOperationResult.Error;
    }


    /// <summary>
    /// 実行する
    /// </summary>
    /// <param name="project">プロジェクト</param>
    /// <returns></returns>
    public ProjectOperationResult EditFrameAttributes(IProjectManager project)
    {
        // ParentWindow is the window that owns the project, and it is passed to the dialog opener.
        var projectWindow = project.ParentWindow;
        //フレーム属性をダイアログで編集する
        Renrano.Interface.RenranoModule.UIDialog.EditFrameAttributeDialog_DoOpen(projectWindow);
        // OK is returned once the open call returns, because no result is read back from the
        // dialog.
        return ProjectOperationResult.OK;
    }

    /// <summary>
    /// 文字列として取得する
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        return StringTable.cbx(35225);
    }

    /// <summary>
    /// 作成と命名の防止
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState { get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; } }
}
