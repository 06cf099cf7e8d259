/*
 * Shows the application's ribbon as a tab control whose tabs come from a command-menu tree copied
 * from the ribbon configuration. Assigning Commands rebinds the tabs, queues a first-tab selection
 * and reapplies the role-based visibility. The constructor then wires the new-tab command,
 * registers Alt+digit shortcuts that select tabs by visible position, and subscribes to document
 * and role events. Those events end in UpdateState or in a delayed switch to the tab that matches
 * the opened document. SelectFirstTab keeps a history of selected tab indexes, so the most recent
 * tab that can still be shown is restored when the selection is lost or a refresh is forced.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.Contracts;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;

using Renrano.Data.Serialize.Config;
using Renrano.Data.CommandMenu;
using Renrano.UI.Dialog;
using Renrano.Interface;
using Renrano.Utility.Debug;
using Renrano.Interface.UI.Window;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Command;
using Renrano.Utility;

using Renrano.Data.Serialize;
using Renrano.Utility.Const;
using Renrano.Interface.UI.Document;


using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.UI.Window;
using Renrano.Command;
using Renrano.Type;
using Renrano.UI.Document;
using RenranoModule = Renrano.Interface.RenranoModule;
using FloatingWindow = Renrano.UserControlLibrary.DockWindow.FloatingWindow;


namespace Renrano.UI.Ribbon
{
    /// <summary>
    /// Ribbon.xaml の相互作用ロジック
    /// </summary>
    public partial class Ribbon : TabControl,INotifyPropertyChanged
    {
        #region Property

        /// <summary>
        /// リボンメニュー情報を格納した変数
        /// </summary>
        private CommandMenu commands;
        /// <summary>
        /// リボンメニュー情報を格納した変数
        /// </summary>
        public CommandMenu Commands
        {
            // Returns the stored menu only; the binding to the tab items is set up in the setter
            // below.
            get { return commands; }
            // Every assignment rebinds the tabs to the new menu's Items, selects a tab and
            // reapplies visibility, in that order.
            set {
                commands = value;
                // The old ItemsSource binding is cleared before the new one is set, so the tabs
                // follow only the menu just assigned.
                BindingOperations.ClearBinding(this, ItemsSourceProperty);
                SetBinding(ItemsSourceProperty, new Binding("Items") { Source = Commands });
                // Dispatcher.Invoke waits here until the dispatcher reaches ApplicationIdle
                // priority, so SelectFirstTab(false) sees the containers for the new items. Its
                // false argument means it only picks a tab when none is selected.
                Dispatcher.Invoke(new Action<bool>(SelectFirstTab), System.Windows.Threading.DispatcherPriority.ApplicationIdle, false);
                // When the constructor makes its first assignment, ownerWindow is still null, so
                // UpdateState returns at once; later assignments update the visibility.
                ApplicationRole_LimitStateChanged();
                OnPropertyChanged("Commands");
            }
        }

        /// <summary>
        /// メインウィンドウ
        /// </summary>
        private IRenranoWindow ownerWindow;

        /// <summary>
        /// 選択したタブのインデックスを格納するリスト
        /// </summary>
        private List<int> selectedTabHistory = new List<int>();

        /// <summary>
        /// 新規リボンメニューのキー
        /// </summary>
        public RoutedUICommand CreateRibbonItemCommand
        {
            get { return createRibbonItemCommand; }
            private set { createRibbonItemCommand = value; }
        }

        /// <summary>
        /// 新規リボンメニューのキー
        /// </summary>
        private RoutedUICommand createRibbonItemCommand;

        /// <summary>
        /// バージョン番号
        /// </summary>
        public string Version
        {
            // The displayed text is "Ver " followed by the current application version, for
            // example "Ver 2.1.0" when that version string is "2.1.0".
            get { return "Ver " + ApplicationPath.CurrentApplicationVersion; }
        }

        /// <summary>
        /// マウスダウン状態
        /// </summary>
        private bool isMouseDown = false;
        #endregion

        #region Event
        /// <summary>
        /// ExecutedCreateRibbonItemイベント(Ribbon)
        /// </summary>
        private void ExecutedCreateRibbonItem(object sender, ExecutedRoutedEventArgs args)
        {
            // Asks for the name of the new tab; closing or cancelling the dialog leaves the ribbon
            // unchanged.
            ICreateTabDialog dialog = RenranoModule.UIDialog.CreateCreateTabDialog();
            bool? ok = dialog.ShowDialog();
            if (ok != true)
            {
                return;
            }
            string inputText = dialog.InputText;    // ダイアログでの入力を取得

            // The new header is added to the menu model, not to the control, and the dialog text
            // becomes its label.
            Commands.Items.AddHeader(inputText, LM.Menus.RibbonNewTab);    //  タブを追加
            // Refresh makes the item view pick up the header that was just added to the bound
            // collection.
            Items.Refresh();                        //  リフレッシュ
        }

        /// <summary>
        /// PropertyChanged変数
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// PropertyChangedイベント
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Adds the handler without a lock: the combined delegate is written only if
            // propertyChanged still holds the value that was read. Otherwise the loop retries with
            // the newer value, so concurrent subscribers are not lost.
            add
            {
                PropertyChangedEventHandler handler = propertyChanged;
                PropertyChangedEventHandler old;
                do
                {
                    old = handler;
                    PropertyChangedEventHandler comb = (PropertyChangedEventHandler)Delegate.Combine(old, value);
                    handler = Interlocked.CompareExchange(ref propertyChanged, comb, old);
                }
                while (handler != old);
            }

            // Removal uses the same compare-and-swap retry as add, so a removal that races with
            // another add or remove does not overwrite that change.
            remove
            {
                PropertyChangedEventHandler handler = propertyChanged;
                PropertyChangedEventHandler old;
                do
                {
                    old = handler;
                    PropertyChangedEventHandler rem = (PropertyChangedEventHandler)Delegate.Remove(old, value);
                    handler = Interlocked.CompareExchange(ref propertyChanged, rem, old);
                } while (handler != old);
            }
        }
        private void mousedown(object sender, MouseButtonEventArgs e)
        {
            //ほかのリボンメニューがOpenしているとき用のイベント
        }

        /// <summary>
        /// Hovering over a tab selects it only while isMouseDown is set, so after a press the user
        /// can move across the tabs to switch between them.
        /// </summary>
        private void mouseenter_tab(object sender, MouseEventArgs e)
        {
            if (!isMouseDown)
                return;

            // A sender that is not in the tab items gives an index of -1, and the selection is
            // left as it is.
            int index = Items.IndexOf(sender);

            if (index < 0)
            {
                return;
            }

            SelectedIndex = index;
        }

        private void mousedown_tab(object sender, MouseButtonEventArgs e)
        {
            // The flag flips on each press rather than following button up, so the first press
            // turns hover selection on and the second turns it off.
            isMouseDown = !isMouseDown;
        }

        private void gotfocus(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// コントロール外に出た時
        /// </summary>
        private void lostFocus(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// CreateRibbonItemCommand実行条件
        /// </summary>
        private void CanExecutedCreateRibbonItem(object sender, CanExecuteRoutedEventArgs args)
        {
            // The new-tab command is always enabled.
            args.CanExecute = true;
        }

        private void RemoveDeletedMenus(CommandMenuItemBase header)
        {
        }
        #endregion

        #region Creator
        /// <summary>
        /// 構成・生成
        /// </summary>
        public Ribbon(IRenranoWindow mainFrame)
        {
            // Initialization order matters: Commands is set before ownerWindow, the command
            // binding is added before InitializeComponent, and event subscriptions come last,
            // after the window is known.
            Logger.Default.TraceFunctionEntry();

            // The ribbon works on the result of DeepClone rather than on AbstractConfig.RibbonMenu
            // itself, so adding or removing tabs here changes the copy.
            Commands = (AbstractConfig.RibbonMenu.DeepClone() as RibbonMenuConfig).Commands;

            foreach (CommandMenuItemBase header in Commands.Items)
            {
                RemoveDeletedMenus(header);
            }

            // The handler is attached only when the last tab's text equals the custom-tab resource
            // text; that tab is then selected whenever it becomes visible.
            if (commands.Items.LastOrDefault() is CommandMenuItemHeader tailTab && tailTab.Text == LM.GetResource(LM.Menus.RibbonCustomTab))
            {
                tailTab.IsVisibleChanged += tailTab_IsVisibleChanged;
            }

            // Bindings in the XAML, such as Version and Commands, resolve against this control
            // itself.
            this.DataContext = this;
            ownerWindow = mainFrame;
            DragDropManager.Instance.RegisterControl(this);

            #region 新規リボンメニュー
            // The same text is used for the command's name and its label.
            CreateRibbonItemCommand = new RoutedUICommand("新規登録","新規登録",typeof(Ribbon));
            CommandBindings.Add(new CommandBinding(CreateRibbonItemCommand, ExecutedCreateRibbonItem, CanExecutedCreateRibbonItem));
            #endregion

            InitializeComponent();

            // Each single-key binding Alt+N maps to tab number N by visible position; for example,
            // Alt+1 selects the first visible tab and Alt+9 selects the ninth.
            mainFrame.ShortcutKeyManager.AddCommand(new KeysBinding(new ArgumentDelegateCommand(args => ShortcutKeyDown(args)), new ShortcutKeys { new ShortcutKey(Key.D1, ModifierKeys.Alt) }));
            mainFrame.ShortcutKeyManager.AddCommand(new KeysBinding(new ArgumentDelegateCommand(args => ShortcutKeyDown(args)), new ShortcutKeys { new ShortcutKey(Key.D2, ModifierKeys.Alt) }));
            mainFrame.ShortcutKeyManager.AddCommand(new KeysBinding(new ArgumentDelegateCommand(args => ShortcutKeyDown(args)), new ShortcutKeys { new ShortcutKey(Key.D3, ModifierKeys.Alt) }));
            mainFrame.ShortcutKeyManager.AddCommand(new KeysBinding(new ArgumentDelegateCommand(args => ShortcutKeyDown(args)), new ShortcutKeys { new ShortcutKey(Key.D4, ModifierKeys.Alt) }));
            mainFrame.ShortcutKeyManager.AddCommand(new KeysBinding(new ArgumentDelegateCommand(args => ShortcutKeyDown(args)), new ShortcutKeys { new ShortcutKey(Key.D5, ModifierKeys.Alt) }));
            mainFrame.ShortcutKeyManager.AddCommand(new KeysBinding(new ArgumentDelegateCommand(args => ShortcutKeyDown(args)), new ShortcutKeys { new ShortcutKey(Key.D6, ModifierKeys.Alt) }));
            mainFrame.ShortcutKeyManager.AddCommand(new KeysBinding(new ArgumentDelegateCommand(args => ShortcutKeyDown(args)), new ShortcutKeys { new ShortcutKey(Key.D7, ModifierKeys.Alt) }));
            mainFrame.ShortcutKeyManager.AddCommand(new KeysBinding(new ArgumentDelegateCommand(args => ShortcutKeyDown(args)), new ShortcutKeys { new ShortcutKey(Key.D8, ModifierKeys.Alt) }));
            mainFrame.ShortcutKeyManager.AddCommand(new KeysBinding(new ArgumentDelegateCommand(args => ShortcutKeyDown(args)), new ShortcutKeys { new ShortcutKey(Key.D9, ModifierKeys.Alt) }));
            // Two-key bindings begin with Alt+0 and reach tabs ten and up: Alt+0 then Alt+0 gives
            // 0 + 10 - 1 = 9, the tenth tab, and Alt+0 then Alt+1 gives 1 + 10 - 1 = 10, the
            // eleventh.
            mainFrame.ShortcutKeyManager.AddCommand(new KeysBinding(new ArgumentDelegateCommand(args => ShortcutKeyDown(args)), new ShortcutKeys { new ShortcutKey(Key.D0, ModifierKeys.Alt), new ShortcutKey(Key.D0, ModifierKeys.Alt) }));
            mainFrame.ShortcutKeyManager.AddCommand(new KeysBinding(new ArgumentDelegateCommand(args => ShortcutKeyDown(args)), new ShortcutKeys { new ShortcutKey(Key.D0, ModifierKeys.Alt), new ShortcutKey(Key.D1, ModifierKeys.Alt) }));
            mainFrame.ShortcutKeyManager.AddCommand(new KeysBinding(new ArgumentDelegateCommand(args => ShortcutKeyDown(args)), new ShortcutKeys { new ShortcutKey(Key.D0, ModifierKeys.Alt), new ShortcutKey(Key.D2, ModifierKeys.Alt) }));
            mainFrame.ShortcutKeyManager.AddCommand(new KeysBinding(new ArgumentDelegateCommand(args => ShortcutKeyDown(args)), new ShortcutKeys { new ShortcutKey(Key.D0, ModifierKeys.Alt), new ShortcutKey(Key.D3, ModifierKeys.Alt) }));
            mainFrame.ShortcutKeyManager.AddCommand(new KeysBinding(new ArgumentDelegateCommand(args => ShortcutKeyDown(args)), new ShortcutKeys { new ShortcutKey(Key.D0, ModifierKeys.Alt), new ShortcutKey(Key.D4, ModifierKeys.Alt) }));
            mainFrame.ShortcutKeyManager.AddCommand(new KeysBinding(new ArgumentDelegateCommand(args => ShortcutKeyDown(args)), new ShortcutKeys { new ShortcutKey(Key.D0, ModifierKeys.Alt), new ShortcutKey(Key.D5, ModifierKeys.Alt) }));
            mainFrame.ShortcutKeyManager.AddCommand(new KeysBinding(new ArgumentDelegateCommand(args => ShortcutKeyDown(args)), new ShortcutKeys { new ShortcutKey(Key.D0, ModifierKeys.Alt), new ShortcutKey(Key.D6, ModifierKeys.Alt) }));
            mainFrame.ShortcutKeyManager.AddCommand(new KeysBinding(new ArgumentDelegateCommand(args => ShortcutKeyDown(args)), new ShortcutKeys { new ShortcutKey(Key.D0, ModifierKeys.Alt), new ShortcutKey(Key.D7, ModifierKeys.Alt) }));
            mainFrame.ShortcutKeyManager.AddCommand(new KeysBinding(new ArgumentDelegateCommand(args => ShortcutKeyDown(args)), new ShortcutKeys { new ShortcutKey(Key.D0, ModifierKeys.Alt), new ShortcutKey(Key.D8, ModifierKeys.Alt) }));
            mainFrame.ShortcutKeyManager.AddCommand(new KeysBinding(new ArgumentDelegateCommand(args => ShortcutKeyDown(args)), new ShortcutKeys { new ShortcutKey(Key.D0, ModifierKeys.Alt), new ShortcutKey(Key.D9, ModifierKeys.Alt) }));


            // Subscriptions are made only after ownerWindow is assigned, because the handlers
            // reach the window's document service.
            AddEventLisner();

            Logger.Default.TraceFunctionExit();
        }

        private void tailTab_IsVisibleChanged(object sender, EventArgs e)
        {
            // Selecting the tab when it becomes visible brings the custom tab to the front as soon
            // as it is shown.
            if ((sender as CommandMenuItemHeader).IsVisible)
                (sender as CommandMenuItemHeader).IsSelected = true;
        }

        private void AddEventLisner()
        {
            //登録
            ownerWindow.DocumentManager.DocumentService.DocumentOpened += DocumentService_DocumentOpened;
            // A change of active document rechecks tab visibility through the same path as a role
            // change.
            ownerWindow.DocumentManager.DocumentService.ActiveDocumentChanged += DocumentService_ActiveDocumentChanged;
            ApplicationRole.LimitStateChanged += ApplicationRole_LimitStateChanged;
        }

        private void ApplicationRole_LimitStateChanged()
        {
            UpdateState();
        }

        private void DocumentService_ActiveDocumentChanged(object sender, IDocumentChangedEventArgs e)
        {
            ApplicationRole_LimitStateChanged();
        }

        private void DocumentService_DocumentOpened(object sender, IDocumentEventArgs e)
        {
            // A one-shot WinForms timer delays the tab switch by about 100 ms, so it runs after
            // the current document-opened handling returns rather than inside it.
            System.Windows.Forms.Timer tm = new System.Windows.Forms.Timer() { Interval = 100, Enabled = false };
            tm.Tick += (timerSender, timerE) =>
            {
                // Stopping the timer in its first tick makes the switch run once per opened
                // document.
                tm.Stop();

                // Schematic, PCB, symbol, frame and pin documents open on the View tab, panel
                // documents on the Panel tab, and 3D drawing documents on the 3D tab; any other
                // document type leaves the tab unchanged.
                if (e.Document is SchematicDocument || e.Document is PCBDocument || e.Document is SymbolDocument || e.Document is PCBSymbolDocument || e.Document is FrameDocument || e.Document is PinDocument || e.Document is PowerPinDocument || e.Document is PortPinDocument)
                {
                    ownerWindow.SelectRibbonTab(LM.GetResource(LM.Menus._VIEW));
                }
                else if (e.Document is PanelDocument)
                {
                    ownerWindow.SelectRibbonTab(LM.GetResource(LM.Menus.Menu_Panel));
                }
                else if (e.Document is SolidDrawingDocument)
                {
                    ownerWindow.SelectRibbonTab(LM.GetResource(LM.Menus.Menu_3D));
                }
            };
            tm.Start();
        }

        /// <summary>
        /// タブの表示状態を更新
        /// </summary>
        public void UpdateState()
        {
            // Before the constructor stores the window, there is no state to update.
            if (ownerWindow == null)
                return;
            foreach (var v in Items)
            {
                // Items that are not CommandMenuItemHeader are skipped, so only tab headers are
                // shown or hidden.
                if (!(v is CommandMenuItemHeader header))
                    continue;

                // With the viewer limit on, the File tab is forced visible and selected, while the
                // View, 3D, Panel and CreateFrame tabs are hidden; other tabs keep their current
                // visibility.
                if (ApplicationRole.IsViewerLimit())
                {
                    if (header.AccessText == Renrano_.Message(LM.Menus.Menu_File_))
                    {
                        header.IsSelected = true;
                        header.IsVisible = true;
                    }
                    if (header.AccessText == Renrano_.Message(LM.Menus._VIEW))
                        header.IsVisible = false;
                    if (header.AccessText == Renrano_.Message(LM.Menus.Menu_3D))
                        header.IsVisible = false;
                    if (header.AccessText == Renrano_.Message(LM.Menus.Menu_Panel))
                        header.IsVisible = false;
                    if (header.AccessText == Renrano_.Message(LM.Menus.Menu_CreateFrame))
                        header.IsVisible = false;
                }
                else
                {
                    // Without the viewer limit, every header is shown except File, which is
                    // hidden.
                    header.IsVisible = header.AccessText != Renrano_.Message(LM.Menus.Menu_File_);
                }
            }

            // Forcing the selection moves it away from a tab that may have just been hidden, back
            // to the most recent tab that can still be shown.
            SelectFirstTab(true);
        }

        //コンテキストメニュー閉じるボタン
        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            // The close button's DataContext is the header of the tab to delete.
            var aaa = (sender as Button).DataContext as CommandMenuItemHeader;
            // The tab is removed only after the user answers Yes in the confirmation that names
            // it.
            if (RenranoModule.UIDialog.MessageDialog_Show(string.Format(LM.GetResource(LM.Message.Mes_AreYouSureDelete), aaa.Text), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.QCAD, MessageBoxButton.YesNo) != MessageBoxResult.Yes)
            {
                return;
            }
            // Removal happens in the menu model; observers are told through the Commands property
            // notification.
            Commands.Items.Remove(aaa);
            OnPropertyChanged("Commands");
        }

        private void ContextMenu01_Click(object sender, RoutedEventArgs e)
        {
            if (((sender as FrameworkElement).DataContext as CommandMenuItemBase).IsTextOn)
            {
                ((sender as FrameworkElement).DataContext as CommandMenuItemBase).IsTextOn = true;
            }
            else
            {
                ((sender as FrameworkElement).DataContext as CommandMenuItemBase).IsTextOn = false;
                ((sender as FrameworkElement).DataContext as CommandMenuItemBase).IsTextBottom = false;
            }
        }

        private void ContextMenu02_Click(object sender, RoutedEventArgs e)
        {
            // When the item's text is at the bottom, the item is moved out of its section into a
            // new section of its own.
            if (((sender as FrameworkElement).DataContext as CommandMenuItemBase).IsTextBottom)
            {
                //テキストが下の時
                var parent = (sender as FrameworkElement).DataContext as CommandMenuItemBase;
                ((sender as FrameworkElement).DataContext as CommandMenuItemBase).IsTextBottom = true;
                parent.IsTextOn = true;
                var child = (CommandMenuItem)(sender as FrameworkElement).DataContext;
                var child_Parent = child.Parent.Parent;
                var child_parent = child.Parent;
                // An item that is the only one in its section stays where it is, because it
                // already has a section to itself.
                if (child_parent.Items.Count <= 1)
                    return;
                // A clone of the item goes into a new untitled section inserted right after the
                // original section; the original item is then removed from that section.
                var cloneChild = child.Clone();
                var newSection = new CommandMenuItemHeader(null, child_Parent, "", LM.Menus.Menu_Blank_);
                newSection.Items.Add(cloneChild as CommandMenuItem);
                child_Parent.Items.Insert(child_Parent.Items.IndexOf(child_parent) + 1, newSection);
                child_parent.Items.Remove(child);
                if (child_parent.Items.Count == 0)
                    child_Parent.Items.Remove(child_parent);
            }
            else
            {
                ((sender as FrameworkElement).DataContext as CommandMenuItemBase).IsTextBottom = false;
            }
        }

        private void ContextMenu03_Click(object sender, RoutedEventArgs e)
        {
            if (((sender as FrameworkElement).DataContext as CommandMenuItemBase).IsItemBorder)
            {
                ((sender as FrameworkElement).DataContext as CommandMenuItemBase).IsItemBorder = true;
            }
            else
            {
                ((sender as FrameworkElement).DataContext as CommandMenuItemBase).IsItemBorder = false;
            }
        }
        #endregion

        #region OverRide

        /// <summary>
        /// プロパティ更新を通知
        /// </summary>
        private void OnPropertyChanged(string property)
        {
            // The handler field is read and invoked directly; with no subscribers, nothing is
            // raised.
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }

        /// <summary>
        /// リボンメニューが開かれるときのイベント
        /// </summary>
        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);

            if (item is CommandMenuItemHeader)
            {
                var tabItem = element as TabItem;
                if (tabItem == null)
                {
                    return;
                }

                // Tabs in a floating window keep their default ZIndex.
                if ((bool)GetValue(FloatingWindow.IsFloatingProperty))
                {
                    return;
                }
                // Earlier tabs get higher ZIndex values, so they draw above later ones; with 5
                // items, the first gets 5 and the last gets 1.
                SetZIndex(tabItem, Items.Count - Items.IndexOf(item));
            }
        }

        /// <summary>
        /// 選択タブが変更されたときのイベント
        /// </summary>
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            // Each selection change either restores a tab when none is selected or records the new
            // index in the history.
            SelectFirstTab();
        }

        /// <summary>
        /// 最初のリボンメニューを選択するメソッド
        /// </summary>
        private void SelectFirstTab(bool isforce = false)
        {
            // The non-short-circuit | evaluates both sides, but either condition alone enters the
            // restore branch.
            if (SelectedIndex < 0 | isforce)
            {
                //リストに記憶しているタブを新しい順に確認
                for (int c = selectedTabHistory.Count - 1; c >= 0; c--)
                {
                    //リストの値よりアイテムが少なかったらスキップ
                    if (Items.Count <= selectedTabHistory[c])
                        continue;

                    //パネルが表示されているか
                    var _item1 = Items[selectedTabHistory[c]] as CommandMenuItemHeader;
                    // A stored index is restored only if that tab is visible and has visible
                    // content. For example, with history [0, 2, 1], index 1 is tried first, then
                    // 2, then 0; out-of-range indexes are skipped.
                    if (_item1.IsVisible && _item1.VisibleItemsCount > 0)
                    {
                        _item1.IsSelected = true;
                        return;
                    }
                }
                // Cast requires every item to be a CommandMenuItemHeader and throws otherwise. If
                // no remembered tab qualifies, the first visible tab is selected; when no tab is
                // visible, nothing is selected.
                int count = Enumerable.Cast<CommandMenuItemHeader>(Items).Where((_item) => _item.IsVisible).Count();
                if (count > 0)
                {
                    Enumerable.Cast<CommandMenuItemHeader>(Items).Where((_item) => _item.IsVisible).First().IsSelected = true;
                    return;
                }
            }
            else
            {
                //リストに登録されているかチェック
                if (selectedTabHistory.Contains(SelectedIndex))
                {
                    //登録されているので削除
                    selectedTabHistory.Remove(SelectedIndex);
                }

                //現在開いているパネルの情報を末尾に記憶
                selectedTabHistory.Add(SelectedIndex);
            }
        }

        private void SetZIndex(TabItem tabItem, int zIndex)
        {
            tabItem.SetValue(Panel.ZIndexProperty, zIndex);
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            // Items that are not already RibbonItem instances are wrapped in a new RibbonItem
            // container.
            return new RibbonItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return (item is RibbonItem);
        }

        private void ShortcutKeyDown(object args)
        {
            // The first key decides the target: D0 starts a two-key sequence whose second digit
            // gives tabs ten and up; any other digit is a one-key sequence giving tabs one to
            // nine. The resulting count is a zero-based position.
            var keys = args as ShortcutKeys;
            int count = 0;
            switch (keys[0].Key)
            {
                case Key.D0:
                    count += (int)GetKeyNumber(keys[1].Key) + 10 - 1;
                    break;
                default:
                    count += (int)GetKeyNumber(keys[0].Key) - 1;
                    break;
            }
            // Positions count only tabs that are visible and have visible content, so hidden tabs
            // do not take up a number.
            var tabs = Enumerable.Cast<CommandMenuItemHeader>(Items).Where((_item) => _item.IsVisible && _item.VisibleItemsCount > 0).ToList();
            // A number beyond the last such tab is ignored.
            if (tabs.Count > count)
                tabs[count].IsSelected = true;
        }

        private int GetKeyNumber(Key key)
        {
            // Only the main-row digit keys are accepted; any other key throws an
            // ArgumentException.
            switch (key)
            {
                case Key.D0:
                    return 0;
                case Key.D1:
                    return 1;
                case Key.D2:
                    return 2;
                case Key.D3:
                    return 3;
                case Key.D4:
                    return 4;
                case Key.D5:
                    return 5;
                case Key.D6:
                    return 6;
                case Key.D7:
                    return 7;
                case Key.D8:
                    return 8;
                case Key.D9:
                    return 9;
                default:
                    throw new ArgumentException("Number Only");
            }
        }
        #endregion
    }
}
