/*
 * Copies a file into the folder that holds a reference item, placing the copy directly after that
 * item. Execute8 accepts exactly two parameters, the source file path and the reference path, and
 * passes them to CopyFileAfter. CopyFileAfter resolves the reference's identifier and its parent
 * folder, finds the reference's position among its siblings, and asks the project's CopyFile
 * command to insert at that position plus one. An unresolved identifier, a reference missing from
 * its parent, or a failed copy yields Error.
 */
using System;
using Renrano.Command.Project.Operation;
using Renrano.Data;
using Renrano.Interface.Manager;

/// <summary>
/// ファイルを指定のデータの後ろに複製する
/// </summary>
internal sealed class CopyFileAfterCommand : ProjectCommandBase
{
    /// <summary>
    /// シングルトンインスタンス
    /// </summary>
    private static CopyFileAfterCommand instance = null;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private CopyFileAfterCommand() { }

    /// <summary>
    /// インスタンスを返却する
    /// </summary>
    /// <returns></returns>
    public static CopyFileAfterCommand Instance()
    {
        // The shared instance is created on the first call and reused afterwards.
        if (instance == null)
        {
            instance = new CopyFileAfterCommand();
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
            // Only the two-parameter form exists, and every other count returns Error.
            case 2:
                {
                    if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(ca.Parameters, out string source, out string targetPath) == false)
                    {
                        //parse失敗？
                        return ProjectOperationResult.Error;
                    }
                    return this.CopyFileAfter(project, source, targetPath);
                }
        }
        return ProjectOperationResult.Error;

    }

    /// <summary>
    /// 実行する
    /// </summary>
    /// <param name="project">プロジェクト</param>
    /// <param name="source">ファイルのフルパス</param>
    /// <param name="targetPath">複製先の基準となるデータのフルパス</param>
    /// <returns></returns>
    public ProjectOperationResult CopyFileAfter(IProjectManager project, string source, string targetPath)
    {
        //基準となるデータのidを取得
        var targetId = project.GetIdentifier(targetPath);

        //親idを取得
        FolderIdentifier parentFolderId = project.GetParentIdentifier(targetId);
        // Both the reference and its parent folder must resolve, because without the parent there
        // is no folder to insert into.
        if (parentFolderId == null || targetId == null)
        {
            return ProjectOperationResult.Error;
        }

        //基準となるデータの後ろに複製する
        int index = parentFolderId.InnerIdentifiers.IndexOf(targetId);
        // IndexOf gives -1 when the reference is not among the parent's InnerIdentifiers.
        if (index == -1)
        {
            return ProjectOperationResult.Error;
        }
        // The insert position is index + 1, so a reference at position 2 asks for the copy at
        // position 3 under the parent's FixPath, which places it right after the reference.
        if (project.Commands.CopyFile.Exucecute(source, parentFolderId.FixPath, index + 1))
        {
            return ProjectOperationResult.OK;
        }
        return ProjectOperationResult.Error;
    }

    /// <summary>
    /// 文字列として取得する
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        return StringTable.cbx(35327);
    }

    /// <summary>
    /// 作成と命名の防止
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState { get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; } }
}
