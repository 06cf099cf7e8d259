/*
 * Receives notification strings from an embedded browser control and turns them into typed events
 * for the host, or opens links in the system browser. The constructor hooks two commands on the
 * browser, and Dispose clears them again. A notification string is first posted through the
 * dispatcher. It is then parsed as UTF-8 JSON and routed by its task value to a subclass of
 * QBrowserNotifyEvent, which goes to the callback given at construction. A shared boolean
 * StateCondition guards this handling so that it does not run nested. New-window requests and
 * external-navigation tasks go through one URL filter before a process is started.
 */
using Newtonsoft.Json.Linq;
using Renrano.UI.Dialog.ProjectObjects.CPM;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Utf8jsonExtension;
using Renrano.Utility.Wpf;
using System;
using System.Linq;
using System.Text;
using System.Windows;
using Inside = Renrano.Utility.Debug;

namespace Renrano.UI.Dialog.CPM
{
    /// <summary>
    /// ブラウザコントロールにおける、イベントのまとめ役
    /// </summary>
    public class QBrowserEventForCpm
    {
        #region Fields
        /// <summary>
        /// Held only so Dispose can detach the commands. It is null after Dispose or when no
        /// browser was given.
        /// </summary>
        private Renrano.UserControlLibrary.QBrowser _browser = null;
        /// <summary>
        /// Re-entrancy flag for notification handling. It starts false and is set for the duration
        /// of each handled notification.
        /// </summary>
        private StateCondition<bool> _control = null;
        /// <summary>
        /// Receives every typed event built from a notification. It may be null, and then events
        /// are built but dropped.
        /// </summary>
        private Action<QBrowserNotifyEvent> _notify_action = null;
        /// <summary>
        /// Used to post parsing and link opening as later work items rather than running them
        /// inside the browser's command call. With a null dispatcher, nothing is ever handled.
        /// </summary>
        private System.Windows.Threading.Dispatcher _dispatcher = null;
        #endregion

        #region Constractors
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="browser">ブラウザコントロールのインスタンス</param>
        /// <param name="dispatcher">スレッドのディスパッチャ</param>
        /// <param name="action">ブラウザからの通知時に呼び出されるアクション</param>
        public QBrowserEventForCpm(UserControlLibrary.QBrowser browser, System.Windows.Threading.Dispatcher dispatcher, Action<QBrowserNotifyEvent> action)
        {
            this._dispatcher = dispatcher;
            this._browser = browser;
            // With a null browser, no commands are attached, so this instance never receives
            // notifications.
            if (this._browser != null)
            {
                //通知を受け取る
                this._browser.NotifyEventCommand = new RelayCommand<string>(this._qbrowser_notify_event_command);
                // New-window requests are routed to _link_open, so links meant for a new window
                // open in the system browser.
                this._browser.NewWindowRequestedCommand = new RelayCommand<UserControlLibrary.QBrowser.NewWindowRequestedParamerter>(this._qbrowser_new_window_requested_command);
            }

            // Starting at false means the first notification is processed.
            this._control = new StateCondition<bool>(false);
            this._notify_action = action;
        }
        #endregion

        #region Dispose
        /// <summary>
        /// ブラウザからの通知の受け取りを終了する
        /// </summary>
        public void Dispose()
        {
            // Copying to a local and nulling the field first makes a second Dispose call a no-op.
            var browser = this._browser;
            if (browser != null)
            {
                //通知を受け取らない
                this._browser = null;
                // Setting the commands to null detaches this instance. Later browser notifications
                // no longer reach it.
                browser.NotifyEventCommand = null;
                browser.NewWindowRequestedCommand = null;
            }
        }
        #endregion

        #region UI Event
        /// <summary>
        /// 通知がされたときの処理
        /// </summary>
        /// <param name="arg"></param>
        private void _qbrowser_notify_event_command(string arg)
        {
            //文字列があるか
            if (arg.IsPresent())
            {
                //分岐コントロールで二重処理防止しながらJsonをパースしてイベント処理
                this._dispatcher?.BeginInvoke(new Action<string>(this._dispached_notify_event_command), arg);
            }
        }

