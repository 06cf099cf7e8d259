/*
 * Hosts a data symbol editor panel (WizardTabPanel) inside a WPF Grid and exposes it to the
 * window's document manager as a dockable document. The constructor binds the data core, rebuilds
 * the panel and wires mouse presses so that a click makes this document the active one. Commands
 * arrive as strings through ICommandDriven.Send, which traps exceptions and dispatches them to
 * save, save-as, footprint export, footprint creation, key handling, undo/redo or the settings
 * dialog. The save paths share one pattern: CheckSave validates, SaveEnv fills a fresh
 * Environment, and its Elements go onto an IPCFootPrint header. GetSaveIO then picks a parts IO
 * from the header's spatial kind, the object is written, and AfterSaveProcess resets the dirty
 * state and re-registers the document under its new path.
 */
using System.Linq;
using CommandAnalyzer = Renrano.Utility.Command.CommandAnalyzer;
using IO = Renrano.Data.IO.Parts;
using Renrano.Data.Serialize.Config;
using Renrano.Data.Web;
using Renrano.Data.Interface;
using Renrano.Data.Extension;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.Command;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Window;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Resources;
using static Renrano.UI.Dialog.PartsObjects.Commands;
using Renrano.UI.Document.DataSymbolDocuments.TabPanel;
using Renrano.UserControlLibrary.DockWindow.Documents;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;
using System.Windows.Shapes;
using Type = Renrano.Type;
using RenranoModule = Renrano.Interface.RenranoModule;

namespace Renrano.UI.Document
{
    /// <summary>
    /// データシンボルを編集するドキュメントクラス。
    /// </summary>
    public partial class DataSymbolDrawingDocument : Grid, IDataSymbolDrawingDocument, IDocument, ICommandDriven, IDisposable
    {
        /// <summary>
        /// Assigned only in the constructor; ParentWindow and the save methods dereference it with
        /// !, so it is expected to be non-null after construction.
        /// </summary>
        protected IRenranoWindow? _parent;
        /// <summary>
        /// Starts as default! and is assigned in the constructor; UnSourceChanged still guards
        /// against null.
        /// </summary>
        protected IDataSymbolDataCore _lm = default!;

        private AbstractHeader? _header = null;
        private IDocumentService? _docService;
        private string? _title;
        /// <summary>
        /// A new GUID is generated for each instance, so the identifier is unique per document
        /// object and never changes during its lifetime.
        /// </summary>
        private string identifier = System.Guid.NewGuid().ToString();
        private IDocumentContainer? container = null;
        /// <summary>
        /// This is the document reported as active when the panel is clicked; a subclass can
        /// override it to report a wrapping document instead of this Grid.
        /// </summary>
        protected virtual IDocument GetContentDocument => this;

        /// <summary>
        /// Replaced by Rename; Caption and ToolTip are read through it, so they follow the latest
        /// rename.
        /// </summary>
        private IDocumentReference _documentReference = default!;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parent">親ウィンドウ</param>
        public DataSymbolDrawingDocument(IRenranoWindow parent, IDataSymbolDataCore lm)
        {
            // Must run first so that WizardTabPanel exists before PanelRebuild and the event
            // wiring below touch it.
            InitializeComponent();

            _parent = parent;
            _lm = lm;

            // The reference is built while the IO scope for the document path is active; the using
            // block ends that scope right afterwards.
            using (IO.SetEditProjectIO(lm.DocumentPath))
            {
                _documentReference = Renrano.UserControlLibrary.DockWindow.Documents.DocumentReference.Create(lm.DocumentPath, lm.DoucmentName);
            }

            // Re-raises the data core's dirty change as this document's own IsDirtyChanged, with
            // this document as the sender.
            lm.IsDirtyChanged += (_, _) => OnIsDirtyChanged(EventArgs.Empty);
            WizardTabPanel.PanelRebuild(_lm);
            InitializeEvent();
            // Runs last so that the freshly loaded state is recorded as the unchanged baseline by
            // setting cursor to Shadow.
            UnSourceChanged();
        }

