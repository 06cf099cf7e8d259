/*
 * Copies a project item, possibly from another open project, into a target folder at a given
 * position. It does this by creating the item anew in the destination and then moving the new
 * item. Execute8 needs three parameters: a source path, a target path and an int index. MoveData
 * resolves both projects through the parent window and chooses the Add method from the source
 * identifier's type. If a ConflictException is raised it repeats the add with true as the last
 * argument, then moves the created item with the destination's MoveFile command. When the two
 * projects differ, it finally imports cache data into the destination.
 */
using System;
using System.Linq;
using Renrano.Command.Project.Operation;
using Renrano.Data;
using Renrano.Interface.Manager;

/// <summary>
/// データを複製して指定のフォルダの指定の位置へ移動する
/// </summary>
internal sealed class MoveDataCommand : ProjectCommandBase
{
    /// <summary>
    /// シングルトンインスタンス
    /// </summary>
    private static MoveDataCommand instance = null;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private MoveDataCommand() { }

    /// <summary>
    /// インスタンスを返却する
    /// </summary>
    /// <returns></returns>
    public static MoveDataCommand Instance()
    {
        // The shared instance is created on the first call and reused afterwards.
        if (instance == null)
        {
            instance = new MoveDataCommand();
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
            // Only the three-parameter form is handled, and the third parameter must convert to an
            // int.
            case 3:
                {
                    if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(ca.Parameters, out string source, out string target, out int index) == false)
                    {
                        //parse失敗？
                        return ProjectOperationResult.Error;
                    }
                    return this.MoveData(project, source, target, index);
                }
        }

