using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Renrano.Data.Web;
using Renrano.Type;

namespace Renrano.Interface.UI.Document
{
    // Data.X in this file names Renrano.Data, not the Renrano.Interface.Data namespace beside it.
    using Data = global::Renrano.Data;
    /// <summary>
    /// ドキュメントが更新されたタイミングに実行するメソッドのデリゲード
    /// </summary>
    /// <param name="sender">呼び出し元</param>
    /// <param name="e"></param>
    public delegate void DocumentChangedEventHandler(object sender, IDocumentChangedEventArgs e);

    /// <summary>
    /// Used by IDocumentService.DocumentOpened and DocumentClosed; e.Document gives the one
    /// document concerned, with no old and new pair as DocumentChangedEventHandler has.
    /// </summary>
    public delegate void DocumentEventHandler(object sender, IDocumentEventArgs e);

    /// <summary>
    /// Not marked [Flags], yet CreateDocumentWithAction (3) has the same bits as
    /// CreateDocumentWithFit (1) | UseGdi32Engine (2), so a bitwise test for UseGdi32Engine is true
    /// for both 2 and 3. Default and CreateDocumentWithFit are both 1, so a switch cannot list both
    /// as case labels. default(DrawingStates) gives None (0), not Default.
    /// </summary>
    public enum DrawingStates
    {
        // ドキュメントのデフォルト描画ステータス
        Default = CreateDocumentWithFit,

        // エラー時などに使用するステータス
        None = 0,

        /// <summary>
        /// Default is defined from this member, so changing this value moves Default with it.
        /// </summary>
        CreateDocumentWithFit = 1, // Fit

        CreateDocumentWithAction = 3,

        /// <summary>
        /// Declared last but valued 2; when a value is given, declaration order does not set it.
        /// </summary>
        UseGdi32Engine = 2,
        // Names the documents (090) read (added after the end): the open state of another generation.
        Current = Default,
        ToFit = CreateDocumentWithFit,
        OpenFitting = CreateDocumentWithFit,
        // The bit CreateDocumentWithAction adds to the fit: run ActionAfterDocumentCreation after the first sizing.
        OpenNotFitting = CreateDocumentWithAction & ~CreateDocumentWithFit,
        TransitionModeSetting = OpenNotFitting,
        SchToSketcher = OpenNotFitting,
        // Print states (no caller sets them yet): the document draws in printer mode.
        Printing = 0x100,
        LandScape = 0x200,
        // The Gerber and 3D documents' names: the editing state fits the view and runs the creation action.
        Editor = CreateDocumentWithFit,
        Normal = Default,
        PrintMode = Printing
    }

    /// <summary>
    /// One entry returned by ICcm2UnderReviewDocument.GetApprovedRequestsOfUnderReview; all of its
    /// members are get-only.
    /// </summary>
    public interface ICcm2ApprovedRequest
    {
        string Name { get; }
        /// <summary>
        /// Both this and GetCcmId are plain ints; nothing in the types stops one from being passed
        /// where the other is expected.
        /// </summary>
        int ApprovedRequestID { get; }
        Data.IO.Parts.Header.SubTypes Type { get; }
    }

    /// <summary>
    /// DocumentType has the same EditType shape as IDocument.DocumentType, but this interface does
    /// not extend IDocument.
    /// </summary>
    public interface ICcm2UnderReviewDocument
    {
        /// <summary>
        /// A method, not a property, so the answer may change between calls, for example after
        /// Reload.
        /// </summary>
        bool IsReadOnly();

        bool IsCancelable();

        /// <summary>
        /// <see cref="ICcm2ApprovedRequest"/>一覧を取得する
        /// </summary>
        System.Collections.Generic.IEnumerable<ICcm2ApprovedRequest> GetApprovedRequestsOfUnderReview();

        /// <summary>
        /// Returns nothing, so it cannot report that cancelling was refused; check IsCancelable
        /// before calling.
        /// </summary>
        void CancelApprovedRequest();

        /// <summary>
        /// ドキュメントからCcmIDを取得する
        /// このIDはRequest.ID(申請時にCcm2サーバから付与されるもの)と解釈してもらえれば
        /// </summary>
        int GetCcmId();

        /// <summary>
        /// After a reload, values read earlier from IsReadOnly, IsCancelable or GetCcmId may be
        /// stale; read them again.
        /// </summary>
        void Reload();

        /// <summary>ドキュメント編集種別</summary>
        EditType DocumentType { get; }
    }


    /// <summary>
    /// Like ICcm2UnderReviewDocument, this does not extend IDocument; an object may implement
    /// several of these, so test for each with is.
    /// </summary>
    public interface IDataSymbolDrawingDocument
    {
        /// <summary>
        /// Get-only; IDocument.ParentWindow exposes the same window type.
        /// </summary>
        Interface.UI.Window.IRenranoWindow ParentWindow { get; }

        Interface.Manager.IDataSymbolDataCore DataSymbolDataCore { get; }

        EditType DocumentType { get; }

        void OpenSettingCommand();

        void RefreshCommand();

