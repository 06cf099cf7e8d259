/*
 * Holds the valid cache records from one folder. The folder is either picked by the user in
 * ForceTemporaryLogSelectFolder or is the process's own temporary directory. The array starts
 * empty, so Get never returns null. Reload rescans and replaces the array only when a folder is
 * set and exists.
 */
using System.IO;
using System.Linq;
using Renrano.Soap.Interface;
using Renrano.Utility.Extension;
using Renrano.Soap.Utility;
using Renrano.UI.Dialog;

internal sealed class TemporaryLogCache
{
    private string _folder_name;
    private ForceRequestCacheAnalyzer[] _analyzers;

    internal TemporaryLogCache() : this(false) { }

    internal TemporaryLogCache(bool is_select)
    {
        this._analyzers = new ForceRequestCacheAnalyzer[0];
        if (is_select)
        {
            using (var dialog = new ForceTemporaryLogSelectFolder())
            {
                // If the user cancels, the folder name stays unset and the list stays empty.
                bool? result = dialog.ShowDialog();
                //OKの場合
                if (result == true)
                {
                    // A true result comes from a double-click on a folder that has logs, so the
                    // selection is non-null here.
                    this._folder_name = dialog.ForceTemporaryLogFolder.FolderName;
                    this.Reload();
                }
            }
        }
        else
        {
            //プロセス固有のフォルダを使うように設定
            if (System.Windows.Application.Current is IRenranoApplication app)
            {
                string folder = app.GetProcessTemporaryDicrectory();
                this._folder_name = folder;
                this.Reload();
            }
        }
    }

    /// <summary>
    /// 発行実績一覧を返します。
    /// </summary>
    internal System.Collections.Generic.IEnumerable<ForceRequestCacheAnalyzer> Get()
    {
        return this._analyzers;
    }

    /// <summary>
    /// 発行実績を再読込します。
    /// </summary>
    internal void Reload()
    {
        // An unset folder or a missing directory leaves the previous array in place rather than
        // clearing it.
        if (this._folder_name.IsEmpty())
            return;
        DirectoryInfo di = new DirectoryInfo(this._folder_name);
        if (di.Exists == false)
            return;
        this._analyzers = di.EnumerateFiles()
            .Select(finfo => new ForceRequestCacheAnalyzer(finfo.FullName))
            .Where(anlyaze => anlyaze.IsValid())
            .ToArray();
    }
}