        /// <summary>
        /// 新規ウインドウのイベント
        /// </summary>
        /// <param name="arg"></param>
        private void _qbrowser_new_window_requested_command(UserControlLibrary.QBrowser.NewWindowRequestedParamerter arg)
        {
            //リンクを開く
            this._link_open(arg?.Uri);

            // The request is marked handled whether or not _link_open accepted the URI.
            arg.Handled = true;
        }

        /// <summary>
        /// リンクを開く処理
        /// </summary>
        /// <param name="uri">リンク先</param>
        private void _link_open(string uri)
        {
            // Filters, in order: empty input, about:blank, a string that is not an absolute URI,
            // and schemes other than http or https. For example, "mailto:a@b" is absolute but is
            // rejected by scheme, and "/docs" fails TryCreate.
            if (uri.IsEmpty()) return;
            if (uri.Equals(@"about:blank")) return;
            if (!Uri.TryCreate(uri, UriKind.Absolute, out var parsed)) return;
            if (parsed.Scheme != Uri.UriSchemeHttp && parsed.Scheme != Uri.UriSchemeHttps) return;

            // AbsoluteUri is the normalized form that Uri produced, not the raw input string.
            Process.StartSafe(parsed.AbsoluteUri);
        }
        #endregion

        #region System Event
        /// <summary>
        /// スレッド用
        /// </summary>
        private void _dispached_notify_event_command(string arg)
        {
            // A notification arriving while another is being handled on this path is dropped, not
            // queued.
            if (this._control.State) return;

            // The section is disposed when the using block ends, which includes the case where the
            // handler returns early.
            using (this._control.CreateSection_Change(true))
            {
                // Parse errors are caught inside this call, so the section always closes normally.
                this._dispached_qbrowser_notify_command(arg);
            }
        }

        /// <summary>
        /// 通知がされたときの処理
        /// </summary>
        /// <param name="arg"></param>
        private void _dispached_qbrowser_notify_command(string arg)
        {
            // Any failure is logged and swallowed here, including invalid JSON, missing nodes and
            // exceptions thrown by the callback. The browser side gets no error back.
            try
            {
                // The string is re-encoded to UTF-8 bytes because the token parser works on bytes.
                var token = new Renrano.Utility.Utf8JsonToken(Encoding.UTF8.GetBytes(arg));

                //タスクの種類でスイッチ
                var task = token[Define.NOTIFY_JSON_NODE_TASK] ?? token[Define.NOTIFY_JSON_NODE_TASK_ALT];
                // The primary task node wins, and the alternate node is read only when the primary
                // is absent. A task value that matches no case falls to default and is ignored.
                var str_task = task.ToStringOrEmpty();
                // Every handled case returns right after dispatching, so at most one event is
                // raised per notification.
                switch (str_task)
                {
                    //選択
                    case Define.NOTIFY_JSON_NODE_TASK_VALUE_SELECTED:
                    // The matched task string is passed along, so CpmEntity can tell the two
                    // selection spellings apart. Both map to ELEMENT.
                    case Define.NOTIFY_JSON_NODE_TASK_VALUE_SELECTED_ALT:
                        {
                            // Invoked synchronously, still inside the re-entrancy section.
                            this._notify_action?.Invoke(new QBrowserSelectNotifyEvent(token, str_task));
                            return;
                        }

                    //データベースから登録
                    case Define.NOTIFY_JSON_NODE_TASK_VALUE_FROM_DB:
                    // Both database-registration task values produce the same push event.
                    case Define.NOTIFY_JSON_NODE_TASK_VALUE_STANDS_LIBRARY:
                        {
                            // QBrowserPushNotifyEvent ignores str_task and derives the entity type
                            // from the token itself.
                            this._notify_action?.Invoke(new QBrowserPushNotifyEvent(token, str_task));
                            return;
                        }

                    //ダウンロード
                    case Define.NOTIFY_JSON_NODE_TASK_VALUE_DOWNLOAD_QDB_ITEM:
                    // The ITEM and ZIP task values share one event type. IsZip keeps them apart.
                    case Define.NOTIFY_JSON_NODE_TASK_VALUE_DOWNLOAD_QDB_ZIP:
                        {
                            // The task string decides IsZip inside the event.
                            this._notify_action?.Invoke(new QBrowserDownloadCadItemEvent(token, str_task));
                            return;
                        }

                    //エラー通知 
                    case Define.NOTIFY_JSON_NODE_TASK_VALUE_CPM_ERROR:
                        {
                            // The whole token is handed over unparsed. Reading the error details
                            // is left to the receiver.
                            this._notify_action?.Invoke(new QBrowserCpmErrorNotifyEvent(token));
                            return;
                        }

                    //外部ブラウザで開く
                    case Define.NOTIFY_JSON_NODE_TASK_VALUE_EXTERNAL_NAVIGATION:
                        {
                            // The URL is read from a node whose key equals the task value itself.
                            // It is posted again through the dispatcher, so _link_open runs after
                            // this handler and its section have finished.
                            this._dispatcher?.BeginInvoke(new Action<string>(this._link_open), token[Define.NOTIFY_JSON_NODE_TASK_VALUE_EXTERNAL_NAVIGATION].ToStringOrNull());
                            return;
                        }

                    // Unknown tasks are ignored without logging.
                    default: return;
                }
            }
            catch (Exception ex)
            {
                // Only the exception text is logged. The notification string that caused it is not
                // recorded.
                Inside.Logger.Default.Out(ex.ToString());
            }
        }
        #endregion
    }

