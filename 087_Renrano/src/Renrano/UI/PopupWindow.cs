/*
 * A circular popup menu window that offers up to eight editing commands around the point where it
 * was opened, choosing them from the active document's type and the modifier keys held down.
 * ShowPopup(Point, bool) centres the window, rebuilds Items through InitializeItems and captures
 * the mouse. PreviewMouseMove then turns the cursor's angle and distance from the opening point
 * into a highlighted item, or into a command once the cursor is more than 50 pixels away.
 * Number-pad keys reach the same items through RaiseKeyDown. Hiding runs a storyboard, and any
 * command waits until that storyboard completes. Changes to any configured command list clear
 * Items so that the next build starts fresh.
 */
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using MouseEventArgs = System.Windows.Input.MouseEventArgs;
using Point = System.Windows.Point;
using Math = System.Math;

namespace Renrano.UI
{
    /// <summary>
    /// ポップアップウィンドウ クラス。
    /// </summary>
    public partial class PopupWindow : System.Windows.Window, IDocumentIconPopupMenu, INotifyPropertyChanged
    {
        #region 変数

        /// <summary>
        /// メインフレーム。
        /// </summary>
        private IRenranoWindow renranoWindow;

        /// <summary>
        /// 修飾キーの状態に応じたコマンド一覧を取得する。
        /// </summary>
        public virtual ObservableCollection<CommandIdentify> GetCommandsFromConfig(StrokeCircleConfig config)
        {
            // Checked in a fixed priority, Control, then Shift, then Alt, so holding Control and
            // Shift together yields ControlCommands; with no modifier the plain Commands list is
            // used.
            if (KeyState.Instance.IsControlKeyDown)
            {
                return config.ControlCommands;
            }
            if (KeyState.Instance.IsShiftKeyDown)
            {
                return config.ShiftCommands;
            }
            if (KeyState.Instance.IsAltKeyDown)
            {
                return config.AltCommands;
            }
            return config.Commands;
        }

        /// <summary>
        /// Registered WPF dependency property with default false; this class has no CLR wrapper for
        /// it and never reads or writes it.
        /// </summary>
        public static readonly DependencyProperty IsDraggingProperty =
            DependencyProperty.Register("IsDragging", typeof(bool), typeof(PopupWindow), new FrameworkPropertyMetadata(false));
        /// <summary>
        /// 表示フラグ
        /// </summary>
        private bool isVisible;

        /// <summary>
        /// 編集タイプ
        /// </summary>
        private EditType editType;

        /// <summary>
        /// アイテム一覧
        /// </summary>
        private ObservableCollection<PopupIcon> items;

        /// <summary>
        /// Property name passed to OnPropertyChanged when CircleImageKey changes, so bindings
        /// refresh the circle background.
        /// </summary>
        public const string CircleImageKeyProperty = "CircleImageKey";

        /// <summary>
        /// Starting background key, also the one InitializeItems picks when four or fewer commands
        /// are configured.
        /// </summary>
        private string circleImageKey = "画像なし_ポップアップ背景";
        /// <summary>
        /// 長押し開始時のマウス座標
        /// </summary>
        private Point longPressedStartPoint;

        /// <summary>
        /// 長押しフラグ
        /// </summary>
        private bool isLongPressed;

        /// <summary>
        /// クリック時にウインドウを隠すかどうか
        /// </summary>
        private bool isHidingOnClick;
        #endregion

