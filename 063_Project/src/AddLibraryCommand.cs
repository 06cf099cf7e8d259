/*
 * Adds a library to the project from a temporary file path taken from the command parameters.
 * Execute8 branches on the parameter count: one parameter goes to AddLibrary, which builds the
 * entry and appends it, and two go to ReplaceLibrary, which also takes an instance ID.
 * ReplaceLibrary may drop an existing entry with that ID, then binds the new library to the first
 * sheet and the project history before appending it. Every path returns Error on an empty path, a
 * failed parse or a failed creation, and returns OK once the entry is in ProjectHasLibraries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Project.Operation;
using Renrano.Data;
using Renrano.Interface.Manager;

/// <summary>
/// ライブラリをプロジェクトに追加する
/// </summary>
internal sealed class AddLibraryCommand : ProjectCommandBase
{
    /// <summary>
    /// シングルトンインスタンス
    /// </summary>
    private static AddLibraryCommand instance = null;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private AddLibraryCommand() { }

    /// <summary>
    /// インスタンスを返却する
    /// </summary>
    /// <returns></returns>
    public static AddLibraryCommand Instance()
    {
        // The shared instance is created on the first call, and every later call returns that same
        // object.
        if (instance == null)
        {
            instance = new AddLibraryCommand();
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
        // Only counts of one and two are handled, so zero or three or more parameters fall through
        // to the Error return after the switch.
        int cnt = ca.Parameters.Count;
        //引数の個数で分岐
        switch (cnt)
        {
            case 1:
                {
                    // ConvertArgs reads the single parameter into path and returns false when it
                    // cannot, which ends the command as Error before AddLibrary runs.
                    if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(ca.Parameters, out string path) == false)
                    {
                        //parse失敗？
                        return ProjectOperationResult.Error;
                    }
                    return this.AddLibrary(project, path);
                }
            case 2:
                {
                    // With two parameters the first is read as the path and the second as the
                    // instance ID, and the call goes to ReplaceLibrary instead.
                    if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(ca.Parameters, out string path, out string instanceId) == false)
                    {
                        //parse失敗？
                        return ProjectOperationResult.Error;
                    }
                    return this.ReplaceLibrary(project, path, instanceId);
                }
        }

        return ProjectOperationResult.Error;
    }

    /// <summary>
    /// 一時ファイルからライブラリを追加する
    /// </summary>
    /// <param name="project">プロジェクト</param>
    /// <param name="path">一時ファイルのパス</param>
    /// <returns></returns>
    public ProjectOperationResult AddLibrary(IProjectManager project, string path)
    {
        // An empty path is rejected before any attempt to build the library.
        if (Renrano.Utility.Extension.String_.IsEmpty(path))
        {
            return ProjectOperationResult.Error;
        }
        // A null result from CreateFromTemporary counts as failure, and nothing is added.
        var library = ProjectHasLibrary.CreateFromTemporary(path);
        if (library == null)
        {
            return ProjectOperationResult.Error;
        }
        // No existing entries are looked up here, so two calls with the same path add two entries.
        project.ProjectHasLibraries.Add(library);
        return ProjectOperationResult.OK;
    }

    /// <summary>
    /// 一時ファイルからライブラリを指定のインスタンスIDで追加する
    /// </summary>
    /// <param name="project">プロジェクト</param>
    /// <param name="path">一時ファイルのパス</param>
    /// <param name="instanceId">インスタンスID</param>
    /// <returns></returns>
    public ProjectOperationResult ReplaceLibrary(IProjectManager project, string path, string instanceId)
    {
        if (Renrano.Utility.Extension.String_.IsEmpty(path))
        {
            return ProjectOperationResult.Error;
        }
        // A null cache aborts with Error before the temporary file is read.
        var cache = Renrano.Utility.Cache.FileCache_v4_1.CreateNestedUserTemporary();
        if (cache == null)
        {
            return ProjectOperationResult.Error;
        }
        var library = ProjectHasLibrary.CreateFromTemporary(path);
        if (library == null)
        {
            return ProjectOperationResult.Error;
        }

        //同じインスタンスIDのライブラリが既にある
        var existing = project.GetProjectHasLibrary(instanceId);
        // When an entry with the same ID exists, a debug break and a log line are issued. The old
        // entry is removed only if the ID contains the string-table marker, so otherwise both the
        // old and the new entry stay in the list.
        if (existing != null)
        {
            Renrano.Utility.Debug.Setting.Break();
            Renrano.Utility.Debug.Logger.Default.Out(StringTable.cbx(35153), new object[] { instanceId });
            // The ?? string.Empty lets a null ID reach Contains as an empty string instead of
            // throwing.
            if ((instanceId ?? string.Empty).Contains(StringTable.cbx(35184)))
            {
                project.ProjectHasLibraries.Remove(existing);
                Renrano.Utility.Debug.Logger.Default.Out(StringTable.cbx(35078), new object[] { instanceId });
            }
        }

        ((AbstractData)library.Library).BeginMemorizing((Renrano.Data.Interface.IDataCoreInfo)project.Sheets.First(), (Renrano.Core.IMemory)project.History);
        ((AbstractData)library.Library).InstanceID = instanceId;
        // Before this append the library is bound through BeginMemorizing to the first sheet and
        // the project history, and it is given the requested InstanceID. First() throws when the
        // project has no sheets.
        project.ProjectHasLibraries.Add(library);
        return ProjectOperationResult.OK;
    }

    /// <summary>
    /// 文字列として取得する
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        return StringTable.cbx(35112);
    }

    /// <summary>
    /// 作成と命名の防止
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState { get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; } }
}