    /// <summary>
    /// Base of all notification events. It keeps the parsed JSON token so that receivers can read
    /// fields the subclasses do not extract.
    /// </summary>
    public class QBrowserNotifyEvent
    {
        /// <summary>
        /// 基本となる通知形式
        /// </summary>
        /// <param name="token"></param>
        public QBrowserNotifyEvent(Renrano.Utility.Utf8JsonToken token)
        {
            // The token is stored as given, and nothing is parsed from it here.
            this.Token = token;
        }

        /// <summary>
        /// ブラウザの通知種類
        /// </summary>
        public enum NOTIFY_TYPE
        {
            /// <summary>
            /// 項目を選択した時
            /// </summary>
            SELECT,

            /// <summary>
            /// 項目の登録を選択した時
            /// </summary>
            PUSH
        }

        /// <summary>
        /// Json
        /// </summary>
        public Renrano.Utility.Utf8JsonToken Token { get; private set; }
    }

    /// <summary>
    /// JSからアプリケーションへのイベントのまとめ役
    /// </summary>
    public class QBrowserSelectNotifyEvent : QBrowserNotifyEvent
    {
        #region Constractors
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="token"></param>
        /// <param name="action">task名</param>
        public QBrowserSelectNotifyEvent(Renrano.Utility.Utf8JsonToken token, string action) : base(token)
        {
            // Passing action lets the SELECTED and SELECTED_ALT task values map to ELEMENT, rather
            // than relying on the type node in the token.
            this.Entity = new CpmEntity(token, action);
        }
        #endregion

        #region Properties
        /// <summary>
        /// アイテム
        /// </summary>
        public CpmEntity Entity { get; private set; }
        #endregion
    }
    
    /// <summary>
    /// JSからアプリケーションへの2次元配列イベントのまとめ役
    /// </summary>
    public class QBrowserMultiSelectNotifyEvent : QBrowserNotifyEvent
    {
        #region Enums
        /// <summary>
        /// タイプ
        /// </summary>
        public enum MULTI_SELECT_TYPE
        {
            /// <summary>
            /// Qdbの再取得用プロジェクトID変換
            /// </summary>
            PROJECT,

