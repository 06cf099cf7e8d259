/*
 * Creates a new text item in the project and signals its creation through Edit. Execute8 accepts
 * one parameter, handled by AddUntitledText, or two (a name then a folder path), handled by
 * AddNamedText. AddUntitledText forwards to AddNamedText with a null folder path. AddNamedText
 * passes the folder path to AddTextAs, then passes the returned item to Edit, and turns any
 * exception from either call into Error.
 */
using System;
using Renrano.Command.Project.Operation;
using Renrano.Interface.Manager;

/// <summary>
/// テキストを指定の名前の新規ファイルとして保存する
/// </summary>
internal sealed class CreateNamedTextCommand : ProjectCommandBase
{
    /// <summary>
    /// シングルトンインスタンス
    /// </summary>
    private static CreateNamedTextCommand instance = null;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private CreateNamedTextCommand() { }

    /// <summary>
    /// インスタンスを返却する
    /// </summary>
    /// <returns></returns>
    public static CreateNamedTextCommand Instance()
    {
        // The shared instance is created on the first call and reused afterwards.
        if (instance == null)
        {
            instance = new CreateNamedTextCommand();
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
            // A single parameter is read as the name.
            case 1:
                {
                    if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(ca.Parameters, out string name) == false)
                    {
                        //parse失敗？
                        return ProjectOperationResult.Error;
                    }
                    return this.AddUntitledText(project, name);
                }
            // Two parameters are read in order, as the name and then the folder path.
            case 2:
                {
                    if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(ca.Parameters, out string name, out string folderPath) == false)
                    {
                        //parse失敗？
                        return ProjectOperationResult.Error;
                    }
                    return this.AddNamedText(project, name, folderPath);
                }
        }

        return ProjectOperationResult.Error;
    }

    /// <summary>
    /// 実行する
    /// </summary>
    /// <param name="project">プロジェクト</param>
    /// <param name="name">名前</param>
    /// <returns></returns>
    public ProjectOperationResult AddUntitledText(IProjectManager project, string name)
    {
        // Forwards with a null folder path, which leaves the choice of placement to AddTextAs.
        return this.AddNamedText(project, name, null);
    }

    /// <summary>
    /// 実行する
    /// </summary>
    /// <param name="project">プロジェクト</param>
    /// <param name="name">名前</param>
    /// <param name="folderPath">フォルダパス</param>
    /// <returns></returns>
    public ProjectOperationResult AddNamedText(IProjectManager project, string name, string folderPath)
    {
        try
        {
            // AddTextAs is called with null, the folder path and true. Its result is handed to
            // Edit so that the creation is signalled from this command.
            var inst = project.AddTextAs(null, folderPath, true);
            //特別にここで作成を通知する
            project.Edit(inst);
            return ProjectOperationResult.OK;
        }
        catch { }
        
        // Reached only when AddTextAs or Edit throws. The exception is swallowed and reported as
        // Error.
        return ProjectOperationResult.Error;
    }

    /// <summary>
    /// 文字列として取得
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        return StringTable.cbx(35303);
    }

    /// <summary>
    /// 作成と命名の防止
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState { get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; } }
}
