/*
 * Shows withdrawn approval requests in an embedded browser and relays what the user does there to
 * bindable commands. Four dependency properties hold the request-canceled command and the part,
 * symbol and footprint ID lists. Every change to them is re-raised as a bubbling routed event
 * carrying the old and new value. Replacing an ID list while the panel is loaded and visible also
 * calls _router, and _get_uri joins RequestId and the three lists into a query string. Browser
 * notifications arrive through the QBrowserEventForCcm2 created in the constructor and are mapped
 * by type onto SelectionChangedCommand, PushCommand or RequestCanceledCommand.
 */
using Renrano.UI.Dialog.CCM2;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using System;
using System.Windows;
using System.Windows.Input;

namespace Renrano.UI.Dialog
{
    /// <summary> 取り下げ済の承認申請情報パネルを表現する。 </summary>
    public class Ccm2QBrowserCanceledApprovalRequestPanel : Ccm2QBrowserApprovalDetailPanel
    {
        #region 外部インターフェイス

        #region 依存関係プロパティ

        /// <summary> 選択を取り消したときに実行するコマンドを表現する、依存関係プロパティ。 </summary>
        public static readonly DependencyProperty RequestCanceledCommandProperty =
                DependencyProperty.Register(
                        "RequestCanceledCommand",
                        typeof(ICommand),
                        typeof(Ccm2QBrowserCanceledApprovalRequestPanel),
                        new FrameworkPropertyMetadata(Utility.Command.DelegateCommand.Empty, FrameworkPropertyMetadataOptions.None, _on_close_command_changed));

        /// <summary> 選択を取り消したときに実行するコマンドを表現する、ルーティングイベント。 </summary>
        public static readonly RoutedEvent RequestCanceledCommandChangedEvent =
                EventManager.RegisterRoutedEvent(
                        "RequestCanceledCommandChanged",
                        RoutingStrategy.Bubble,
                        typeof(RoutedPropertyChangedEventHandler<ICommand>),
                        typeof(Ccm2QBrowserCanceledApprovalRequestPanel));

        /// <summary> 選択を取り消したときに実行するコマンドを表現する、CLRラッパーを取得・設定する。 </summary>
        public ICommand RequestCanceledCommand { get { return (ICommand)GetValue(RequestCanceledCommandProperty); } set { SetValue(RequestCanceledCommandProperty, value); } }

        /// <summary>
        /// Static property-changed callback named in the metadata. It casts the sender to this
        /// panel and wraps the old and new ICommand in routed-event arguments for
        /// RequestCanceledCommandChangedEvent. It then hands them to the instance overload of the
        /// same name.
        /// </summary>
        private static void _on_close_command_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Ccm2QBrowserCanceledApprovalRequestPanel instance = (Ccm2QBrowserCanceledApprovalRequestPanel)d;
            RoutedPropertyChangedEventArgs<ICommand> changed_e = new RoutedPropertyChangedEventArgs<ICommand>(
                                                                        (ICommand)e.OldValue,
                                                                        (ICommand)e.NewValue,
                                                                        RequestCanceledCommandChangedEvent);
            // The instance overload is virtual, so a subclass can replace or extend how the event
            // is raised without touching the registration.
            instance._on_close_command_changed(changed_e);
        }

        /// <summary> RequestCanceledCommand依存関係プロパティの値が変更されたとき、ルーティングイベントを発生させる。 </summary>
        public event RoutedPropertyChangedEventHandler<ICommand> RequestCanceledCommandChanged { add { AddHandler(RequestCanceledCommandChangedEvent, value); } remove { RemoveHandler(RequestCanceledCommandChangedEvent, value); } }

        /// <summary> RequestCanceledCommand依存関係プロパティの値が変更されたとき、ルーティングイベントを発生させる。 </summary>
        /// <param name="e">イベント情報</param>
        protected virtual void _on_close_command_changed(RoutedPropertyChangedEventArgs<ICommand> e) { RaiseEvent(e); }

        #endregion

        #region PartsIds

        /// <summary> パーツ申請IDリストを表現する、依存関係プロパティ。 </summary>
        public static readonly DependencyProperty PartsIdsProperty =
                DependencyProperty.Register(
                        "PartsIds",
                        typeof(int[]),
                        typeof(Ccm2QBrowserCanceledApprovalRequestPanel),
                        new FrameworkPropertyMetadata(
                            null,
                            FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                            _on_parts_ids_changed));

        /// <summary> パーツ申請IDリストを表現する、ルーティングイベント。 </summary>
        public static readonly RoutedEvent PartsIdsChangedEvent =
                EventManager.RegisterRoutedEvent(
                        "PartsIdsChanged",
                        RoutingStrategy.Bubble,
                        typeof(RoutedPropertyChangedEventHandler<int[]>),
                        typeof(Ccm2QBrowserCanceledApprovalRequestPanel));

        /// <summary> パーツ申請IDリストを表現する、CLRラッパーを取得・設定する。 </summary>
        public int[] PartsIds { get { return (int[])GetValue(PartsIdsProperty); } set { SetValue(PartsIdsProperty, value); } }

