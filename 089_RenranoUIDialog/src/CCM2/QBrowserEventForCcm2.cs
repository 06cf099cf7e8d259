/*
 * Connects a QBrowser control to the dialog. The constructor installs two relay commands on the
 * browser. Notification strings from the first command are posted to the supplied dispatcher,
 * parsed as UTF-8 JSON, turned into typed notify events and handed to the caller's action.
 * New-window requests from the second command go to a link opener that launches only absolute http
 * or https URIs. A boolean state flag shared by dispatched calls drops a notification that arrives
 * while another is still being handled, and Dispose detaches both commands from the browser.
 */
using System;
using System.Text;

using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.UserControlLibrary;

namespace Renrano.UI.Dialog.CCM2
{

    /// <summary>
    /// QBrowser イベントCore部
    /// </summary>
    public class QBrowserEventForCcm2
    {
        #region メンバー変数

        QBrowser   mQbrowser;
        /// <summary>
        /// Checked by _dispached_notify_event_command to refuse a nested notification while one is
        /// being processed.
        /// </summary>
        Utility.CSharp.StateCondition<bool> m_NotifyEvent_isDispaching;
        Action<QBrowserNotifyEvent> _event;
        /// <summary>
        /// Both notification handling and link opening from a notification use `?.` on this, so a
        /// null dispatcher silently drops them.
        /// </summary>
        System.Windows.Threading.Dispatcher _dispacher;

        #endregion
        public QBrowserEventForCcm2( QBrowser browser, System.Windows.Threading.Dispatcher dispatcher, Action<QBrowserNotifyEvent> action )
        {
            this._dispacher = dispatcher;

            mQbrowser = browser;

            // With a null browser no command is installed, so this object never receives
            // notifications.
            if( mQbrowser is { } )
            {
                mQbrowser.NotifyEventCommand = new Utility.Wpf.RelayCommand<string>( this._qbrowser_notify_event_command );
                mQbrowser.NewWindowRequestedCommand = new Utility.Wpf.RelayCommand<QBrowser.NewWindowRequestedParamerter>( this._qbrowser_new_window_requested_command );
            }

            // Starts false so the first notification is processed.
            m_NotifyEvent_isDispaching = new Utility.CSharp.StateCondition<bool>( false );

            this._event = action;
        }
        public void Dispose()
        {
            // The field is cleared before the commands are detached, so a second Dispose call
            // finds null and does nothing.
            QBrowser _browser = this.mQbrowser;

            if( _browser is { } )
            {
                this.mQbrowser = null;
                _browser.NotifyEventCommand = null;
                _browser.NewWindowRequestedCommand = null;
            }
        }

        #region 内部処理関数

        /// <summary>
        /// QBrowser から 通知を受けた場合に発火されるイベントです。
        /// </summary>
        /// <param name="arg"></param>
        private void _qbrowser_notify_event_command( string arg )
        {
            if( String_.IsPresent( arg ) )
            {
                // BeginInvoke returns at once, so parsing and event raising happen later on the
                // dispatcher's thread, not on the caller's.
                _dispacher?.BeginInvoke( new Action<string>( this._dispached_notify_event_command ), arg );
            }
        }

        /// <summary>
        /// QBrowser から新規ウィンドウの要求を送られた際に発火されるイベントです。
        /// </summary>
        /// <param name="arg"></param>
        private void _qbrowser_new_window_requested_command( QBrowser.NewWindowRequestedParamerter arg )
        {
            this._link_open( arg?.Uri );

            // Set after the link attempt, whether or not a link was actually opened.
            arg.Handled = true;
        }

        /// <summary>
        /// URL等のリンクを開きます
        /// </summary>
        /// <param name="uri"></param>
        private void _link_open( string uri )
        {
            if( String_.IsEmpty( uri ) )
                return;

            // One specific string-table value is never opened.
            if( uri.Equals( StringTable.GetString(148143) ) )
            {
                return;
            }

            if( !Uri.TryCreate( uri, UriKind.Absolute, out Uri parsed_uri )
                || ( parsed_uri.Scheme != Uri.UriSchemeHttp && parsed_uri.Scheme != Uri.UriSchemeHttps ) )
            {
                return;
            }

            Process.StartSafe( uri );
        }