        /// <summary>
        /// Takes a single int id, whereas SelectCommand takes a List&lt;int&gt; so that several ids
        /// can be selected in one call.
        /// </summary>
        void PanCommand(int id);

        /// <summary>
        /// List&lt;int&gt; is a reference type, so if the implementation changes the list, the
        /// caller sees the change.
        /// </summary>
        void SelectCommand(System.Collections.Generic.List<int> ids);
    }

    /// <summary>
    /// Renrano資料を表示するため規格
    /// </summary>
    public interface IDocument : INotifyPropertyChanged
    {
        /// <summary>
        /// IsDirtyプロパティ変更通知のためのイベントハンドラ
        /// </summary>
        event EventHandler IsDirtyChanged;

        /// <summary>Occurs when this document has been renamed.</summary>
        event EventHandler Renamed;

        /// <summary>Occurs when this document has been saved.</summary>
        event EventHandler Saved;

        /// <summary>ドキュメント準備完了時に発生する</summary>
        event System.Windows.RoutedEventHandler Loaded;

        /// <summary>
        /// デフォルト描画可能なドキュメントビューを取得する。
        /// </summary>
        IDocumentView OpenDefaultView();

        /// <summary>
        /// ドキュメントの名称を変更する。
        /// 成功した場合はtrue
        /// </summary>
        bool Rename(string filePath, string documentName);

        /// <summary>
        /// ドキュメント情報が変更された場合に呼び出されるメソッド
        /// </summary>
        void SourceChanged();

        /// <summary>
        /// Paired with SourceChanged; neither takes arguments, so any state linking the two is held
        /// in the implementation.
        /// </summary>
        void UnSourceChanged();

        /// <summary>File window title with caption.</summary>
        /// <value>ファイルウィンドウタイトル</value>
        string Caption { get; }

        /// <summary>Content which will be showed in tooltip.</summary>
        string ToolTip { get; }

        /// <summary>
        /// ドキュメントを保持するコンテナ
        /// コンテナ意外からこのプロパティを変更された場合は、エラーになる可能性あり
        /// </summary>
        IDocumentContainer Container { get; set; }

        /// <summary>Information for identifying document.</summary>
        /// <value>Reference for DocumentHost.</value>
        IDocumentReference DocumentReference { get; }

        /// <summary>
        /// ドキュメントの内容が修正済みかどうかを取得する。
        /// ファイルの展開のみもしくはファイルに対する修正がすでに保存された場合はfalseになる
        /// </summary>
        bool IsDirty { get; }

        /// <summary>
        /// ドキュメントの名称変更を通知するメソッド
        /// </summary>
        void OnRenamed(EventArgs e);

        /// <summary>
        /// ドキュメントが保存されたときに呼び出される処理
        /// </summary>
        void OnSaved(EventArgs e);

        /// <summary>ドキュメントが閉じきる前に実行するメソッド</summary>
        void OnClosing(System.ComponentModel.CancelEventArgs e);

        /// <summary>オープン時に呼び出し、キャンセル時にfalseを返却することで、オープンをキャンセルできる。</summary>
        /// <param name="e">キャンセルフラグ値</param>
        bool CanOpen(EventArgs e);

        /// <summary>ドキュメントオープン直後に実行するメソッド(パス変更時に呼び出さないように)</summary>
        void OnOpened(EventArgs e);

        /// <summary>ドキュメントクローズ直後に実行するメソッド</summary>
        void OnClosed(EventArgs e);

        /// <summary>ドキュメントマネージャを取得する</summary>
        IDocumentService DocumentService { get; set; }

        /// <summary>
        /// タブの枠のカラー表示
        /// </summary>
        System.Windows.Media.Color TitleColor { get; }

        /// <summary>ドキュメント編集種別</summary>
        EditType DocumentType { get; }

        /// <summary>ヘッダー情報</summary>
        AbstractHeader Header { get; set; }

        /// <summary>
        /// ウィンドウハンドル
        /// </summary>
        nint Handle { get; }

        /// <summary>ドキュメント識別子(被りがなければ何を使用してもOK)</summary>
        string Identifier { get; }

        /// <summary>
        /// このドキュメントが開かれているrenranoウィンドウ
        /// </summary>
        Interface.UI.Window.IRenranoWindow ParentWindow { get; }
    }

    /// <summary>
    /// ドキュメント変更通知用の情報を保持するためのクラス
    /// </summary>
    public interface IDocumentChangedEventArgs
    {
        /// <summary>新しく指定されたドキュメントを返す。</summary>
        IDocument NewDocument { get; }

        /// <summary>変更前のドキュメント(呼び出しが存在しない場合はnull)</summary>
        IDocument OldDocument { get; }
    }

    /// <summary>
    /// Renranoドキュメントを保持するためのクラス
    /// </summary>
    public interface IDocumentCollection : System.Collections.Generic.IList<IDocument>,
        System.Collections.Generic.ICollection<IDocument>,
        System.Collections.Generic.IEnumerable<IDocument>,
        System.Collections.IEnumerable,
        System.Collections.ICollection
    {
        /// <summary>スーパークラスからのメソッドの再定義</summary>
        int IndexOf(IDocument value);

        /// <summary>スーパークラスからのプロパティの再定義</summary>
        IDocument this[int index] { get; }

        /// <summary>スーパークラスからのメソッドの再定義</summary>
        bool Contains(IDocument value);

        /// <summary>スーパークラスからのメソッドの再定義</summary>
        void CopyTo(IDocument[] array, int index);
    }