        /// <summary>
        /// Unsubscribes the handler before disposing the panel; any exception is swallowed, so
        /// Dispose never throws to its caller.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (WizardTabPanel is not null)
                {
                    WizardTabPanel.PreviewMouseDown -= WizardTabPanel_PreviewMouseDown;
                    WizardTabPanel.SafeDispose();
                }
            }
            catch { }
        }

        private void InitializeEvent()
        {
            // Hooked in the preview phase, so activation happens before the panel itself handles
            // the click.
            WizardTabPanel.PreviewMouseDown += WizardTabPanel_PreviewMouseDown;
        }

        private void WizardTabPanel_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Any mouse button pressed inside the panel makes GetContentDocument the window's
            // active document.
            ParentWindow.DocumentManager.ActiveDocument = GetContentDocument;
        }

        /// <summary>
        /// The key is routed through the ICommandDriven entry point so that failures during
        /// shortcut handling are trapped; SendKeyDown converts the Key to a string before looking
        /// it up.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            ((ICommandDriven)this).Send("OnSendKeyDown", new object[] { e.Key });
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);
        }

        /// <summary>
        /// A left click on the Grid area outside the panel still moves keyboard focus into the
        /// panel.
        /// </summary>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);

            WizardTabPanel.DoFocus();
        }

        #region IDataSymbolDataDocument

        /// <summary>
        /// データソースデータコアエンティティを取得する。
        /// </summary>
        public IDataSymbolDataCore DataSymbolDataCore => _lm;

        /// <summary>
        /// 親ウィンドウを取得する。
        /// </summary>
        public IRenranoWindow ParentWindow => _parent!;

        /// <summary>
        /// ライブラリのパスを取得する。
        /// </summary>
        public string LibraryPath => Renrano.Utility.Converter.StringConverter.Instance.SplitDataCoreName("")[0];

        /// <summary>
        /// ヘッダーを取得または設定する。
        /// </summary>
        public AbstractHeader? Header { get => _header; set => _header = value; }

        /// <summary>
        /// ドキュメントサービスを取得または設定する。
        /// </summary>
        public IDocumentService? DocumentService { get => _docService; set => _docService = value; }

        /// <summary>
        /// ドキュメントの表題名を取得する。
        /// </summary>
        public string Caption => DocumentReference.DisplayNameShort;

        /// <summary>
        /// ドキュメントのToolTipとして表示される文字列を取得する。
        /// </summary>
        public virtual string ToolTip => Caption;

        /// <summary>
        /// コンテナを取得または設定する。
        /// </summary>
        public IDocumentContainer? Container { get => container; set => container = value; }

        /// <summary>
        /// ドキュメント参照を取得する。
        /// </summary>
        public IDocumentReference DocumentReference => _documentReference;

        /// <summary>
        /// ドキュメントが変更されているかどうかを示す値を取得する。
        /// </summary>
        public bool IsDirty => _lm.IsDirty;

        /// <summary>
        /// ドキュメントの変更フラグを更新する。
        /// </summary>
        public void SourceChanged() => _lm.cursor = null;

        /// <summary>
        /// ドキュメントの変更フラグを初期化する。
        /// </summary>
        public void UnSourceChanged()
        {
            if (_lm is not null)
            {
                // Pairs with SourceChanged, which clears cursor to null; here cursor is reset to
                // the data core's Shadow.
                _lm.cursor = _lm.Shadow;
            }
        }

        /// <summary>
        /// ドキュメントに表示されるウィンドウの色を取得する。
        /// </summary>
        public virtual System.Windows.Media.Color TitleColor => System.Windows.Media.Color.FromRgb(0x00, 0x40, 0x98);
        /// <summary>
        /// ドキュメントタイプを取得する。
        /// </summary>
        public Type.EditType DocumentType => Type.EditType.IPCFootPrint;

        /// <summary>
        /// ドキュメントタイトルを取得または設定する。
        /// </summary>
        public string? Title { get => _title; set => _title = value; }

        /// <summary>
        /// ドキュメントを所有するウィンドウインスタンスを取得する。
        /// </summary>
        public virtual IntPtr Handle => IntPtr.Zero;

        /// <summary>
        /// ドキュメントの識別子を取得する。
        /// </summary>
        public string Identifier => this.identifier;

        /// <summary>
        /// ドキュメントの変更状態が変化した場合に発生するイベント。
        /// </summary>
        public event EventHandler? IsDirtyChanged;

        /// <summary>
        /// ドキュメントの名称が変更された場合に発生するイベント。
        /// </summary>
        public event EventHandler? Renamed;

        /// <summary>
        /// ドキュメント保存時に発生するイベント。
        /// </summary>
        public event EventHandler? Saved;

        /// <summary>
        /// プロパティが変更された時発生する。
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Maps the interface's Loaded event onto the Grid's own FrameworkElement Loaded event, so
        /// subscribers through IDocument receive the real load notification.
        /// </summary>
        event RoutedEventHandler IDocument.Loaded
        {
            add { this.Loaded += value; }
            remove { this.Loaded -= value; }
        }

        /// <summary>
        /// OnClosingメソッド
        /// </summary>
        /// <param name="e">e</param>
        public virtual void OnClosing(CancelEventArgs e)
        {
        }

        /// <summary>
        /// ドキュメントを開くことができるかどうか
        /// </summary>
        /// <param name="e">e</param>
        /// <returns>開くことができるかどうか</returns>
        public virtual bool CanOpen(EventArgs e)
        {
            // Opening is never refused by this class; subclasses may override.
            return true;
        }

        /// <summary>
        /// ドキュメントが開いた後に実行されます
        /// </summary>
        /// <param name="e">e</param>
        public virtual void OnOpened(EventArgs e)
        {
        }

        /// <summary>
        /// ドキュメントが閉じた後に実行されます
        /// </summary>
        /// <param name="e">e</param>
        public virtual void OnClosed(EventArgs e)
        {
        }

        /// <summary>
        /// ドキュメント保存時に実行されます
        /// </summary>
        /// <param name="e">e</param>
        public virtual void OnSaved(EventArgs e)
        {
            // IsDirtyChanged is raised before Saved, so listeners see the refreshed dirty state
            // before they react to the save.
            this.OnIsDirtyChanged(EventArgs.Empty);

            if (this.Saved is not null)
            {
                this.Saved.Invoke(this, e);
            }
        }

        /// <summary>
        /// ドキュメントの名称が変更された時に実行されます
        /// </summary>
        /// <param name="e">e</param>
        public virtual void OnRenamed(EventArgs e)
        {
            // Property change for DoucmentName is published before the Renamed event fires.
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(DoucmentName)));

            if (this.Renamed is not null)
            {
                this.Renamed.Invoke(this, e);
            }
        }

        /// <summary>
        /// データコアで定義されたデフォルトのビューを開きます。
        /// </summary>
        /// <returns>新しいビューオブジェクト</returns>
        public virtual IDocumentView OpenDefaultView()
        {
            // Each call creates a new view object that wraps this same document.
            return new DocumentViewReference(this);
        }

        /// <summary>
        /// AbstractModelに関連付けられたファイルの名称をで変更する。
        /// </summary>
        /// <param name="filePath">ファイルのパス</param>
        /// <param name="documentName">ファイル名</param>
        /// <returns>変更が成功したどうかを示す値。</returns>
        public virtual bool Rename(string filePath, string documentName)
        {
            // Rebuilds the document reference under the IO scope of the new path, then raises
            // Renamed; the method returns true in every case.
            using (IO.SetEditProjectIO(filePath))
            {
                this._documentReference = Renrano.UserControlLibrary.DockWindow.Documents.DocumentReference.Create(filePath, documentName);
            }

            // Raised only after _documentReference is replaced, so handlers already read the new
            // Caption.
            this.OnRenamed(EventArgs.Empty);

            return true;
        }

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (this.PropertyChanged is not null)
            {
                this.PropertyChanged.Invoke(this, e);
            }
        }

        protected virtual void OnIsDirtyChanged(EventArgs e)
        {
            if (this.IsDirtyChanged is not null)
            {
                this.IsDirtyChanged.Invoke(this, e);
            }
        }

        /// <summary>
        /// Show performs no action for this document type.
        /// </summary>
        public void Show()
        {
        }

        // ドキュメントパス
        public string? DocumentPath { get => string.Empty; set { } }
        // ドキュメント名
        public string? DoucmentName { get => string.Empty; set { } }
        // オブジェクト識別名
        public string? ObjectName { get => string.Empty; set { } }

        // 図面設定コマンド
        public void OpenSettingCommand()
        {
            ((ICommandDriven)this).Send("MenuBase_OpenSetting");
        }

        // 図面再表示コマンド
        public void RefreshCommand()
        {
            // Only the preview control is redrawn; the data core is not touched.
            WizardTabPanel.ctlPreview.Refresh();
        }

        public void PanCommand(int id)
        {
            // Panning is delegated entirely to the panel using the given element id.
            WizardTabPanel.DoPan(id);
        }

        public void SelectCommand(List<int> ids)
        {
            // The whole id list is passed to the panel for selection.
            WizardTabPanel.DoSelect(ids);
        }
        #endregion

        #region ICommnadDriven
        /// <summary>
        /// コマンドを送信する。
        /// </summary>
        /// <param name="command">実行するコマンド。</param>
        void ICommandDriven.Send(string command)
        {
            ((ICommandDriven)this).Send(command, new string[] { });
        }
        /// <summary>
        /// 引数ありコマンドを送信する。
        /// </summary>
        /// <param name="command">実行するコマンド。</param>
        /// <param name="args">コマンド引数</param>
        void ICommandDriven.Send(string command, object[] args)
        {
            // Every command goes through this wrapper, so an exception from any handler is passed
            // to Trap_ShowMessage and does not reach the caller.
            try
            {
                Send(command, args);
            }
            catch (Exception ex)
            {
                ex.Trap_ShowMessage();
            }
        }
        private void Send(string command, object[] args)
        {
            // Command strings not listed here are ignored without any message.
            switch (command)
            {
                case "MenuBase_BuildSaveNormal":
                    // Without a Header there is no stored target yet, so a normal save falls back
                    // to SaveAs, which obtains a header from the dialog.
                    if (Header is not null)
                    {
                        Save();
                    }
                    else
                    {
                        SaveAs();
                    }
                    return;
                case "MenuBase_BuildSaveAs": SaveAs(); return;
                case "MenuBase_BuildSaveAsFootPrint": SaveFootprint(); return;
                case "MenuBase_BuildCreateFootPrint": CreateFootprint(); return;
                case "OnSendKeyDown": SendKeyDown(args); return;
                // Undo and Redo come from the statically imported PartsObjects commands and
                // receive this document as their parameter.
                case "OnUndo": Undo.Execute(null, this); return;
                case "OnRedo": Redo.Execute(null, this); return;
                case "MenuBase_OpenSetting":
                    // The factory may return null, hence the ?. call; the using disposes the
                    // dialog once it closes.
                    using (var settingDialog = RenranoModule.UIDialog.AbstractSettingDialog_Create(DataSymbolDataCore, AbstractSettingDialog_SettingType.DataSymbolHeader))
                    {
                        settingDialog?.ShowDialog();
                    }
                    return;
            }
        }
        /// <summary>
        /// コマンドを送信する。（ユーザ単位考慮版）
        /// </summary>
        /// <param name="command">実行するコマンド。</param>
        void ICommandDriven.SendAtUnitConsideration(string command)
        {
            // This entry point only triggers a debug break and runs no command.
            Utility.Debug.Setting.Break();
        }
        #endregion
    }
}
namespace Renrano.UI.Document
{
    #region 保存関連
    partial class DataSymbolDrawingDocument
    {
        /// <summary>
        /// 上書き保存
        /// </summary>
        private void Save()
        {
            // チェック
            if (CheckSave() is false) { return; }

            // A fresh Environment receives the editor's data; if SaveEnv returns false, nothing
            // has been written yet and the save stops.
            var env = new Data.Web.Environment();
            var result = WizardTabPanel.DataCore.DataManager.Data.SaveEnv(env);

            if (result is false) { return; }

            // Only an IPCFootPrint header can be saved here; any other header type ends the save
            // without a message.
            if (Header is not IPCFootPrint footprint) { return; }
            footprint.Elements = env.Elements;
            // The project manager is non-null only for a qproj path whose IO was matched; after a
            // successful write, that project is flagged as shared-dirty.
            var (save_io, save_proj) = GetSaveIO(Header.Path);
            if (SaveObject(footprint, save_io) is false) { return; }
            if (save_proj is not null)
            {
                save_proj.Project.SharedIsDirty = true;
            }

            AfterSaveProcess();
        }

