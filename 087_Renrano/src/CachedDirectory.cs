/*
 * Reads a directory's name, full path and last write and access times once, at construction, and
 * keeps them. Each file-system read runs through the inherited _safe_action with the
 * ApplicationPath.WaitInfoWithTimer wait, and a log line is written when that call returns false.
 * The stored values are not refreshed, but Exists queries the directory again on every call.
 */
using System;
using System.IO;
using Renrano.Utility.Const;
using Renrano.Utility.Debug;

/// <summary>
/// ディレクトリ情報を待ち時間付きで取得して保持します。
/// </summary>
internal sealed class CachedDirectory : TimedActionRunner
{
    #region フィールド

    /// <summary>
    /// ディレクトリ情報
    /// </summary>
    private DirectoryInfo directory_;

    #endregion フィールド

    #region プロパティ

    /// <summary>
    /// 最終更新日時
    /// </summary>
    internal DateTime LastWriteTime { get; private set; }

    /// <summary>
    /// 最終アクセス日時
    /// </summary>
    internal DateTime LastAccessTime { get; private set; }

    /// <summary>
    /// 名前
    /// </summary>
    internal string Name { get; private set; }

    /// <summary>
    /// フルパス
    /// </summary>
    internal string FullName { get; private set; }

    #endregion プロパティ

    #region メソッド

    /// <summary>
    /// ディレクトリ情報を読み込みます。
    /// </summary>
    /// <param name="path"></param>
    internal CachedDirectory(string path)
    {
        // If setup fails, directory_ is left null and Exists returns false.
        _setup(path);
    }

    /// <summary>
    /// ディレクトリが存在するかを取得します。
    /// </summary>
    /// <returns></returns>
    internal bool Exists()
    {
        // A null directory_ means _setup did not reach its last step.
        if (directory_ == null)
            return false;

        // Nullable, so a read that never assigned a value can be logged as empty rather than as a
        // false result.
        bool? exists = null;
        if (!_safe_action(() => { exists = directory_.Exists; }, ApplicationPath.WaitInfoWithTimer))
        {
            Logger.Default.Out(string.Format(ResourceStrings.GetResourceString(42798), directory_.FullName, exists));
        }

        // A read that never completed gives null here, which becomes false.
        return exists.GetValueOrDefault();
    }

    /// <summary>
    /// ディレクトリ情報を取得します。
    /// </summary>
    /// <param name="path"></param>
    private void _setup(string path)
    {
        if (!_safe_action(() =>
        {
            // directory_ is assigned last, after the four properties have been copied from the
            // same DirectoryInfo.
            DirectoryInfo info = new DirectoryInfo(path);
            Name = info.Name;
            FullName = info.FullName;
            LastWriteTime = info.LastWriteTime;
            LastAccessTime = info.LastAccessTime;
            directory_ = info;
        }, ApplicationPath.WaitInfoWithTimer))
        {
            Logger.Default.Out(ResourceStrings.GetResourceString(42763) + path);
        }
    }

    #endregion メソッド
}