            /// <summary>
            /// 不正なタスク名を受け取った
            /// </summary>
            INVALID,
        }
        #endregion

        #region Constractors
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="token"></param>
        /// <param name="action">task名</param>
        public QBrowserMultiSelectNotifyEvent(Renrano.Utility.Utf8JsonToken token, string action) : base(token)
        {
            // Type is always set to PROJECT by this constructor, and INVALID is never assigned
            // here.
            this.Type = MULTI_SELECT_TYPE.PROJECT;

            // Each object under the items node becomes one CpmEntity tagged with the same action.
            // The array is materialized once with ToArray.
            this.Entities = token[Define.NOTIFY_JSON_NODE_ITEMS].ObjectTap().Select(o => new CpmEntity(o, action)).ToArray();
        }
        #endregion

        #region Properties
        /// <summary>
        /// アクション
        /// </summary>
        public MULTI_SELECT_TYPE Type { get; private set; }

        /// <summary>
        /// チョイスした項目
        /// </summary>
        public Renrano.UI.Dialog.ProjectObjects.CPM.CpmEntity[] Entities { get; private set; }
        #endregion
    }

    /// <summary>
    /// JSからアプリケーションへのイベントのまとめ役
    /// </summary>
    public class QBrowserPushNotifyEvent : QBrowserNotifyEvent
    {
        #region Enums
        /// <summary>
        /// プッシュ通知の種類
        /// </summary>
        public enum PUSH_TYPE
        {
            /// <summary>
            /// データベースから取得
            /// </summary>
            PROJECT,
        }
        #endregion

        #region Constractors
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="token"></param>
        /// <param name="action">task名</param>
        public QBrowserPushNotifyEvent(Renrano.Utility.Utf8JsonToken token, string action) : base(token)
        {
            // Every push event is currently tagged PROJECT.
            this.Type = PUSH_TYPE.PROJECT;
            // The one-argument constructor takes the type from the token's type node, or else its
            // task node. A push whose token carries only the FROM_DB task value therefore becomes
            // a SYMBOL entity.
            this.Entity = new CpmEntity(token);          
        }
        #endregion

        #region Properties
        /// <summary>
        /// アイテム
        /// </summary>
        public Renrano.UI.Dialog.ProjectObjects.CPM.CpmEntity Entity { get; private set; }

        /// <summary>
        /// アクション
        /// </summary>
        public PUSH_TYPE Type { get; private set; }

        #endregion
    }

    /// <summary>
    /// JSからアプリケーションへのイベントのまとめ役
    /// </summary>
    public class QBrowserCpmErrorNotifyEvent : QBrowserNotifyEvent
    {
        #region Constractors
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="token"></param>
        public QBrowserCpmErrorNotifyEvent(Renrano.Utility.Utf8JsonToken token) : base(token)
        {

        }
        #endregion
    }

    /// <summary>
    /// JSからアプリケーションへのダウンロード通知イベントのまとめ役
    /// </summary>
    public class QBrowserDownloadCadItemEvent : QBrowserNotifyEvent
    {
        #region Constractors
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="token"></param>
        public QBrowserDownloadCadItemEvent(Renrano.Utility.Utf8JsonToken token, string action) : base(token)
        {
            // This is an exact string comparison, so only the ZIP task value sets IsZip, and any
            // other value gives false.
            this.IsZip = action == Define.NOTIFY_JSON_NODE_TASK_VALUE_DOWNLOAD_QDB_ZIP;
            // The entity's SelectType comes from the token's own type or task node, not from
            // action.
            this.Entity = new Renrano.UI.Dialog.ProjectObjects.CPM.CpmEntity(token);
        }
        #endregion

        #region Properties
        /// <summary>
        /// アイテム
        /// </summary>
        public Renrano.UI.Dialog.ProjectObjects.CPM.CpmEntity Entity { get; private set; }

        /// <summary>
        /// 圧縮されたCADモデルのダウンロードか
        /// </summary>
        public bool IsZip { get; private set; }
        #endregion
    }


}