        return ProjectOperationResult.Error;
    }

    /// <summary>
    /// 実行する
    /// </summary>
    /// <param name="project">プロジェクト</param>
    /// <param name="source">ファイルのフルパス</param>
    /// <param name="targetPath">保存先のフルパス</param>
    /// <param name="index">保存先での位置</param>
    /// <returns></returns>
    public ProjectOperationResult MoveData(IProjectManager project, string source, string targetPath, int index)
    {
        // Both using blocks dispose on every return inside them, so progress reporting ends and
        // the deferred refresh is released even on an early Error.
        using (var navi = Renrano.Utility.CSharp.ProgressNavigator.CreateNavigator())
        using (project.ParentWindow.ProjectWindow.CreateSection_LazyRefresh())
        {
            // An empty target path fails before any project lookup.
            if (Renrano.Utility.Extension.String_.IsEmpty(targetPath))
            {
                return ProjectOperationResult.Error;
            }
            //フルパスが渡されているのでプロジェクトを取得できるはず
            IProjectManager from = project.ParentWindow.FindProject(source);
            // Source and destination may be the same project, and the later from != to check
            // depends on which case applies.
            IProjectManager to = project.ParentWindow.FindProject(targetPath);

            if (from == null || to == null)
            {
                return ProjectOperationResult.Error;
            }
            //idを取得
            var sourceId = from.GetIdentifier(source);

            // The exact-type comparison blocks only plain FileIdentifier sources from going into
            // an ICpmProjectManager destination. Derived identifier types pass this check.
            if ((to is Renrano.Interface.Manager.ICpmProjectManager) && sourceId != null && sourceId.GetType() == typeof(FileIdentifier))
            {
                //fileを出力して他のプロジェクトに追加できるのは1.0のプロジェクトだけ..というコードにしたいだけ
                return ProjectOperationResult.Error;
            }
            //親idを取得
            var parentIdentifier = from.GetParentIdentifier(sourceId);
            // Folder sources skip the checks on sourceId and the parent, while every other source
            // must resolve both.
            if (sourceId is FolderIdentifier == false)
            {
                if (parentIdentifier == null || sourceId == null)
                {
                    return ProjectOperationResult.Error;
                }
            }

            // If the target path does not resolve to a folder, the target falls back to
            // to.Project, so a non-folder target places the item there.
            FolderIdentifier targetFolder = to.GetIdentifier(targetPath) as FolderIdentifier;
            targetFolder = targetFolder ?? to.Project;
            FolderIdentifier targetFolderId = targetFolder;
            // Null here only when to.Project is itself null.
            if (targetFolderId == null)
            {
                return ProjectOperationResult.Error;
            }

            //作成されたデータのパス
            string dummyPath = null;

            // Progress is reported at 0.3 before creation, then at 0.6 and 0.85 after it.
            navi.CurrentStep = 0.3;
            //生成処理するけど足りない情報があるのでそれぞれでキャッチする
            try
            {
                // The type checks run in this order and the first match picks the Add method. An
                // identifier of an unmatched type causes a debug break and leaves dummyPath null,
                // which ends as Error below.
                if (sourceId is SchematicFileIdentifier)
                {
                    //新規回路図として作成する..
                    if (project.ParentWindow.LimitObserver.IsLimit(to, ((sourceId as SchematicFileIdentifier).Core)))
                    {
                        //to以下のLimitData数に回路図を追加するとLimitを超えるのでCancelする
                        return ProjectOperationResult.OK;
                    }

                    // When the limit check fires, the method returns OK with nothing created. The
                    // first attempt passes false, and the catch below repeats the call with true
                    // on a ConflictException.
                    dummyPath = to.AddSheetAs(source, sourceId.Name, false);
                }
                else if (sourceId is PCBFileIdentifier)
                {
                    //新規基板として作成する..
                    if (project.ParentWindow.LimitObserver.IsLimit(to, (sourceId as PCBFileIdentifier).Core as IPCBDataCore))
                    {
                        //to以下のLimitData数に基板を追加するとLimitを超えるのでCancelする
                        return ProjectOperationResult.OK;
                    }

                    // Mirrors the schematic branch: a PCB that would exceed the limit returns OK
                    // without being added.
                    dummyPath = to.AddPCBAs(source, sourceId.Name, false);
                }
                else if (sourceId is PanelFileIdentifier)
                {
                    //新規パネルとして作成する..
                    dummyPath = to.AddPanelAs(source, sourceId.Name, false);
                }
                else if (sourceId is FileIdentifier)
                {
                    // A file whose EditingFilePath extension equals the string-table value is
                    // recreated as a link from EditingFilePath with true, and any other file is
                    // copied from source.
                    if (System.IO.Path.GetExtension((sourceId as FileIdentifier).EditingFilePath) == StringTable.cbx(35312))
                    {
                        //リンクであれば新規リンクとして作成する
                        dummyPath = to.AddLinkAs((sourceId as FileIdentifier).EditingFilePath, sourceId.Name, true);
                    }
                    else
                    {
                        //他はファイルを複製
                        dummyPath = to.AddFileAs(source, sourceId.Name, false);
                    }
                }
                else if (sourceId is ProjectSettingIdentifier)
                {
                    //設定
                    dummyPath = to.AddSettingAs(source, (sourceId as ProjectSettingIdentifier).FixType, false);
                }
                else
                {
                    // Nothing is created for an unmatched identifier type, so dummyPath stays
                    // null.
                    Renrano.Utility.Debug.Setting.Break();
                }
            }
            catch (Renrano.Utility.ConflictException)
            {
                //名前競合の場合は競合する場合は作り直すだけでよかった

                if (sourceId is SchematicFileIdentifier)
                {
                    // The retry passes true as the last argument. Link files are retried through
                    // AddFileAs rather than AddLinkAs, the limit checks are not repeated, and a
                    // further exception thrown inside this catch is not caught by this method.
                    dummyPath = to.AddSheetAs(source, sourceId.Name, true);
                }
                else if (sourceId is PCBFileIdentifier)
                {
                    dummyPath = to.AddPCBAs(source, sourceId.Name, true);
                }
                else if (sourceId is PanelFileIdentifier)
                {
                    dummyPath = to.AddPanelAs(source, sourceId.Name, true);
                }
                else if (sourceId is FileIdentifier)
                {
                    dummyPath = to.AddFileAs(source, sourceId.Name, true);
                }
                else if (sourceId is ProjectSettingIdentifier)
                {
                    //設定
                    dummyPath = to.AddSettingAs(source, (sourceId as ProjectSettingIdentifier).FixType, true);
                }
                else
                {
                    Renrano.Utility.Debug.Setting.Break();
                }
            }
            catch (Exception ex)
            {
                //不明
                Renrano.Utility.ExceptionTool.Trap_ShowMessage(ex);
                // Any other exception is shown to the user and reported as Error.
                return ProjectOperationResult.Error;
            }

            // An empty path from an Add method, or an unmatched identifier type, ends as Error
            // here.
            if (Renrano.Utility.Extension.String_.IsEmpty(dummyPath))
            {
                //できないなら
                return ProjectOperationResult.Error;
            }

            navi.CurrentStep = 0.6;

            navi.CurrentStep = 0.85;
            //生成終わり

            //作成したデータを保存先のフォルダの指定の位置へ移動する
            if (to.Commands.MoveFile.Exucecute(dummyPath, targetFolderId.FixPath, index))
            {
                //インポートが必要
                if (from != to) to.ImportCache(from, dummyPath);
                // The new item has been placed at the requested index in the target folder. For a
                // cross-project operation the destination imports cache data for it from the
                // source project before returning OK, and the source item is not removed here.
                return ProjectOperationResult.OK;
            }
        }
        // Reached when MoveFile reports failure.
        return ProjectOperationResult.Error;
    }

    /// <summary>
    /// 文字列として取得する
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        return StringTable.cbx(35213);
    }

    /// <summary>
    /// 作成と命名の防止
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState { get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; } }
}
