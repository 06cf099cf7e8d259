/*
 * Keeps one Ccm2AlertsCache per key, with output file paths and project names as the keys, and
 * tracks one entry as the current project. The constructor registers output paths, then selects or
 * creates the project entry and loads alerts into it. The Get methods read only the current entry,
 * and the Clear methods empty entries but do not remove them.
 */
using Renrano.Utility.Extension;
using System.Collections.Generic;

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// 機能独自属性-OS属性対応管理クラス
    /// </summary>
    internal sealed class Ccm2Alerts
    {
        /// <summary>
        /// Output paths and project names share one key space, so a project named like an output
        /// path reuses that path's entry.
        /// </summary>
        private Dictionary<string, Ccm2AlertsCache> _cache;
        private Ccm2AlertsCache _current;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="alerts">アラート管理</param>
        /// <param name="projectName">対象プロジェクト名</param>
        /// <param name="outputCadList">対象-出力ファイルリスト</param>
        internal Ccm2Alerts(Alerts alerts, string projectName, IEnumerable<string> outputCadList)
        {
            _cache = new Dictionary<string, Ccm2AlertsCache>();

            // Runs before SetProjectCad because in the reverse order an output path equal to the
            // project name would already be a key, and Add would throw.
            SetOutputCad(outputCadList);
            SetProjectCad(projectName);
            _current.Set(alerts);
        }

        /// <summary>
        /// 指定プロジェクトアラート対応を設定
        /// </summary>
        /// <param name="projectName">プロジェクト名</param>
        internal void SetProjectCad(string projectName)
        {
            // Either reuses an entry or creates one, and stores it in both cases; that entry then
            // serves the Get methods and ClearCurrentCad.
            _current = _cache.At(projectName) ?? new Ccm2AlertsCache(projectName);
            _cache[projectName] = _current;
        }

        /// <summary>
        /// 変換対象ファイルアラート対応を設定
        /// </summary>
        /// <param name="outputCadList">出力ファイルリスト</param>
        internal void SetOutputCad(IEnumerable<string> outputCadList)
        {
            // Add throws ArgumentException for any path already cached, such as a duplicate in the
            // list or a repeated call.
            foreach (var path in outputCadList)
                _cache.Add(path, new Ccm2AlertsCache(path));
        }

        /// <summary>
        /// 指定プロジェクトアラート対応を設定
        /// </summary>
        /// <param name="alerts">アラート管理</param>
        /// <param name="projectName">プロジェクト名</param>
        internal void SetCurrent(Alerts alerts, string projectName)
        {
            // Uses the same lookup-or-create as SetProjectCad, but leaves _current unchanged.
            var project = _cache.At(projectName) ?? new Ccm2AlertsCache(projectName);
            _cache[projectName] = project;
            project.Set(alerts);
        }

        /// <summary>
        /// CADプロジェクト属性
        /// </summary>
        /// <param name="arguments">機能アラート属性</param>
        /// <returns>アラート</returns>
        internal IEnumerable<Ccm2Alert> GetProjectCad(IEnumerable<ArgumentAttribute> arguments)
        {
            // The null check and the read of _current run when enumeration starts, not when the
            // method is called.
            if (_current is null)
                yield break;

            foreach (var alert in _current.GetCad(arguments))
                yield return alert;
        }

        /// <summary>
        /// CAD図面属性
        /// </summary>
        /// <returns>アラート</returns>
        internal IEnumerable<Ccm2Alert> GetOutputCad()
        {
            if (_current is null)
                yield break;

            foreach (var alert in _current.GetDrawing())
                yield return alert;
        }

        /// <summary>
        /// 属性種別を取得する
        /// </summary>
        /// <returns>属性種別</returns>
        internal IEnumerable<Ccm2AttributeType> GetAttributes()
        {
            if (_current is null)
                yield break;

            foreach (var count in _current.GetAttributes())
                yield return count;
        }

        /// <summary>
        /// 現在CADプロジェクトに設定したアラートをクリアする
        /// </summary>
        internal void ClearCurrentCad()
        {
            _current?.Clear();
        }

        /// <summary>
        /// すべてのアラートをクリアする
        /// </summary>
        internal void ClearAll()
        {
            // Entries stay in the dictionary and _current still points to its entry.
            foreach (var cache in _cache.Values)
                cache.Clear();
        }
    }
}
