/*
 * Declares UI-side contracts: dialogs, popup and tool-tip menus that attach to drawing documents,
 * progress reporting, board image and IDF export, project-list display models and the application
 * root. IFactory builds the panel-update check, the IDF exporter, the board-view exporter and
 * progress workers. The project list is modelled as IProjectEden, which holds project managers
 * keyed by IProjectKey, with IProjectEdenApple and IProjectEdenPaul entries and their local and
 * Cpm variants.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using static Renrano.Data.IO.SQLite;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Collection;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;

namespace Renrano.Interface.UI
{
    /// <summary>
    /// Both Execute overloads return raw image bytes with a PcbImageSnapImage; one works from a
    /// loaded board core, the other from a FileIdentifier and a snap dictionary and also returns
    /// the identifier and a PcbImageKey.
    /// </summary>
    public interface IBoardViewExportWrapper
    {
        public (byte[] image_bytes, PcbImageSnapImage pcb_image_snap_image) Execute(IPCBDataCore pcb);

        /// <summary>
        /// iso_boardbody書き出し用のメソッド
        /// </summary>
        public (byte[] image_bytes, PcbImageSnapImage pcb_image_snap_image, FileIdentifier identifier, PcbImageKey key) Execute(FileIdentifier target_identifier, AbstractDataDictionary snap_dictionary);
    }

    // CPM プロジェクトを表す。QCOMモードのみ対応
    public interface ICpmProjectEdenApple : IProjectEdenApple 
    {
        /// <summary>
        /// Non-nullable here, unlike the int? of IProjectKey.CpmCadProjectId.
        /// </summary>
        int CpmCadProjectId { get; }
        string SubTitle { get; }
    }
    // ダウンロードCPMプロジェクトごとの、「プロジェクト」画面表示model
    //  ProjectEdenTypes.CpmProject
    // QCOMモードのみ対応
    public interface ICpmProjectEdenPaul : IProjectEdenPaul 
    {
        int CpmProjectId { get; }
    }

    /// <summary>
    /// Matches the WPF Window members of the same names and types, so a Window subclass satisfies
    /// it without extra code.
    /// </summary>
    public interface IDialog
    {
        bool? DialogResult { get; set; }
        bool? ShowDialog();
        void Show();
    }

    public interface IDocumentIconPopupMenu : IDocumentPopupMenu
    {
        /// <summary>
        /// Point here is System.Windows.Point, because this file imports System.Windows and not
        /// System.Drawing.
        /// </summary>
        void ShowPopup(Point showPoint, bool orderByMiddleButton);
        void HidePopup();
        void InitializeItems();
    }

    /// <summary>
    /// Listeners are registered per document, with overloads for IDrawingDocument and
    /// IPCBDrawingDocument, so each AddEventListener call should be paired with the matching
    /// RemoveEventListener overload.
    /// </summary>
    public interface IDocumentPopupMenu
    {
        void AddEventListener(IDrawingDocument elm);
        void AddEventListener(IPCBDrawingDocument elm);
        void RemoveEventListener(IDrawingDocument elm);
        void RemoveEventListener(IPCBDrawingDocument elm);
        bool IsOpen { get; }
        void InvalidatePopup();
    }

    public interface IDocumentToolTipMenu
    {
        void AddEventListener(IDrawingDocument elm);
        void AddEventListener(IPCBDrawingDocument elm);
        void RemoveEventListener(IDrawingDocument elm);
        void RemoveEventListener(IPCBDrawingDocument elm);
        /// <summary>
        /// Refresh is forced per document type, ISchDrawingDocument or IPCBDrawingDocument, while
        /// listeners take IDrawingDocument.
        /// </summary>
        void EnforceReflesh(ISchDrawingDocument doc);
        void EnforceReflesh(IPCBDrawingDocument doc);
        bool IsOpen { get; }
    }
    /// <summary>
    /// Results come back as a tuple, so the caller reads success, the output file path and any
    /// error text from one return value.
    /// </summary>
    public interface IExpotableIDF
    {
        /// <summary>
        /// 基板IDF変換を実行する
        /// </summary>
        /// <param name="pcb">基板</param>
        /// <param name="parameter">基板IDF変換パラメータ</param>
        /// <param name="export_path">出力先のパス</param>
        public (bool result, string out_file_path, string out_err_message) Execute(IPCBDataCore pcb, IGetableIDFExportParameter parameter, string export_path);
    }
    /// <summary>
    /// CreateProgressWorker takes the work as an Action plus a progress source; the returned
    /// IProgressWorker is IDisposable, so its creator must dispose it after Run.
    /// </summary>
    public interface IFactory
    {
        IPanelUpdateCheckService CreatePanelUpdateCheckService();
        IExpotableIDF CreateExpotableIDF();
        IBoardViewExportWrapper CreateBoardViewExportWrapper(PCBImage image, IDataCore sch);
        IProgressWorker CreateProgressWorker(Action work, IProgressObservable progress_observle);
    }

    // 「プロジェクト」画面のTreeView上で、ローカルプロジェクトを表す、表示model (QPROJファイル or .qdata フォルダ)
    public interface ILocalProjectEdenApple : IProjectEdenApple
    {
        /// <summary>
        /// Returns the standard System.IO directory and file descriptors for the project's
        /// location.
        /// </summary>
        DirectoryInfo GetQprojDirectoryInfo();
        FileInfo GetQprojFileInfo();
    }

    // 「プロジェクト」画面のTreeViewに、ローカルプロジェクトのディレクトリを表示する、表示model
    public interface ILocalProjectEdenPaul : IProjectEdenPaul
    {
        string Path { get; }
        void Refresh();
    }

    public interface INotifiebleProgress
    {
        void NotifyProgress(double progress);
    }
    public interface IPanelUpdateCheckService
    {
        void RequestImmediateCheck();
    }
    public interface IPopupMenuStateManager
    {
        void AddEventListener(IDrawingDocument elm);
    }
    public interface IProgressObserver
    {
        /// <summary>
        /// IObserver&lt;double&gt; is the standard observer, so a producer calls OnNext with each
        /// progress value and finishes with OnCompleted or OnError.
        /// </summary>
        IObserver<double> Progress { get; }
    }

    public interface IProgressObservle
    {
        IProgressObserver Subscribe();
    }
    public interface IProgressWorker : IDisposable
    {
        void Run();
    }

    // 「プロジェクト」画面で表示されるTreeViewの表示model
    public interface IProjectEden
    {
        /// <summary>
        /// Projects are reachable both keyed by IProjectKey and as a plain collection.
        /// </summary>
        RaiseEventDictionary<IProjectKey, IProjectManager> ProjectDictionary { get; }
        System.Collections.Generic.ICollection<IProjectManager> Projects { get; }
        /// <summary>
        /// Restore, Backup and RecoveryWorkspace each report only a bool.
        /// </summary>
        bool Restore();
        bool Backup();
        bool RecoveryWorkspace();
        IEnumerable<IProjectEdenApple> GetProjectWorkspaces();
        IEnumerable<IProjectEdenApple> GetProjectHistories();
        IEnumerable<IProjectEdenPaul> GetDirectoryHistories();
        /// <summary>
        /// A disposable section; disposing the returned object ends it.
        /// </summary>
        IDisposable CreateSection_HistoryOff();
    }

    // 「プロジェクト」画面で表示されるTreeView上の、1つのプロジェクトの表示model ※CPMプロジェクトは除く
    //  ローカルプロジェクト (ProjectEdenTypes.LocalProject)
    //  CPMプロジェクト (ProjectEdenTypes.CpmProject) ← Classicwebのカードをローカルダウンロードしたもの
    public interface IProjectEdenApple
    {
        public ProjectEdenTypes Type { get; }
        string Name { get; }
        string Path { get; }
        /// <summary>
        /// プロジェクトの一意属性。並列で同じディレクトリに配置されたプロジェクトは特定できない、ある理由からサポート外。
        /// </summary>
        public IProjectKey ProjectKey { get; }
        /// <summary>
        /// Pinned and IsNotFound are the only settable members, so callers change an entry's state
        /// only through them.
        /// </summary>
        bool Pinned { get; set; }
        bool IsQproj { get; }
        bool IsNotFound { get; set; }
        /// <summary>
        /// All three times are nullable, so display code must handle a missing value.
        /// </summary>
        DateTime? ModifiedAt { get; }
        DateTime? CreatedAt { get; }
        DateTime? AccessedAt { get; }
        bool Open();
        bool Remove();
        void Refresh();
    }

    // 「プロジェクト」画面のTreeView内の、1つのプロジェクトを表す表示model (※子プロジェクトは除く)
    //  ローカルプロジェクト（ProjectEdenTypes.LocalProject）
    //   --- ローカルプロジェクトをにCPMプロジェクトも表示できるのですが、対応していないくなってしまったため、ProjectEdenTypes.LocalProjectだけのような実デッドケース
    //  CPMプロジェクト（ProjectEdenTypes.CpmUnitProject or ProjectEdenTypes.CpmProject）
    //   --- 最上階のCPMプロジェクト（ID=1）、１つ下の基板プロジェクト、下にある設計プロジェクトx2
    public interface IProjectEdenPaul
    {
        /// <summary>
        /// Unlike IProjectEdenApple, this carries no Path or CreatedAt; ILocalProjectEdenPaul adds
        /// Path.
        /// </summary>
        public ProjectEdenTypes Type { get; }
        string Name { get; }
        bool Pinned { get; set; }
        DateTime? ModifiedAt { get; }
        DateTime? AccessedAt { get; }
        bool Open();
        bool Remove();
    }

    /// <summary>
    /// RenranoのApplicationクラスのインターフェイス
    /// </summary>
    public interface IRenranoApplication
    {
        /// <summary>
        /// RenranoのUIレイヤ取得する
        /// </summary>
        IRenranoWindow IRenranoWindow { get; }
        /// <summary>
        /// RenranoをGCする
        /// </summary>
        void GC(string option);
        /// <summary>
        /// Two ways to notify: a NotifyEvent.Types code with loose arguments, or a sender with a
        /// NotifyEvent.Args object; the settable NotifyEvent property holds a NotifyEvent.Handler.
        /// </summary>
        void OnNotifyEvent(NotifyEvent.Types type, params object[] args);
        void OnNotifyEvent(object sender, NotifyEvent.Args e);
        NotifyEvent.Handler NotifyEvent { get; set; }

    }
}