        /// <summary>
        /// 名前を付けて保存
        /// </summary>
        private void SaveAs()
        {
            // チェック
            if (CheckSave() is false) { return; }

            // パーツダイアログで出力クエリと保存パスを取得
            using var savePartsDialog = Renrano.Interface.RenranoModule.UIDialog.CreateSavePartsDialog(IO.Header.EditType2SubType(Type.EditType.IPCFootPrint));
            // When the dialog cannot preselect a location from the current header (for example,
            // the `as` cast yields null), the component header's name becomes the default name.
            if (savePartsDialog.SetSelectedPath(Header as PartsBase) is false) { savePartsDialog.VMName = WizardTabPanel.DataCore.DataManager.Data.Component.Hedder.Name; }
            if (savePartsDialog.ShowDialog() != true) { return; }

            // Saving under a path that is already open in the document manager is refused with an
            // error message.
            if (_parent!.DocumentManager.IsExists(savePartsDialog.ObjectHeader.Path))
            {
                RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.Mes_ExistSameNameRegist),
                    MessageDialog_CaptionType.Error);
                return;
            }

            // データ保存
            var Environment = new Data.Web.Environment();
            var result = WizardTabPanel.DataCore.DataManager.Data.SaveEnv(Environment);
            if (result is false) { return; }