        /// <summary>
        /// PartsIds is registered two-way by default with a null default value. This callback wraps
        /// the old and new arrays in arguments for PartsIdsChangedEvent, just as the command
        /// callback does.
        /// </summary>
        private static void _on_parts_ids_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Ccm2QBrowserCanceledApprovalRequestPanel instance = (Ccm2QBrowserCanceledApprovalRequestPanel)d;
            RoutedPropertyChangedEventArgs<int[]> changed_e = new RoutedPropertyChangedEventArgs<int[]>(
                                                                        (int[])e.OldValue,
                                                                        (int[])e.NewValue,
                                                                        PartsIdsChangedEvent);
            instance._on_parts_ids_changed(changed_e);
        }

        /// <summary> PartsIds依存関係プロパティの値が変更されたとき、ルーティングイベントを発生させる。 </summary>
        public event RoutedPropertyChangedEventHandler<int[]> PartsIdsChanged { add { AddHandler(PartsIdsChangedEvent, value); } remove { RemoveHandler(PartsIdsChangedEvent, value); } }

        /// <summary> PartsIds依存関係プロパティの値が変更されたとき、ルーティングイベントを発生させる。 </summary>
        /// <param name="e">イベント情報</param>
        protected virtual void _on_parts_ids_changed(RoutedPropertyChangedEventArgs<int[]> e)
        {
            // The event is raised before _router runs, so bubbling handlers see the new list
            // first.
            e.Chain(RaiseEvent);

            // A change away from the null default never calls _router; only a later replacement
            // while the panel is loaded and visible does. Example: null to {4, 9} at binding time
            // raises the event only, while {4, 9} to {4} on a shown panel raises it and then calls
            // _router. So does {4} to null.
            if (null != e.OldValue && IsLoaded && IsVisible) _router();
        }

        #endregion

        #region SymbolIds

        /// <summary> シンボル申請IDリストを表現する、依存関係プロパティ。 </summary>
        public static readonly DependencyProperty SymbolsIdsProperty =
                DependencyProperty.Register(
                        "SymbolsIds",
                        typeof(int[]),
                        typeof(Ccm2QBrowserCanceledApprovalRequestPanel),
                        new FrameworkPropertyMetadata(
                            null,
                            FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                            _on_symbol_ids_changed));

        /// <summary> シンボル申請IDリストを表現する、ルーティングイベント。 </summary>
        public static readonly RoutedEvent SymbolsIdsChangedEvent =
                EventManager.RegisterRoutedEvent(
                        "SymbolsIdsChanged",
                        RoutingStrategy.Bubble,
                        typeof(RoutedPropertyChangedEventHandler<int[]>),
                        typeof(Ccm2QBrowserCanceledApprovalRequestPanel));

        /// <summary> シンボル申請IDリストを表現する、CLRラッパーを取得・設定する。 </summary>
        public int[] SymbolsIds { get { return (int[])GetValue(SymbolsIdsProperty); } set { SetValue(SymbolsIdsProperty, value); } }

        /// <summary>
        /// Same wrapping as for PartsIds, typed as int[] and tied to SymbolsIdsChangedEvent.
        /// </summary>
        private static void _on_symbol_ids_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Ccm2QBrowserCanceledApprovalRequestPanel instance = (Ccm2QBrowserCanceledApprovalRequestPanel)d;
            RoutedPropertyChangedEventArgs<int[]> changed_e = new RoutedPropertyChangedEventArgs<int[]>(
                                                                        (int[])e.OldValue,
                                                                        (int[])e.NewValue,
                                                                        SymbolsIdsChangedEvent);
            instance._on_symbol_ids_changed(changed_e);
        }

        /// <summary> SymbolIds依存関係プロパティの値が変更されたとき、ルーティングイベントを発生させる。 </summary>
        public event RoutedPropertyChangedEventHandler<int[]> SymbolsIdsChanged { add { AddHandler(SymbolsIdsChangedEvent, value); } remove { RemoveHandler(SymbolsIdsChangedEvent, value); } }

        /// <summary> SymbolIds依存関係プロパティの値が変更されたとき、ルーティングイベントを発生させる。 </summary>
        /// <param name="e">イベント情報</param>
        protected virtual void _on_symbol_ids_changed(RoutedPropertyChangedEventArgs<int[]> e)
        {
            e.Chain(RaiseEvent);

            // Same rule as for PartsIds: setting from null is ignored, and replacing a list on a
            // loaded, visible panel calls _router.
            if (null != e.OldValue && IsLoaded && IsVisible) _router();
        }

        #endregion

        #region FootprintIds

        /// <summary> フットプリント申請IDリストを表現する、依存関係プロパティ。 </summary>
        public static readonly DependencyProperty FootprintsIdsProperty =
                DependencyProperty.Register(
                        "FootprintsIds",
                        typeof(int[]),
                        typeof(Ccm2QBrowserCanceledApprovalRequestPanel),
                        new FrameworkPropertyMetadata(
                            null,
                            FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                            _on_footprint_ids_changed));

        /// <summary> フットプリント申請IDリストを表現する、ルーティングイベント。 </summary>
        public static readonly RoutedEvent FootprintsIdsChangedEvent =
                EventManager.RegisterRoutedEvent(
                        "FootprintsIdsChanged",
                        RoutingStrategy.Bubble,
                        typeof(RoutedPropertyChangedEventHandler<int[]>),
                        typeof(Ccm2QBrowserCanceledApprovalRequestPanel));

        /// <summary> フットプリント申請IDリストを表現する、CLRラッパーを取得・設定する。 </summary>
        public int[] FootprintsIds { get { return (int[])GetValue(FootprintsIdsProperty); } set { SetValue(FootprintsIdsProperty, value); } }

        /// <summary>
        /// Same wrapping as for PartsIds, tied to FootprintsIdsChangedEvent.
        /// </summary>
        private static void _on_footprint_ids_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Ccm2QBrowserCanceledApprovalRequestPanel instance = (Ccm2QBrowserCanceledApprovalRequestPanel)d;
            RoutedPropertyChangedEventArgs<int[]> changed_e = new RoutedPropertyChangedEventArgs<int[]>(
                                                                        (int[])e.OldValue,
                                                                        (int[])e.NewValue,
                                                                        FootprintsIdsChangedEvent);
            instance._on_footprint_ids_changed(changed_e);
        }

        /// <summary> FootprintIds依存関係プロパティの値が変更されたとき、ルーティングイベントを発生させる。 </summary>
        public event RoutedPropertyChangedEventHandler<int[]> FootprintsIdsChanged { add { AddHandler(FootprintsIdsChangedEvent, value); } remove { RemoveHandler(FootprintsIdsChangedEvent, value); } }

        /// <summary> FootprintIds依存関係プロパティの値が変更されたとき、ルーティングイベントを発生させる。 </summary>
        /// <param name="e">イベント情報</param>
        protected virtual void _on_footprint_ids_changed(RoutedPropertyChangedEventArgs<int[]> e)
        {
            e.Chain(RaiseEvent);

            // Same rule as for the other two lists: only a non-null old value on a loaded, visible
            // panel leads to _router.
            if (null != e.OldValue && IsLoaded && IsVisible) _router();
        }

        #endregion

        /// <summary> コンストラクタ。 </summary>
        public Ccm2QBrowserCanceledApprovalRequestPanel()
        {
            // _qbrowser_event is created with this panel's Dispatcher and _event_qborwser as the
            // callback, so browser notifications reach that method from construction on.
            _qbrowser_event = new QBrowserEventForCcm2(browser, Dispatcher, _event_qborwser);
        }

        #region ブラウザイベント受取

        /// <summary>
        /// Dispatches on the notification's runtime type: select, push and request-canceled
        /// notifications are handled, and anything else returns at once. Select and push fall
        /// through to InvalidateRequerySuggested only after a command was executed.
        /// </summary>
        private void _event_qborwser(QBrowserNotifyEvent arg)
        {
            if (arg is QBrowserSelectNotifyEvent select) // 選択
            {
                // SelectedItem is updated even when no SelectionChangedCommand is bound.
                SelectedItem = select.Entity;
                // Returning here also skips InvalidateRequerySuggested, so command state is
                // re-queried only after a selection was forwarded with its token.
                if (null == SelectionChangedCommand) return;

                SelectionChangedCommand.Execute(select.Token);
            }
            else if (arg is QBrowserPushNotifyEvent push) // 引用
            {
                ICommand push_command = null;

                // Only the Show push type maps to a command. Any other type leaves push_command
                // null, so the handler returns without executing anything or re-querying commands.
                switch (push.Type)
                {
                    case QBrowserPushNotifyEvent.PUSH_TYPE.Show: // 引用
                        push_command = PushCommand;
                        break;
                }

                if (null == push_command) return;

                // The push token becomes PushCommand's parameter, and execution then continues to
                // InvalidateRequerySuggested below.
                push_command.Execute(push.Token);
            }
            else if (arg is QBrowserRequestCanceledNotifyEvent cancel) // 取り消し
            {
                // The default is DelegateCommand.Empty, so the changed objects are passed on
                // unless the property was set to null. The branch returns before
                // InvalidateRequerySuggested, so cancellations do not re-query command state.
                RequestCanceledCommand?.Chain(() => RequestCanceledCommand.Execute(cancel.ChagedObjects));
                return;
            }
            else return;

            // 選択イベント発火時にはCanExecuteメソッドを実行させないと、こわれる
            CommandManager.InvalidateRequerySuggested();
        }

        #endregion

        #endregion

        #region 他ウィンドウ管理下のメンバ

        /// <inheritdoc />
        protected override string _get_uri() { return $"qcdoch://showRequestCanceledApprovalListDialog?request={RequestId}&parts={string.Join(",", PartsIds)}&symbols={string.Join(",", SymbolsIds)}&footprints={string.Join(",", FootprintsIds)}"; }

        #endregion
    }
}
