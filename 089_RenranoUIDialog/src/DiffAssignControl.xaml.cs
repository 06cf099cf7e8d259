/*
 * WPF content control that builds an AssignDialogViewModel2 from its Argument dependency property
 * and binds it to ctlRoot. Setting Argument moves the list-change listeners to the new argument's
 * PcbDataCore settings and replaces the view model. It also subscribes to the view model's
 * selection streams so the matching list scrolls, and may post a dialog listing IfAssign pairs.
 * Structural edits to the watched lists restart a 300 ms timer whose tick raises the bubbling
 * SettingCommandExecuted event. Double-clicks and selection changes are forwarded to view-model
 * commands and selected items.
 */
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace Renrano.UI.Dialog
{
    public partial class DiffAssignControl : ContentControl, IDisposable
    {
        #region メンバー変数
        /// <summary>
        /// Replaced, after the old one is disposed, each time a non-null Argument arrives; it is
        /// null until then.
        /// </summary>
        private AssignDialogViewModel2 mViewModel = null;
        /// <summary>
        /// These three fields hold the item a queued scroll will target. A non-null value means a
        /// scroll is already waiting on the dispatcher, so further selections for that list are
        /// dropped until it runs.
        /// </summary>
        private AssignItem mFocusedItemSrc1 = null;
        private AssignItem mFocusedItemSrc2 = null;
        private AssignResultItem mFocusedItemAssign = null;
        /// <summary>
        /// Debounce timer for settings changes: every restart pushes the tick another 300 ms out.
        /// </summary>
        private DispatcherTimer metrDispatcherTimerSetting = null;
        /// <summary>
        /// The argument whose lists are currently subscribed. It is kept so the next Argument or
        /// Dispose can unsubscribe from the same lists.
        /// </summary>
        private DiffAssignControlArgument mArgument = null;
        #endregion

        #region メンバー関数
        public DiffAssignControl ()
        {
            this.InitializeComponent();

            // Cleared so ctlRoot's bindings see no view model until _change_argument assigns one.
            ctlRoot.DataContext = null;

            this.metrDispatcherTimerSetting = new DispatcherTimer
            {
                Interval = TimeSpan.FromMilliseconds(300),
            };
            // Stopping before raising makes each tick fire once; only
            // _trigger_setting_command_executed_event_event starts the timer again.
            this.metrDispatcherTimerSetting.Tick += (s, e) =>
            {
                this.metrDispatcherTimerSetting.Stop();
                this._on_setting_command_executed();
            };
        }

        /// <summary>
        /// Stop then Start resets the interval. For example, edits at 0, 200 and 400 ms produce a
        /// single event at about 700 ms.
        /// </summary>
        private void _trigger_setting_command_executed_event_event ()
        {
            this.metrDispatcherTimerSetting.Stop();
            this.metrDispatcherTimerSetting.Start();
        }
        public void Dispose ()
        {
            // Unsubscribes from both the PhysicalLayers and ExportLayerSettings lists whatever the
            // mode; for a standard event, removing a handler that was never added does nothing.
            if (this.mArgument?.TargetPcbDataCore?.Environment != null)
            {
                this.mArgument.TargetPcbDataCore.Environment.LayerSetting.PhysicalLayers.ListChanged -= _settings_changed;
                this.mArgument.TargetPcbDataCore.Environment.GerberSetting.ExportLayerSettings.ListChanged -= _settings_changed;
            }
            if (this.mArgument?.SourcePcbDataCore?.Environment != null)
            {
                this.mArgument.SourcePcbDataCore.Environment.LayerSetting.PhysicalLayers.ListChanged -= _settings_changed;
                this.mArgument.SourcePcbDataCore.Environment.GerberSetting.ExportLayerSettings.ListChanged -= _settings_changed;
            }
            // Stopping the timer keeps a pending tick from raising SettingCommandExecuted once
            // disposal starts.
            this.metrDispatcherTimerSetting?.Stop();
            this.mViewModel?.SafeDispose(false);
            this.DeepDispose();
        }

        /// <summary>
        /// A null argument changes nothing: the old listeners, view model and DataContext all stay
        /// in place.
        /// </summary>
        private void _change_argument (DiffAssignControlArgument argument)
        {
            if (argument != null)
            {
                // Must run before mArgument is overwritten, because it unsubscribes from the
                // previous mArgument's lists.
                this._listen_setting_event(argument);
                this.mArgument = argument;

                // The old view model is disposed first; the new one becomes ctlRoot's DataContext
                // in the same statement, so bindings switch to it at once.
                this.mViewModel?.SafeDispose(false);
                this.ctlRoot.DataContext = this.mViewModel = new AssignDialogViewModel2(argument);
                // ScrollIntoView is deferred with BeginInvoke so it runs after the current work on
                // the UI thread. While a scroll is queued, later selections are ignored, so a
                // burst of selections scrolls only to the first of them.
                this.mViewModel.AssignSource1.Value.SelectedItemByViewModel.Subscribe((item) =>
                {
                    if (this.mFocusedItemSrc1 == null)
                    {
                        this.mFocusedItemSrc1 = item;
                        this
                            .Dispatcher
                            .BeginInvoke(new Action(() =>
                            {
                                this.ctlSrc1.ScrollIntoView(this.mFocusedItemSrc1);
                                this.mFocusedItemSrc1 = null;
                            }));
                    }
                });
                // Same deferred, coalesced scroll for the second source list.
                this.mViewModel.AssignSource2.Value.SelectedItemByViewModel.Subscribe((item) =>
                {
                    if (this.mFocusedItemSrc2 == null)
                    {
                        this.mFocusedItemSrc2 = item;
                        this
                            .Dispatcher
                            .BeginInvoke(new Action(() =>
                            {
                                this.ctlSrc2.ScrollIntoView(this.mFocusedItemSrc2);
                                this.mFocusedItemSrc2 = null;
                            }));
                    }
                });
                // Same pattern for the assignment result list, whose items are AssignResultItem
                // rows.
                this.mViewModel.AssignResult.Value.SelectedItemByViewModel.Subscribe((item) =>
                {
                    if (this.mFocusedItemAssign == null)
                    {
                        this.mFocusedItemAssign = item;
                        this
                            .Dispatcher
                            .BeginInvoke(new Action(() =>
                            {
                                this.ctlAssign.ScrollIntoView(this.mFocusedItemAssign);
                                this.mFocusedItemAssign = null;
                            }));
                    }
                });
                {
                    bool use_if_assign = argument.UseIfAssign;
                    // The popup appears only when UseIfAssign is true and the view model holds at
                    // least one IfAssign pair. BeginInvoke makes the modal dialog open after this
                    // property change has returned rather than during it.
                    if (use_if_assign == true &&
                        this.mViewModel.IfAssignItems.Value.Any() == true)
                    {

                        this.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            // The top message combines the localized IfAssignListMessage with two
                            // labeled file names: the source file as New and the target file as
                            // Old.
                            string title = Renrano_.Message(LM.Message.IfAssignListMessage).F
                            (
                                $"{LM.GetResource("New")}：{argument.SourceArgument.FileName}",
                                $"{LM.GetResource("Old")}：{argument.TargetArgument.FileName}"
                            );
                            // The using block disposes the dialog once ShowDialog returns.
                            using (var win = new MessageListDialog(MessageListDialog_ButtonType.OK, MessageCaptionType.Information))
                            {
                                win.TopMessage = title;
                                win.Title = Renrano_.Message(LM.Message.IfAssignListTitle);
                                win.ResetColumns();
                                // Two columns, source title first and target title second.
                                win.AddColumn(argument.SourceArgument.Title, double.NaN);
                                win.AddColumn(argument.TargetArgument.Title, double.NaN);

                                // Each pair is deconstructed as (old, @new) and written in that
                                // order, so the pair's first element lands under the source title
                                // column.
                                foreach ((AssignItem old, AssignItem @new) in this.mViewModel.IfAssignItems.Value)
                                {
                                    win.AddMessage(MessageCaptionType.None, new string[] { old.ToString(), @new.ToString() });
                                }

                                win.ShowDialog();
                            }
                        }));
                    }
                }
            }
        }
        /// <summary>
        /// First detaches from the current mArgument's lists for both modes. Then it attaches to
        /// only one list per side of the new argument: PhysicalLayers when IsGerberMode is false,
        /// ExportLayerSettings otherwise. A side whose PcbDataCore or Environment is null is
        /// skipped, and mArgument itself is set by the caller.
        /// </summary>
        private void _listen_setting_event (DiffAssignControlArgument new_argument)
        {
            // 前の
            if (this.mArgument?.TargetPcbDataCore?.Environment != null)
            {
                this.mArgument.TargetPcbDataCore.Environment.LayerSetting.PhysicalLayers.ListChanged -= _settings_changed;
                this.mArgument.TargetPcbDataCore.Environment.GerberSetting.ExportLayerSettings.ListChanged -= _settings_changed;
            }
            if (this.mArgument?.SourcePcbDataCore?.Environment != null)
            {
                this.mArgument.SourcePcbDataCore.Environment.LayerSetting.PhysicalLayers.ListChanged -= _settings_changed;
                this.mArgument.SourcePcbDataCore.Environment.GerberSetting.ExportLayerSettings.ListChanged -= _settings_changed;
            }

            // 後の
            if (new_argument.TargetPcbDataCore?.Environment != null)
            {
                if (new_argument.IsGerberMode == false)
                {
                    new_argument.TargetPcbDataCore.Environment.LayerSetting.PhysicalLayers.ListChanged += _settings_changed;
                }
                else
                {
                    new_argument.TargetPcbDataCore.Environment.GerberSetting.ExportLayerSettings.ListChanged += _settings_changed;
                }
            }
            if (new_argument.SourcePcbDataCore?.Environment != null)
            {
                if (new_argument.IsGerberMode == false)
                {
                    new_argument.SourcePcbDataCore.Environment.LayerSetting.PhysicalLayers.ListChanged += _settings_changed;
                }
                else
                {
                    new_argument.SourcePcbDataCore.Environment.GerberSetting.ExportLayerSettings.ListChanged += _settings_changed;
                }
            }
        }

        private void _settings_changed (object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // ItemChanged is ignored; every other ListChangedType, such as added, deleted, moved
            // or reset, restarts the debounce timer.
            if (e.ListChangedType != System.ComponentModel.ListChangedType.ItemChanged)
            {
                this._trigger_setting_command_executed_event_event();
            }
        }

        /// <summary>
        /// Runs AssignCommand only when CanExecute allows it. It passes this control's own
        /// DataContext, not ctlRoot's view model, as the parameter.
        /// </summary>
        private void _event_double_click_assign_source (object sender, MouseButtonEventArgs e)
        {
            if (this.mViewModel.AssignCommand.CanExecute())
            {
                this.mViewModel.AssignCommand.Execute(this.DataContext);
            }
        }
        /// <summary>
        /// Runs RemoveAssignCommand under the same CanExecute check and with the same parameter.
        /// </summary>
        private void _event_double_click_assign_target (object sender, MouseButtonEventArgs e)
        {
            if (this.mViewModel.RemoveAssignCommand.CanExecute())
            {
                this.mViewModel.RemoveAssignCommand.Execute(this.DataContext);
            }
        }

        /// <summary>
        /// Copies ctlAssign's current multi-selection into the view model as an array, skipping
        /// entries that are not AssignResultItem; an empty selection gives an empty array.
        /// </summary>
        private void _event_selection_changed_assign_target (object sender, SelectionChangedEventArgs e)
        {
            this.mViewModel.AssignResult.Value.SelectedItems.Value = this.ctlAssign.SelectedItems.OfType<AssignResultItem>().ToArray();
        }
        #endregion

        #region イベント

        /// <summary>設定変更コマンド実行後イベント</summary>
        public static readonly RoutedEvent SettingCommandExecutedEvent = EventManager.RegisterRoutedEvent("SettingCommandExecuted", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(DiffAssignControl));

        /// <summary>設定変更コマンド実行後イベント</summary>
        public event RoutedEventHandler SettingCommandExecuted
        {
            add { AddHandler(SettingCommandExecutedEvent, value); }
            remove { RemoveHandler(SettingCommandExecutedEvent, value); }
        }

        /// <summary>
        /// Called only from the timer tick; the event starts at this control and bubbles upward.
        /// </summary>
        private void _on_setting_command_executed ()
        {
            this.RaiseEvent(new RoutedEventArgs(DiffAssignControl.SettingCommandExecutedEvent));
        }
        #endregion

        #region DPs

        #region Argument

        /// <summary>
        /// DiffAssignControlArgument の取得・設定(get/set)
        /// </summary>
        public DiffAssignControlArgument Argument
        {
            get { return (DiffAssignControlArgument)GetValue(ArgumentProperty); }
            set { SetValue(ArgumentProperty, value); }
        }
        /// <summary>
        /// DiffAssignControlArgument 変更後イベント
        /// </summary>
        public static readonly RoutedEvent ArgumentChangedEvent = EventManager.RegisterRoutedEvent("ArgumentChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<DiffAssignControlArgument>), typeof(DiffAssignControl));

        /// <summary>
        /// DiffAssignControlArgument 変更後イベント
        /// </summary>
        public event RoutedPropertyChangedEventHandler<DiffAssignControlArgument> ArgumentChanged
        {
            add { AddHandler(ArgumentChangedEvent, value); }
            remove { RemoveHandler(ArgumentChangedEvent, value); }
        }
        /// <summary>
        /// DiffAssignControlArgument 依存関係プロパティ
        /// </summary>
        public static readonly DependencyProperty ArgumentProperty = DependencyProperty.Register("Argument", typeof(DiffAssignControlArgument), typeof(DiffAssignControl), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.None, new PropertyChangedCallback(_on_argument_changed)));

        /// <summary>
        /// Static callback that passes the property change to the instance's virtual handler as
        /// routed args carrying the old and new values.
        /// </summary>
        private static void _on_argument_changed (DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DiffAssignControl control = (DiffAssignControl)d;
            RoutedPropertyChangedEventArgs<DiffAssignControlArgument> args = new RoutedPropertyChangedEventArgs<DiffAssignControlArgument>(
                (DiffAssignControlArgument)e.OldValue, (DiffAssignControlArgument)e.NewValue, DiffAssignControl.ArgumentChangedEvent);

            control._on_argument_changed(args);
        }

        /// <summary>
        /// DiffAssignControlArgument 変更後既定処理
        /// </summary>
        protected virtual void _on_argument_changed (RoutedPropertyChangedEventArgs<DiffAssignControlArgument> e)
        {
            // ArgumentChanged is raised before _change_argument, so bubbling handlers run while
            // the old view model and listeners are still in place.
            RaiseEvent(e);
            this._change_argument(e.NewValue);
        }
        #endregion

        #region IsSplitElectricInner

        /// <summary>
        /// bool の取得・設定(get/set)
        /// </summary>
        public bool IsSplitElectricInner
        {
            get { return (bool)GetValue(IsSplitElectricInnerProperty); }
            set { SetValue(IsSplitElectricInnerProperty, value); }
        }
        /// <summary>
        /// bool 変更後イベント
        /// </summary>
        public static readonly RoutedEvent IsSplitElectricInnerChangedEvent = EventManager.RegisterRoutedEvent("IsSplitElectricInnerChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<bool>), typeof(DiffAssignControl));

        /// <summary>
        /// bool 変更後イベント
        /// </summary>
        public event RoutedPropertyChangedEventHandler<bool> IsSplitElectricInnerChanged
        {
            add { AddHandler(IsSplitElectricInnerChangedEvent, value); }
            remove { RemoveHandler(IsSplitElectricInnerChangedEvent, value); }
        }
        /// <summary>
        /// bool 依存関係プロパティ
        /// </summary>
        public static readonly DependencyProperty IsSplitElectricInnerProperty = DependencyProperty.Register("IsSplitElectricInner", typeof(bool), typeof(DiffAssignControl), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.None, new PropertyChangedCallback(_on_is_split_electric_inner_changed)));

        /// <summary>
        /// Same static-to-instance pattern. Within this code the value is only stored and announced
        /// through IsSplitElectricInnerChanged; nothing else reacts to it.
        /// </summary>
        private static void _on_is_split_electric_inner_changed (DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DiffAssignControl control = (DiffAssignControl)d;
            RoutedPropertyChangedEventArgs<bool> args = new RoutedPropertyChangedEventArgs<bool>(
                (bool)e.OldValue, (bool)e.NewValue, DiffAssignControl.IsSplitElectricInnerChangedEvent);

            control._on_is_split_electric_inner_changed(args);
        }

        /// <summary>
        /// bool 変更後既定処理
        /// </summary>
        protected virtual void _on_is_split_electric_inner_changed (RoutedPropertyChangedEventArgs<bool> e)
        {
            RaiseEvent(e);
        }
        #endregion

        #region IsPcbAppearanceCompare

        /// <summary>
        /// bool の取得・設定(get/set)
        /// </summary>
        public bool IsPcbAppearanceCompare
        {
            get { return (bool)GetValue(IsPcbAppearanceCompareProperty); }
            set { SetValue(IsPcbAppearanceCompareProperty, value); }
        }
        /// <summary>
        /// bool 変更後イベント
        /// </summary>
        public static readonly RoutedEvent IsPcbAppearanceCompareChangedEvent = EventManager.RegisterRoutedEvent("IsPcbAppearanceCompareChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<bool>), typeof(DiffAssignControl));

        /// <summary>
        /// bool 変更後イベント
        /// </summary>
        public event RoutedPropertyChangedEventHandler<bool> IsPcbAppearanceCompareChanged
        {
            add { AddHandler(IsPcbAppearanceCompareChangedEvent, value); }
            remove { RemoveHandler(IsPcbAppearanceCompareChangedEvent, value); }
        }
        /// <summary>
        /// bool 依存関係プロパティ
        /// </summary>
        public static readonly DependencyProperty IsPcbAppearanceCompareProperty = DependencyProperty.Register("IsPcbAppearanceCompare", typeof(bool), typeof(DiffAssignControl), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.None, new PropertyChangedCallback(_on_is_pcb_appearance_compare_changed)));

        /// <summary>
        /// Same pattern for IsPcbAppearanceCompare: the change is only announced through
        /// IsPcbAppearanceCompareChanged.
        /// </summary>
        private static void _on_is_pcb_appearance_compare_changed (DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DiffAssignControl control = (DiffAssignControl)d;
            RoutedPropertyChangedEventArgs<bool> args = new RoutedPropertyChangedEventArgs<bool>(
                (bool)e.OldValue, (bool)e.NewValue, DiffAssignControl.IsPcbAppearanceCompareChangedEvent);

            control._on_is_pcb_appearance_compare_changed(args);
        }

        /// <summary>
        /// bool 変更後既定処理
        /// </summary>
        protected virtual void _on_is_pcb_appearance_compare_changed (RoutedPropertyChangedEventArgs<bool> e)
        {
            RaiseEvent(e);
        }
        #endregion

        #endregion
    }
}