    /// <summary>
    /// ドキュメントを保持するコンテナのインターフェース
    /// </summary>
    public interface IDocumentContainer
    {
        /// <summary>ドキュメント状態監視のスタート</summary>
        void BeginCheckDocumentStatus(IDocument document);

        /// <summary>ドキュメント保存処理の開始</summary>
        void BeginDocumentSave(IDocument document);

        /// <summary>ドキュメント保存終了(保存が完了したらtrue)</summary>
        void DocumentSaveCompleted(IDocument document, bool saveSucceeded);
    }

    /// <summary>
    /// ドキュメント通知用の情報を保持するためのクラス
    /// </summary>
    public interface IDocumentEventArgs
    {
        /// <summary>指定されたドキュメントを返す。</summary>
        IDocument Document { get; }
    }

    /// <summary>
    /// ドキュメント参照インターフェース
    /// </summary>
    public interface IDocumentReference
    {
        /// <summary>表示タイトル(DocumentProperty、DocumentInfoの表示に使用可能)</summary>
        string DisplayTitle { get; }

        /// <summary>表示用のドキュメント名(拡張子及びパスあり)</summary>
        string DisplayName { get; }

        /// <summary>表示用のドキュメント名(拡張子なし)</summary>
        string DisplayNameShort { get; }

        /// <summary>フォルダパス</summary>
        string Path { get; }

        /// <summary>ファイル名</summary>
        string Name { get; }
    }

    /// <summary>
    /// ドキュメントのマネージャを示すインターフェイス
    /// </summary>
    public interface IDocumentService
    {
        /// <summary>アクティブなドキュメントが変更された場合に呼び出されるイベントハンドラ</summary>
        event DocumentChangedEventHandler ActiveDocumentChanged;

        /// <summary>アクティブなドキュメントが変更される場合に呼び出されるイベントハンドラ</summary>
        event DocumentChangedEventHandler ActiveDocumentChanging;

        /// <summary>ドキュメントが閉じられたときに呼び出されるイベントハンドラ</summary>
        event DocumentEventHandler DocumentClosed;

        /// <summary>ドキュメントが開かれたときに呼び出されるイベントハンドラ</summary>
        event DocumentEventHandler DocumentOpened;

        /// <summary>ドキュメントが閉じられる前に呼び出されるイベントハンドラ</summary>
        /// <param name="document">閉じるドキュメント</param>
        /// <param name="cancel">キャンセルするかどうか</param>
        void ClosingDocument(IDocument document, out bool cancel);

        /// <summary>ドキュメントを閉じる</summary>
        /// <param name="document">閉じるドキュメント</param>
        void CloseDocument(IDocument document);

        /// <summary>ドキュメントの状態を確認する</summary>
        /// <param name="document">開くドキュメント</param>
        bool CanOpenDocument(IDocument document);

        /// <summary>ドキュメントを開く</summary>
        /// <param name="document">開くドキュメント</param>
        void OpenDocument(IDocument document);

        /// <summary>現在アクティブ状態となっているドキュメント</summary>
        IDocument ActiveDocument { get; set; }

        /// <summary>現在開かれているすべてのドキュメントの一覧</summary>
        IDocumentCollection Documents { get; }

        /// <summary>ドキュメントビューを閉じる</summary>
        void CloseView(IDocumentView view);

        /// <summary>ドキュメントビューを開く</summary>
        /// <param name="view">開くドキュメントビュー</param>
        void OpenView(IDocumentView view);

        /// <summary>アクティブなドキュメントビュー</summary>
        IDocumentView ActiveView { get; set; }

        /// <summary>現在開かれているすべてのビューの一覧</summary>
        IViewCollection Views { get; }

        /// <summary>アクティブ状態のドキュメントを切り替える</summary>
        void SwitchDocument(SwitchDirection direction);

        /// <summary>ActiveDocumentChangedイベントを起動するメソッド</summary>
        void OnActiveDocumentChanged();

        /// <summary>DocumentOpenedイベントを起動するメソッド</summary>
        void OnDocumentOpened();
    }

    /// <summary>
    /// ドキュメントビューのベースになるインターフェース
    /// </summary>
    public interface IDocumentView : INotifyPropertyChanged, IDisposable
    {
        /// <summary>現在のビューに関連付けられたドキュメントを取得する</summary>
        IDocument Document { get; }

        /// <summary>タブのアイテムの名前（ドキュメント名から取得）</summary>
        string Caption { get; }

        /// <summary>保持しているドキュメントの変更状態</summary>
        bool IsDirty { get; }

        /// <summary>ドキュメントタブにマウスホバー時に表示するツールチップ</summary>
        string TabToolTip { get; }
    }
}