            // Header is replaced before the type check, so it keeps the dialog's header even when
            // the next line returns without writing.
            Header = savePartsDialog.ObjectHeader;
            if (Header is not IPCFootPrint footprint) { return; }
            footprint.Elements = Environment.Elements;
            // DataSymbolType is taken from the data manager's header key; Save does not set it,
            // only SaveAs and the footprint paths do.
            footprint.DataSymbolType = WizardTabPanel.DataCore.DataManager.Header.Key.ToStringOrNull();
            var (save_io, _) = GetSaveIO(Header.Path);
            if (SaveObject(footprint, save_io) is false) { return; }
            AfterSaveProcess();
        }

        /// <summary>
        /// フットプリント依頼で名前を付けて保存
        /// </summary>
        private void SaveFootprint()
        {
            // チェック
            if (CheckSave() is false) { return; }

            // 保存対象を作成
            if (_create_save_footprint() is not { } footprint) { return; }

            // パーツダイアログで保存場所を取得
            using var savePartsDialog = Renrano.Interface.RenranoModule.UIDialog.CreateSavePartsDialog(IO.Header.EditType2SubType(Type.EditType.FootPrint));
            // The dialog is created for the FootPrint subtype rather than IPCFootPrint, so the
            // user picks a location for an ordinary footprint.
            if (savePartsDialog.SetSelectedPath(Header as PartsBase) is false) { savePartsDialog.VMName = WizardTabPanel.DataCore.DataManager.Data.Component.Hedder.Name; }
            if (savePartsDialog.ShowDialog() != true) { return; }

            if (_parent!.DocumentManager.IsExists(savePartsDialog.ObjectHeader.Path))
            {
                RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.Mes_ExistSameNameRegist),
                    MessageDialog_CaptionType.Error);
                return;
            }

            // 保存
            var window = (Application.Current as Renrano.Interface.UI.IRenranoApplication)!.IRenranoWindow;
            var env = window.ManagerFactory.CreatePCBDataCore(window, null, footprint.Name, footprint.Path, null, null).Environment;
            var (io, _) = GetSaveIO(savePartsDialog.ObjectHeader.Path);
            // The dialog header, the converted footprint and that environment are bundled and
            // saved through the IO chosen for the target path; unlike SaveObject, no transaction
            // or validator is used.
            var obj = new Data.PCB.IOFootPrint() { Header = savePartsDialog.ObjectHeader, FootPrint = footprint, Environment = env };
            obj.Save(io);
            // ドキュメントを開く
            this.ParentWindow.Commands.ReadFile.Exucecute(obj.Path);
        }

        /// <summary>
        /// 新規フットプリントとして作成
        /// </summary>
        private void CreateFootprint()
        {
            // 一時保存
            var env = Data.Web.Environment.CreateDefault(Data.Web.Environment.ElementsType.IPCFootPrint);
            // CreateFootprint runs no CheckSave, so neither DrawAll validation nor the
            // authorization check applies on this path.
            if (env is null) { return; }
            var result = WizardTabPanel.DataCore.DataManager.Data.SaveEnv(env);

            if (result is false) { return; }

            // Without an IPCFootPrint header, a placeholder object is created for the local
            // ipc_foot_prints subtype and named after this Grid's Name.
            var ipc = Header as Renrano.Data.Web.IPCFootPrint;
            if (ipc is null)
            {
                var notFound = new Data.IO.Parts.Header_objs(IO.Header.Spatials.local, IO.Header.SubTypes.ipc_foot_prints).CreateNotFoundObject() as PartsBase;
                notFound!.Name = this.Name;
                ipc = notFound as Data.Web.IPCFootPrint;
            }
            // If the placeholder is not an IPCFootPrint, the command stops without doing anything.
            if (ipc is null) { return; }
            ipc.Elements = env.Elements;
            ipc.DataSymbolType = WizardTabPanel.DataCore.DataManager.Header.Key.ToStringOrNull();
            // The filled IPCFootPrint is handed to the PCB CreateFootprint command, which carries
            // out the actual creation.
            new Renrano.Command.PCB.DetailCommand.CreateFootprint(ParentWindow).ExecuteFromIPCFootprint(ipc);
        }
    }
    #endregion

    partial class DataSymbolDrawingDocument
    {
        private void SendKeyDown(object[] args)
        {
            // Only the first config entry whose key matches is processed, because of the break
            // after the inner loop.
            var keyDatas = AbstractConfig.ShortCutKeyConfig.KeyCommands;
            // With an empty args array, FirstOrDefault yields null and ToStringOrEmpty gives an
            // empty string, which is then formatted with the current modifier state.
            var key = KeyState.Instance.GetNowStateKeyFormat(args.FirstOrDefault().ToStringOrEmpty());

            foreach (var item in keyDatas)
            {
                if (item.Key != key) { continue; }

                foreach (var command in item.Commands)
                {
                    // A "NOP" entry, in any letter case, stops the rest of that key's command
                    // list; for example, with [OnUndo, NOP, OnRedo], OnRedo is never sent.
                    if (command.Equals("NOP", StringComparison.CurrentCultureIgnoreCase)) { break; }

                    var command_analyzer = CommandAnalyzer.Instance;

                    // Commands the analyzer rejects are skipped; commands that parse into exactly
                    // two parts go to the parent window; all others are sent to this document
                    // through the trapping Send.
                    if (!command_analyzer.Send(command)) { continue; }
                    else if (command_analyzer.Commands.Count is 2) { _parent!.Send(command); continue; }

                    ((ICommandDriven)this).Send(command);
                }

                break;
            }
        }

        private bool CheckSave()
        {
            // チェック
            var data = WizardTabPanel.DataCore.DataManager.Data;
            // A null data object makes the check fail silently, with no message shown.
            if (data is null) { return false; }

            // The whole drawing must draw successfully before anything is saved; on failure an
            // invalid-save error is shown.
            var (done, msg) = data.DrawAll();

            if (!done)
            {
                RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.Mes_DataSymbol_InvalidSave),
                    MessageDialog_CaptionType.Error);
                return false;
            }

            // Saving also requires the user's Pcb_EditFootprint permission; without it an error
            // message is shown and the check fails.
            if (IO.AuthIO.IsUserAuth(Type.AuthKindAtUserType.Pcb_EditFootprint) == false)
            {
                RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.Mes_Auth_CannotDo),
                    MessageDialog_CaptionType.Error);
                return false;
            }

            return true;
        }

        private bool SaveObject(IPCFootPrint obj, Data.Interface.IPartsIO save_io)
        {
            // The transaction is opened first; if validation is declined, the method returns and
            // disposes the transaction without committing, so nothing is written.
            using var tran = save_io.CreateSection_Transaction();

            using (var sql = save_io.CreateSQLite())
            using (var valid = sql.CreateValidater(save_io))
            {
                // The validator checks this.Header, not obj; in Save and SaveAs, obj is that same
                // header cast to IPCFootPrint.
                valid.Add((Data.Web.AbstractHeader)this.Header!);
                if (valid.AnyConfirmBeforeSaveing() is false) { return false; }
                // The header's own transaction is queued at Intermediate priority; it only takes
                // effect through the Commit below.
                tran.Add(this.Header!.CreateTransaction(), Utility.Cache.TransactionChain.Priorities.Intermediate);
            }

            // The object is written and then committed; an exception before Commit leaves the
            // transaction uncommitted when it is disposed.
            Renrano.Data.IPartsIO_SaveHeader_.Save(save_io, obj);
            tran.Commit();
            return true;
        }

        private void AfterSaveProcess()
        {
            // The cursor and dirty flag are reset before OnSaved, so the IsDirtyChanged raised
            // inside OnSaved already reports a clean document.
            _lm.cursor = _lm.Shadow;
            _lm.IsDirty = false;
            OnSaved(null);
            // Re-registers this document under the saved header's path and name, then raises
            // IsDirtyChanged once more.
            _parent!.DocumentManager.ReplaceDocument(this, Header!.Path, Header.Name);
            OnIsDirtyChanged(null);
            // The data core's path and name are copied from the active document, which is expected
            // to be this one after the replacement.
            WizardTabPanel.DataCore.DocumentPath = _parent.DocumentManager.ActiveDocument!.DocumentReference.Path;
            WizardTabPanel.DataCore.DoucmentName = _parent.DocumentManager.ActiveDocument!.DocumentReference.Name;
        }

        private Tuple<Data.Interface.IPartsIO, Renrano.Interface.Manager.IProjectManager?> GetSaveIO(string document_path)
        {
            // Defaults to the local IO. A master path uses the master IO; a ccm path uses Ccm2IO
            // only when UseCcm2IO is set; a qproj path uses the project whose IO shadow matches.
            // When no project matches, the local IO and a null manager are returned.
            IProjectManager? projectManager = null; Data.Interface.IPartsIO io = IO.QdbLocalIO;
            switch (IO.Header.Create(document_path, null).Spatial)
            {
                case IO.Header.Spatials.master:
                    io = IO.QdbMasterIO;
                    break;

                case IO.Header.Spatials.ccm:
                    if (IO.UseCcm2IO) { io = IO.Ccm2IO; }
                    break;

                case IO.Header.Spatials.qproj:
                    // The shadow is derived from the document path and compared with each open
                    // project's IO shadow; the first match wins.
                    string shadow = IO.Header.Path2IOShadow(document_path);
                    foreach (var proj in ParentWindow!.Projects.Values)
                    {
                        if (proj.IO.Shadow == shadow)
                        {
                            projectManager = proj;
                            io = proj.IO;
                            break;
                        }
                    }
                    break;

                default:
                    break;
            }

            return Tuple.Create(io, projectManager);
        }

        private Renrano.Data.PCB.FootPrint? _create_save_footprint()
        {
            // Runs the same validation and authorization as the other save paths, returning null
            // instead of a footprint when it fails.
            if (CheckSave() is false) { return null; }
            var IPCFootprint_env = Data.Web.Environment.CreateDefault(Data.Web.Environment.ElementsType.IPCFootPrint);
            if (IPCFootprint_env is null) { return null; }
            if (WizardTabPanel.DataCore.DataManager.Data.SaveEnv(IPCFootprint_env) is false) { return null; }
            // The editor's elements and data symbol type are assembled into an IPCFootPrint, which
            // ToFootprint converts; a null conversion result is passed on as null.
            var result = new Renrano.Data.Web.IPCFootPrint() { Elements = IPCFootprint_env.Elements, DataSymbolType = WizardTabPanel.DataCore.DataManager.Header.Key.ToStringOrNull() }.ToFootprint();
            if (result is null) { return null; }
            return result;
        }
    }
}