        /// <summary>
        /// バックスレッドより UI スレッドに戻したのち情報を処理する。
        /// </summary>
        /// <param name="arg"></param>
        private void _dispached_notify_event_command( string arg )
        {
            //二重コマンド防止
            if( m_NotifyEvent_isDispaching.State )
                return;

            // The section is disposed when the block ends, including when the handler throws.
            using( m_NotifyEvent_isDispaching.CreateSection_Change( true ) )
            {
                __dispached_qbrowser_notify_command( arg );
            }
        }

        /// <summary>
        /// QBrowser から通知を受けた時 
        /// </summary>
        /// <param name="arg"></param>
        private void __dispached_qbrowser_notify_command( string arg )
        {
            try
            {
                // A parse failure here, or any exception thrown further down, is caught and logged
                // below.
                var token = new Utility.Utf8JsonToken( Encoding.UTF8.GetBytes( arg ) );

                // The notification type is read from the first key, and the second key is used
                // only when the first yields null.
                var notify_type  = token[ StringTable.GetString(148131) ] ?? token[ StringTable.GetString(148154) ];
                string notify_string = notify_type .ToStringOrEmpty();

                // Several type strings share one event class, and the string is passed along so a
                // handler can tell them apart. A type that matches no branch raises nothing.
                if( notify_string == StringTable.GetString(148148)
                    || notify_string == StringTable.GetString(148195)
                    || notify_string == StringTable.GetString(148213) )
                {
                    this._event?.Invoke( new QBrowserSelectNotifyEvent( token, notify_string ) );
                }
                else if( notify_string == StringTable.GetString(147729)
                    || notify_string == StringTable.GetString(147768)
                    || notify_string == StringTable.GetString(147780) )
                {
                    this._event?.Invoke( new QBrowserMultiSelectNotifyEvent( token, notify_string ) );
                }
                else if( notify_string == StringTable.GetString(147828)
                    || notify_string == StringTable.GetString(147849)
                    || notify_string == StringTable.GetString(147721)
                    || notify_string == StringTable.GetString(147813) )
                {
                    this._event?.Invoke( new QBrowserPushNotifyEvent( token, notify_string ) );
                }
                else if( notify_string == StringTable.GetString(147741) )
                {
                    this._event?.Invoke( new QBrowserResetTableNotifyEvent( token ) );
                }
                else if( notify_string == StringTable.GetString(148165) )
                {
                    this._event?.Invoke( new QBrowserChangeMultipleNotifyEvent( token ) );
                }
                else if( notify_string == StringTable.GetString(147871) )
                {
                    this._event?.Invoke( new QBrowserChangeTabNotifyEvent( token ) );
                }
                else if( notify_string == StringTable.GetString(147858) )
                {
                    // This branch raises no event. It posts the link to the dispatcher again, and
                    // _link_open then applies its own checks.
                    this._dispacher?.BeginInvoke( new Action<string>( this._link_open ), token[ StringTable.GetString(147893) ].ToStringOrNull() );
                }
                else if( notify_string == StringTable.GetString(147887) )
                {
                    this._event?.Invoke( new QBrowserMultipleRequestsCreatedNotifyEvent( token ) );
                }
                else if( notify_string == StringTable.GetString(148178) )
                {
                    this._event?.Invoke( new QBrowserRequestCanceledNotifyEvent( token ) );
                }
            }
            catch ( Exception e )
            {
                // Exceptions thrown by handlers called through _event are also caught here, so
                // they are logged and swallowed rather than reaching the dispatcher.
                Utility.Debug.Logger.Default.Out( e.ToString() );
            }
        }
        #endregion
    }
}
