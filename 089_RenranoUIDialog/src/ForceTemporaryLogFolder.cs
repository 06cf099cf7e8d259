/*
 * Lists the log folders a user can pick from. Each TemporaryLogFolder scans its directory once
 * when it is built and keeps only the files that parse as valid cache records. LogFolderViewModel
 * turns the application's temporary paths into such folders, sorts them and fills Nodes. Nodes
 * must exist before the constructor body adds to it, so it is created in _create_property.
 */
using System.IO;
using System.Linq;
using Reactive.Bindings.Extensions;
using Renrano.UserControlLibrary;
using Reactive.Bindings;
using Renrano.Soap.Utility;
using Renrano.Utility.Extension;
using Renrano.Soap.Interface;

//ログフォルダのまとめを管理するもの
internal sealed class TemporaryLogFolder : IForceRequestLogs
{
    private readonly DirectoryInfo _folder;
    private ForceRequestCacheAnalyzer[] _analyzers;

    public string FolderName => this._folder.FullName;
    /// <summary>
    /// True when at least one file in the folder parsed as valid.
    /// </summary>
    public bool ExistLog => this._analyzers.Any();
    public ForceRequestCacheAnalyzer[] Analyzers => this._analyzers;
    public int LogCount => this._analyzers.Length;

    internal TemporaryLogFolder(DirectoryInfo info)
    {
        this._folder = info;
        // Reads only the files directly in the folder. Every file is parsed here, and invalid ones
        // are dropped, so LogCount counts valid records only.
        this._analyzers = info.EnumerateFiles()
            .Select(finfo => new ForceRequestCacheAnalyzer(finfo.FullName))
            .Where(anlyaze => anlyaze.IsValid())
            .ToArray();
    }
}

internal sealed class LogFolderViewModel : AbstractReactivePropertyViewModel
{
    public ReactiveProperty<ReactiveCollection<IForceRequestLogs>> Nodes { get; private set; }

    public ReactiveProperty<IForceRequestLogs> SelectedNode { get; private set; }

    internal LogFolderViewModel() : base()
    {
        // Outside an IRenranoApplication the list stays empty.
        var app = (System.Windows.Application.Current as IRenranoApplication);
        if (app != null)
        {
            // Paths that do not exist on disk are skipped before any scan.
            var folders = app.GetAllTemporaryPath()
                .Select(dir => new DirectoryInfo(dir))
                .Where(dir => dir.Exists)
                //探索できる全フォルダをリストとして扱う
                .Select(info => new TemporaryLogFolder(info))
                //[ログがあるもの] [フォルダ名]で並び替え
                .ToList();
            // Folders with logs come first, then names are compared; for example "C:\b" with logs
            // sorts before "C:\a" without logs.
            folders.Sort((a, b) =>
            {
                if (a.ExistLog && !b.ExistLog) return -1;
                if (!a.ExistLog && b.ExistLog) return 1;
                return a.FolderName.CompareTo(b.FolderName);
            });
            //ReactiveCollectionにして画面から参照できるように変換する
            Nodes.Value.AddRange(folders);
        }
    }

    protected override void _create_command()
    {
    }

    protected override void _create_property()
    {
        // AddTo registers each property with _cd, tying its disposal to the view model's disposal.
        Nodes = new ReactiveProperty<ReactiveCollection<IForceRequestLogs>>(new ReactiveCollection<IForceRequestLogs>())
            .AddTo(this._cd);
        SelectedNode = new ReactiveProperty<IForceRequestLogs>().AddTo(this._cd);
    }
}