        #region メソッド
        /// <summary>
        /// Takes the main frame, which supplies the document manager for active-document tracking
        /// and the data core that item clicks send to.
        /// </summary>
        public PopupWindow(IRenranoWindow mainFrame)
        {
            InitializeComponent();
            renranoWindow = mainFrame;
            items = new ObservableCollection<PopupIcon>();
            someFavourites.DataContext = this;

            this.DataContext = this;

            ItemStateChanged += new RoutedEventHandler(PopupWindow_ItemStateChanged);
            // Thirty-six subscriptions follow, one for each of the nine stroke-circle configs
            // times its four modifier lists. Each only empties Items, leaving the rebuild to the
            // next InitializeItems call, for example on the next ShowPopup or modifier key event.
            AbstractConfig.SchematicFrameStrokeCircleConfig.Commands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };
            AbstractConfig.PinStrokeCircleConfig.Commands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };
            AbstractConfig.SymbolStrokeCircleConfig.Commands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };
            AbstractConfig.SchematicStrokeCircleConfig.Commands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };
            AbstractConfig.DeviceBlockStrokeCircleConfig.Commands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };

            AbstractConfig.FootPrintStrokeCircleConfig.Commands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };

            AbstractConfig.PCBStrokeCircleConfig.Commands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };

            AbstractConfig.PanelStrokeCircleConfig.Commands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };

            AbstractConfig.SolidStrokeCircleConfig.Commands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };

            AbstractConfig.SchematicFrameStrokeCircleConfig.ControlCommands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };
            AbstractConfig.PinStrokeCircleConfig.ControlCommands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };
            AbstractConfig.SymbolStrokeCircleConfig.ControlCommands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };
            AbstractConfig.SchematicStrokeCircleConfig.ControlCommands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };
            AbstractConfig.DeviceBlockStrokeCircleConfig.ControlCommands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };

            AbstractConfig.FootPrintStrokeCircleConfig.ControlCommands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };

            AbstractConfig.PCBStrokeCircleConfig.ControlCommands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };

            AbstractConfig.PanelStrokeCircleConfig.ControlCommands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };

            AbstractConfig.SolidStrokeCircleConfig.ControlCommands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };


            AbstractConfig.SchematicFrameStrokeCircleConfig.ShiftCommands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };
            AbstractConfig.PinStrokeCircleConfig.ShiftCommands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };
            AbstractConfig.SymbolStrokeCircleConfig.ShiftCommands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };
            AbstractConfig.SchematicStrokeCircleConfig.ShiftCommands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };
            AbstractConfig.DeviceBlockStrokeCircleConfig.ShiftCommands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };

            AbstractConfig.FootPrintStrokeCircleConfig.ShiftCommands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };

            AbstractConfig.PCBStrokeCircleConfig.ShiftCommands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };

            AbstractConfig.PanelStrokeCircleConfig.ShiftCommands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };
            AbstractConfig.SolidStrokeCircleConfig.ShiftCommands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };

            AbstractConfig.SchematicFrameStrokeCircleConfig.AltCommands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };
            AbstractConfig.PinStrokeCircleConfig.AltCommands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };
            AbstractConfig.SymbolStrokeCircleConfig.AltCommands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };
            AbstractConfig.SchematicStrokeCircleConfig.AltCommands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };
            AbstractConfig.DeviceBlockStrokeCircleConfig.AltCommands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };

            AbstractConfig.FootPrintStrokeCircleConfig.AltCommands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };

            AbstractConfig.PCBStrokeCircleConfig.AltCommands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };

            AbstractConfig.PanelStrokeCircleConfig.AltCommands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };

            AbstractConfig.SolidStrokeCircleConfig.AltCommands.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs e)
            {
                Items.Clear();
            };

            // activeDocument is assigned only by this handler, so until the event first fires
            // InitializeItems finds no document and leaves Items empty.
            renranoWindow.DocumentManager.DocumentService.ActiveDocumentChanged += DocumentService_ActiveDocumentChanged;

            // Preview handlers on the window; because ShowPopup captures the mouse, they keep
            // receiving moves and releases even when the cursor is outside the window.
            PreviewMouseMove += PopupWindow_PreviewMouseMove;
            PreviewMouseUp += PopupWindow_PreviewMouseUp;

            // Initial placement comes from the saved popup config; ShowPopup(Point, bool) later
            // recentres the window on each opening.
            this.Left = AbstractConfig.PopupWindowConfig.Left;
            this.Top = AbstractConfig.PopupWindowConfig.Top;

            // Usually does nothing here, since activeDocument is still null until
            // ActiveDocumentChanged fires.
            InitializeItems();
        }

        /// <summary>
        /// 押された時のイベント
        /// </summary>
        /// <param name="key"></param>
        public void RaiseKeyDown(Key key)
        {
            // Stays -1 for any key that does not select an item, which ends the method at the
            // index check below.
            int index = -1;
            Console.WriteLine(key);
            switch (key)
            {
                // Number-pad keys are laid out like a compass: 8, 6, 2, 4 give indices 0 to 3 (up,
                // right, down, left) and 9, 3, 1, 7 give indices 4 to 7 for the diagonals. For
                // example, NumPad3 picks Items[5], which exists only when more than five commands
                // are configured.
                case Key.NumPad8:
                    index = 0;
                    break;
                case Key.NumPad6:
                    index = 1;
                    break;
                case Key.NumPad2:
                    index = 2;
                    break;
                case Key.NumPad4:
                    index = 3;
                    break;
                case Key.NumPad9:
                    index = 4;
                    break;
                case Key.NumPad3:
                    index = 5;
                    break;
                case Key.NumPad1:
                    index = 6;
                    break;
                case Key.NumPad7:
                    index = 7;
                    break;
                // Pressing a modifier rebuilds the items, because GetCommandsFromConfig reads the
                // current key state; index stays -1, so nothing is executed.
                case Key.LeftShift:
                case Key.RightShift:
                case Key.LeftCtrl:
                case Key.RightCtrl:
                case Key.LeftAlt:
                case Key.RightAlt:
                    InitializeItems();
                    break;
            }

            // Guards against keys without a slot and against slots beyond the configured commands,
            // for example NumPad9 with only four items.
            if (index < 0) return;
            if (Items.Count <= index) return;
            var item = Items[index];
            if (item == null) return;
            // Focus goes back to the main window and the popup starts hiding before the command is
            // sent, so the command runs against the main window.
            Application.Current.MainWindow.Focus();
            HidePopup();

            // Only schematic, PCB and solid drawing documents are handled; for any other active
            // document, or a command its CommandManager reports as disabled, the key press only
            // hides the popup.
            if (activeDocument is ISchDrawingDocument)
            {
                ISchDrawingDocument doc = activeDocument as ISchDrawingDocument;
                if (doc != null && doc.CommandManager.CheckEnableCommand(item.Command))
                {
                    doc.CommandManager.Send(item.Command);
                }
            }
            else if (activeDocument is IPCBDrawingDocument)
            {
                IPCBDrawingDocument doc = activeDocument as IPCBDrawingDocument;
                if (doc != null && doc.CommandManager.CheckEnableCommand(item.Command))
                {
                    doc.CommandManager.Send(item.Command);
                }
            }
            else if (activeDocument is ISolidDrawingDocument)
            {
                ISolidDrawingDocument doc = activeDocument as ISolidDrawingDocument;
                if (doc != null && doc.CommandManager.CheckEnableCommand(item.Command))
                {
                    doc.CommandManager.Send(item.Command);
                }
            }
        }

        /// <summary>
        /// 放された時のイベント
        /// </summary>
        /// <param name="key"></param>
        public void RaiseKeyUp(Key key)
        {
            // Releasing a modifier rebuilds Items from the plain or remaining modifier list,
            // mirroring what RaiseKeyDown does when it is pressed.
            switch (key)
            {
                case Key.LeftShift:
                case Key.RightShift:
                case Key.LeftCtrl:
                case Key.RightCtrl:
                case Key.LeftAlt:
                case Key.RightAlt:
                    InitializeItems();
                    break;
            }
        }

        /// <summary>
        /// Every ItemStateChanged raise is turned into a PropertyChanged notification for
        /// "CurrentItem".
        /// </summary>
        private void PopupWindow_ItemStateChanged(object sender, RoutedEventArgs e)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("CurrentItem"));
        }
        /// <summary>
        /// プレビューマウスアップ時
        /// </summary>
        private void PopupWindow_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            // isLongPressed is set from orderByMiddleButton in ShowPopup(Point, bool); only in
            // that mode does releasing the button dismiss the popup, using the short hide
            // animation.
            if (isLongPressed)
            {
                QuickHidePopup();
            }
        }

        /// <summary>
        /// プレビューマウスムーブ時
        /// </summary>
        private void PopupWindow_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            // Moves are ignored once hiding has begun, since every hide method clears isVisible
            // first.
            if (isVisible)
            {
                PopupIcon active = null;
                // Screen pixel position of the cursor, compared against longPressedStartPoint,
                // which holds the point the popup was opened at.
                var screenPosition = System.Windows.Forms.Cursor.Position;

                //中心と現在のマウス位置から角度を求める
                var x = screenPosition.X - longPressedStartPoint.X;
                var y = screenPosition.Y - longPressedStartPoint.Y;
                // A zero offset is skipped so the angle below is never computed from 0/0.
                if (x == 0 && y == 0) return;
                var length = Math.Sqrt(x * x + y * y);
                var mouseX = x;
                var mouseY = y;
                // Math.Atan only returns -90 to 90 degrees, so the quadrant is fixed up next,
                // giving 0 to 360 with screen Y pointing down. When x is 0 the ratio is infinite
                // and Atan still returns ±90.
                var mouseAngle = (Math.Atan(mouseY / mouseX) * 180 / Math.PI);
                // Example, cursor straight above the start: x = 0, y = -10 gives Atan(-Infinity) =
                // -90, x is not negative, y is, so 270; the shift below then gives 180.
                if (mouseX < 0)
                    mouseAngle += 180;
                else if (mouseY < 0)
                    mouseAngle += 360;

                //ちょっと補正
                mouseAngle -= 90;
                // After shifting by 90 degrees the angle is wrapped back into 0 to 360; a cursor
                // straight to the right (0 degrees) becomes 270.
                if (mouseAngle < 0) mouseAngle += 360;

                //アイコンどれかが選ばれた
                bool useSubItem = Items.Count > 4;
                // Sectors are 90 degrees wide with four items and 45 with eight; the eight-item
                // layout applies as soon as more than four commands are configured.
                var itemAngle = 360f / (useSubItem ? 8 : 4);
                // The first sector is centred on 270 after the shift, so it starts half a sector
                // earlier: 225 for four items, 247.5 for eight.
                var itemStartAngle = 360f - 90;
                itemStartAngle -= itemAngle / 2;
                var serchAngle = mouseAngle - itemStartAngle;
                if (serchAngle < 0) serchAngle += 360;
                // Worked example with four items: cursor to the right gives 270 - 225 = 45, sector
                // 0; cursor straight up gives 180 - 225 = -45, wrapped to 315, sector 3.
                var index = (int)(serchAngle / itemAngle);
                // The sector's start angle (sector × width) is converted through CirclePanel into
                // the position used within Items.
                index = CirclePanel.GetItemIndexFromAngle(index * itemAngle, useSubItem);
                if (Items.Count <= index) return;
                active = Items[index];
                if (active == null) return;
                // Past 50 pixels the gesture counts as a selection. The popup is collapsed at
                // once, and the command goes to the captured document's CommandManager only when
                // the hide storyboard completes.
                if (length > 50)
                {
                    Application.Current.MainWindow.Focus();
                    // The lambda captures active, so the item chosen at this move is the one
                    // executed after the animation, even if Items changes meanwhile.
                    HidePopup(() =>
                    {
                        if (activeDocument is ISchDrawingDocument)
                        {
                            ISchDrawingDocument doc = activeDocument as ISchDrawingDocument;
                            if (doc != null && doc.CommandManager.CheckEnableCommand(active.Command))
                            {
                                doc.CommandManager.Send(active.Command);
                            }
                        }
                        else if (activeDocument is IPCBDrawingDocument)
                        {
                            IPCBDrawingDocument doc = activeDocument as IPCBDrawingDocument;
                            if (doc != null && doc.CommandManager.CheckEnableCommand(active.Command))
                            {
                                doc.CommandManager.Send(active.Command);
                            }
                        }
                        else if (activeDocument is ISolidDrawingDocument)
                        {
                            ISolidDrawingDocument doc = activeDocument as ISolidDrawingDocument;
                            if (doc != null && doc.CommandManager.CheckEnableCommand(active.Command))
                            {
                                doc.CommandManager.Send(active.Command);
                            }
                        }
                    });
                    return;
                }
                // Within 5 pixels of the start no item is highlighted and the tooltip text is
                // cleared; between 5 and 50 only the item under the cursor's direction is
                // highlighted.
                if (length < 5)
                {
                    foreach (var item in Items)
                        item.IsMouseOver = false;
                    OnItemMouseLeave();
                }
                else
                {
                    foreach (var item in Items)
                    {

                        if (active == item)
                        {
                            item.IsMouseOver = true;
                            OnItemMouseEnter(item);
                            // The circle background switches to the hovered item's image;
                            // InitializeItems resets it on the next rebuild.
                            CircleImageKey = item.MouseOverKey;
                        }
                        else
                        {
                            item.IsMouseOver = false;
                        }
                    }

                }

            }
        }

        public void CommandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Every command bound to this handler is reported as executable; any enablement checks
            // happen later in the document CommandManager before sending.
            e.CanExecute = true;
        }

        public void InitializeItems()
        {
            // Reads the cached active document; with none, Items is left exactly as it was.
            var doc = activeDocument;
            if (doc != null)
            {
                var type = doc.DocumentType;
                ObservableCollection<PopupIcon> list = Items;
                // Cleared before the type switch, so a document type without a case ends with an
                // empty popup.
                list.Clear();

                ObservableCollection<CommandIdentify> c = null;
                // Pin, power pin and port pin documents share one config, as do the three solid
                // types; any other bit type leaves c null.
                switch ((type).ToBitType())
                {
                    case EditType.BitType.Frame:
                        c = GetCommandsFromConfig(AbstractConfig.SchematicFrameStrokeCircleConfig);
                        break;
                    case EditType.BitType.Pin:
                    case EditType.BitType.PowerPin:
                    case EditType.BitType.PortPin:
                        c = GetCommandsFromConfig(AbstractConfig.PinStrokeCircleConfig);
                        break;
                    case EditType.BitType.Symbol:
                        c = GetCommandsFromConfig(AbstractConfig.SymbolStrokeCircleConfig);
                        break;
                    case EditType.BitType.Schematic:
                        c = GetCommandsFromConfig(AbstractConfig.SchematicStrokeCircleConfig);
                        break;
                    case EditType.BitType.DeviceBlock:
                        c = GetCommandsFromConfig(AbstractConfig.DeviceBlockStrokeCircleConfig);
                        break;
                    case EditType.BitType.FootPrint:
                        c = GetCommandsFromConfig(AbstractConfig.FootPrintStrokeCircleConfig);
                        break;
                    case EditType.BitType.PCB:
                        c = GetCommandsFromConfig(AbstractConfig.PCBStrokeCircleConfig);
                        break;

                    case EditType.BitType.Panel:
                        c = GetCommandsFromConfig(AbstractConfig.PanelStrokeCircleConfig);
                        break;

                    case EditType.BitType.Solid:
                    case EditType.BitType.PcbSolid:
                    case EditType.BitType.IdfPcbSolid:
                        c = GetCommandsFromConfig(AbstractConfig.SolidStrokeCircleConfig);
                        break;


                }

                if (c != null)
                {
                    foreach (var a in c)
                    {
                        Items.Add(new PopupIcon(a));
                    }
                }

                // With no matching config the method stops here, so the background key, editType
                // and the ItemStateChanged notification stay as they were.
                if (c == null)
                    return;

                // Example: five configured commands select the eight-slot layout and its combined
                // circle image; four or fewer select four slots and the plain background.
                bool useSubItem = c.Count > 4;
                int cnt = 0;
                CircleImageKey = useSubItem ? "アナログ+デジタル+パッシブ＿円" : "画像なし_ポップアップ背景";

                foreach (var item in Items)
                {
                    // AllCount tells each icon how many slots the circle has, not how many
                    // commands are filled in; five commands still get AllCount 8.
                    item.AllCount = useSubItem ? 8 : 4;
                    if (useSubItem)
                    {
                        // In the eight-slot layout the running count is mapped through
                        // CirclePanel, while the four-slot layout simply numbers items 1 to 4.
                        item.Index = CirclePanel.GetItemIndexFromAngle(cnt++);
                    }
                    else
                        item.Index = (cnt++) + 1;
                }
                this.editType = type;

                foreach (var item in Items)
                {
                    item.IsMouseOver = false;
                }

                // Raising ItemStateChanged makes PopupWindow_ItemStateChanged notify "CurrentItem"
                // to bindings.
                if (ItemStateChanged != null)
                {
                    ItemStateChanged(this, null);
                }
            }
        }

        /// <summary>
        /// ポップアップ表示
        /// </summary>
        public void ShowPopup()
        {
            try
            {
                // isVisible is raised before the window is shown, so mouse moves arriving during
                // the show animation are already processed.
                isVisible = true;
                Owner = null;
                // Owner is cleared before SetupOwner(false) decides the new owner.
                this.SetupOwner(false);

                this.Show();
                // FindResource throws if the storyboard key is missing; exceptions thrown inside
                // the try block are caught and discarded.
                this.BeginStoryboard((Storyboard)FindResource("Popup_Show"));
            }
            catch (Exception e)
            {
            }
        }
        private void _run_storyboard(string storyboard_key, Action action)
        {
            // The resource is cast with as, so a resource that exists but is not a Storyboard runs
            // the action at once with no animation.
            var storyboard = this.FindResource(storyboard_key) as Storyboard;
            if (storyboard == null)
            {
                action?.Invoke();
                return;
            }
            // A clone is started so the Completed handler is attached to a private copy and not to
            // the shared resource.
            var clonedStoryboard = storyboard.Clone();
            void HandleStoryboardCompleted(object sender, EventArgs e)
            {
                clonedStoryboard.Completed -= HandleStoryboardCompleted;
                action?.Invoke();
            }
            // The handler detaches itself before invoking the action, so each call runs its action
            // exactly once, after its own animation ends.
            clonedStoryboard.Completed += HandleStoryboardCompleted;
            this.BeginStoryboard(clonedStoryboard);
        }
        
        public void HidePopup(Action action)
        {
            try
            {
                // Collapsing right away makes the window vanish before the animation plays, and
                // the action, usually a command, runs only once the storyboard completes.
                isVisible = false;
                this.Visibility = Visibility.Collapsed;
                this.ReleaseMouseCapture();
                // An exception from _run_storyboard is caught below, and in that case the action
                // is never invoked.
                _run_storyboard("Popup_Hide", action);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// ポップアップ非表示
        /// </summary>
        public void HidePopup()
        {
            try
            {
                // Unlike the overload that takes an action, this one leaves Visibility unchanged
                // and only plays the shared Popup_Hide storyboard.
                isVisible = false;
                this.ReleaseMouseCapture();
                BeginStoryboard((Storyboard)FindResource("Popup_Hide"));
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 短時間でポップアップを隠す
        /// </summary>
        public void QuickHidePopup()
        {
            try
            {
                // Same steps as HidePopup but with the Quick_Popup_Hide storyboard; used when the
                // mouse button is released in middle-button mode.
                isVisible = false;
                this.ReleaseMouseCapture();
                BeginStoryboard((Storyboard)FindResource("Quick_Popup_Hide"));
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 隠すの終わり
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void anim_Completed(object sender, EventArgs e)
        {
            // Window.Hide makes the window invisible without closing it, so the same instance can
            // be shown again by ShowPopup.
            Hide();
        }

        /// <summary>
        /// 表示フラグを取得する。
        /// </summary>
        public bool IsVisible
        {
            // Reports this class's own flag, not WPF visibility: true from ShowPopup until any
            // hide method starts, even while the hide animation still plays.
            get { return isVisible; }
        }

        /// <summary>
        /// アイテム一覧を取得する。
        /// </summary>
        public ObservableCollection<PopupIcon> Items
        {
            // Always returns the collection created in the constructor; only its contents are
            // cleared and refilled, so bindings to it stay attached.
            get { return items; }
            set
            {
            }
        }


        /// <summary>
        /// ボタンにマウス(タッチ)が入った時
        /// </summary>
        private void OnItemMouseEnter(PopupIcon popup)
        {
            // Shows the hovered item's tooltip text in the popup's caption element.
            ctlText.Text = popup.ToolTip;
            ctlText.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// ボタンにマウス(タッチ)が抜けた時
        /// </summary>
        private void OnItemMouseLeave()
        {
            // Collapsed here removes the caption from layout; UpdateBackground instead uses Hidden
            // for empty text.
            ctlText.Text = string.Empty;
            ctlText.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// ボタンを押した時
        /// </summary>
        private void OnItemClick(object sender, RoutedEventArgs e)
        {
            // Only a ContentControl whose DataContext is a PopupIcon yields an item; other senders
            // end the click with no effect.
            var item = ObjectToCommand(sender);

            if (item == null) return;

            // Clicks go to the main frame's current data core, unlike key and drag selections,
            // which go to the active document's CommandManager.
            IDataCore core = renranoWindow.CurrentDataCore;
            if (core != null)
            {
                core.Send(item.Command);
            }
            // InitializeItems already raises ItemStateChanged when a document is active, so with a
            // document the event fires twice.
            InitializeItems();

            if (ItemStateChanged != null)
            {
                ItemStateChanged(this, null);
            }

            // Focus is returned to the main window after the click.
            Application.Current.MainWindow.Focus();
        }

        /// <summary>
        /// Object to PopupIcon
        /// </summary>
        /// <param name="sender"></param>
        private PopupIcon ObjectToCommand(object sender)
        {
            // Returns null both for a sender that is not a ContentControl and for one whose
            // DataContext is not a PopupIcon.
            var control = sender as ContentControl;
            if (control != null)
            {
                ContentControl button = sender as ContentControl;
                if (button.DataContext is PopupIcon)
                {
                    return button.DataContext as PopupIcon;
                }
            }

            return null;
        }

        /// <summary>
        /// サムの画像を取得する
        /// </summary>
        public string ThumbKey
        {
            get
            {
                // Fixed image key for the drag thumb; it never changes and raises no notification.
                return "サムネイル_ドラッグ";
            }
        }

        /// <summary>
        /// 丸の画像を取得する
        /// </summary>
        public string CircleImageKey
        {
            get { return circleImageKey; }
            set
            {
                // Setting the same key again is ignored, so repeated hover updates do not flood
                // bindings with notifications.
                if (value == circleImageKey)
                    return;
                circleImageKey = value;
                OnPropertyChanged(CircleImageKeyProperty);

            }
        }

        /// <summary>
        /// ポップアップを表示する。
        /// </summary>
        /// <param name="showPoint"></param>
        public void ShowPopup(Point showPoint, bool orderByMiddleButton)
        {
            // Acts as a toggle: a second request while the popup is visible starts the normal hide
            // and does not reopen it.
            if (isVisible)
            {
                HidePopup();
                return;
            }
            //表示前にウインドウの位置を調整する
            {
                // showPoint is divided by the DPI scale to get device-independent units and then
                // offset by half the window size, for example (800, 600) at scale 1.25 with a 200
                // by 200 window gives Left 540, Top 380.
                var scale = renranoWindow.MainWindow.GetDpiScaleFactor();
                Left = (showPoint.X / scale.X) - Width / 2;
                Top = (showPoint.Y / scale.Y) - Height / 2;
            }

            //アイテムたち更新
            InitializeItems();
            //表示状態へ
            ShowPopup();
            // isHidingOnClick must be set before UpdateBackground, which reads it to show the
            // circle background.
            isHidingOnClick = true;
            // Middle-button openings make the button release dismiss the popup through
            // QuickHidePopup.
            isLongPressed = orderByMiddleButton;

            UpdateBackground();
            //長押し開始座標
            longPressedStartPoint = showPoint;
            // The unscaled showPoint is stored as the gesture start, matching the screen-pixel
            // cursor positions compared against it during mouse moves.
            Application.Current.MainWindow.Focus();
            //マウスをキャプって他のマウス操作を無視する
            CaptureMouse();
        }

        /// <summary>
        /// The add and remove listener methods below have empty bodies; document changes reach this
        /// window only through the ActiveDocumentChanged subscription.
        /// </summary>
        public void AddEventListener(IDrawingDocument document)
        {
           
        }

        public void AddEventListener(IPCBDrawingDocument document)
        {
          
        }

        public void RemoveEventListener(IDrawingDocument document)
        {
            
        }

        public void RemoveEventListener(IPCBDrawingDocument document)
        {
          
        }

        /// <summary>
        /// 背景を更新する
        /// </summary>
        private void UpdateBackground()
        {
            // isHidingOnClick is set to true in every shown path, so the circle element is made
            // visible each time the popup opens.
            if (isHidingOnClick)
            {
                ctlCircle.Visibility = Visibility.Visible;
            }
            else
            {
                ctlCircle.Visibility = Visibility.Collapsed;
            }
            // Uses Hidden rather than Collapsed, so an empty caption keeps its layout space.
            ctlText.Visibility = ctlText.Text != null && !string.IsNullOrEmpty(ctlText.Text.ToString()) ? Visibility.Visible : Visibility.Hidden;
        }


        public void AddEventListener(IRenranoWindow elm)
        {
        }

        /// <summary>
        /// Same value as IsVisible: the class's own visibility flag.
        /// </summary>
        public bool IsOpen {
            get { return IsVisible;}
        }

        /// <summary>
        /// Raised with null arguments after items are rebuilt or clicked;
        /// PopupWindow_ItemStateChanged relays it as a "CurrentItem" property change.
        /// </summary>
        public event RoutedEventHandler ItemStateChanged;

        /// <summary>
        /// Cached from the document manager on each ActiveDocumentChanged event; read by
        /// InitializeItems and by the key and drag command paths.
        /// </summary>
        private IDocument activeDocument;

        private void DocumentService_ActiveDocumentChanged(
          object sender,
          IDocumentChangedEventArgs e)
        {
            // The event arguments are ignored; the manager's ActiveDocument is read instead, which
            // may be null.
            activeDocument = renranoWindow.DocumentManager.ActiveDocument;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The delegate is copied to a local first, so an unsubscribe between the null check
            // and the call cannot cause a null invocation.
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged == null)
                return;
            propertyChanged((object)this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Explicit interface member with an empty body, so invalidating this popup has no effect.
        /// </summary>
        void IDocumentPopupMenu.InvalidatePopup()
        {
        }
        #endregion
	}
}
