/*
 * Creates a new text item in the project and signals its creation through Edit. Execute8 accepts
 * zero parameters, which are routed through AddUntitledText, or one parameter read as a name and
 * passed to AddText. AddUntitledText calls AddText with a null name. AddText calls AddTextAs with
 * a folder argument taken from the string table, then passes the result to Edit, and reports any
 * exception as Error.
 */
using System;
using Renrano.Command.Project.Operation;
using Renrano.Interface.Manager;

/// <summary>
/// テキストを新規ファイルとして作成
/// </summary>
internal sealed class CreateTextCommand : ProjectCommandBase
{
    /// <summary>
    /// シングルトンインスタンス
    /// </summary>
    private static CreateTextCommand instance = null;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private CreateTextCommand() { }

    /// <summary>
    /// インスタンスを返却する
    /// </summary>
    /// <returns></returns>
    public static CreateTextCommand Instance()
    {
        // The shared instance is created on the first call and reused afterwards.
        if (instance == null)
        {
            instance = new CreateTextCommand();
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
        int cnt = ca.Parameters.Count;
        //引数の個数で分岐
        switch (cnt)
        {
            // Zero parameters are valid here and create the text without a name.
            case 0:
                {
                    return this.AddUntitledText(project);
                }
            // One parameter is read as the name, and a failed conversion returns Error.
            case 1:
                {
                    if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(ca.Parameters, out string name) == false)
                    {
                        //parse失敗？
                        return ProjectOperationResult.Error;
                    }
                    return this.AddText(project, name);
                }
        }

        return ProjectOperationResult.Error;
    }

    /// <summary>
    /// 実行内容
    /// </summary>
    /// <param name="project">プロジェクト</param>
    /// <param name="name">名前</param>
    /// <returns></returns>
    public ProjectOperationResult AddText(IProjectManager project, string name)
    {
        try
        {
            // The folder argument comes from the string table, not from a parameter, so every text
            // this command creates is requested at the same location.
            var inst = project.AddTextAs(null, StringTable.cbx(35277), true);
            //特別にここで作成を通知する
            project.Edit(inst);
            return ProjectOperationResult.OK;
        }
        catch { }

        // Reached only when AddTextAs or Edit throws, and that exception is swallowed.
        return ProjectOperationResult.Error;
    }

    /// <summary>
    /// 名前を指定せずに実行する
    /// </summary>
    /// <param name="project">プロジェクト</param>
    /// <returns></returns>
    public ProjectOperationResult AddUntitledText(IProjectManager project)
    {
        // Forwards with a null name.
        return this.AddText(project, null);
    }

    /// <summary>
    /// 文字列として取得
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        return StringTable.cbx(35290);
    }

    /// <summary>
    /// 作成と命名の防止
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState { get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; } }
}
