/*
 * Moves command items between toolbars and ribbon menus when the user drags a DragDropThumb. One
 * shared instance registers class handlers for thumb drag events. It tracks drop targets, which
 * are the PART_DropBorder parts of registered controls, plus plain controls, and keeps their
 * inherited CanDrapDrop flag in step with DragDropMode. During a drag, PrepareDrag shows a
 * half-transparent window holding a DragAdorner, and HitTests finds the drop border under it and
 * places a DropAdorner that marks the insertion side. On completion that adorner decides where the
 * item is moved, cloned or inserted in the target's ItemsSource, and the window is closed. The
 * dragAdorner, dropAdorner and IsDragging fields carry the drag state between these steps, so a
 * drag must be prepared before hit tests or completion can use dragAdorner.
 */
using Renrano.Data;
using Renrano.Data.CommandMenu;
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.UI.Ribbon;
using Renrano.Utility.Extension;
using Renrano.Win32;
using Renrano.Win32.Structures;
using System;
using System.Collections;
using System.Collections.Generic;
using static System.LM;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using DragAdorner = Renrano.UserControlLibrary.DockWindow.Controls.DragAdorner;
using static Renrano.UserControlLibrary.DockWindow.VisualTreeExtensions;

namespace Renrano.UI {
    /// <summary>
    /// ドラッグ&ドロップの管理を行います。
    /// </summary>
    public partial class DragDropManager : DependencyObject {
        #region Fields

        #region public static readonly DependencyProperty CanDrapDropProperty

        /// <summary>
        /// Attached flag that defaults to false and is registered with Inherits, so a value set on
        /// a border or control also reaches every element below it in the tree.
        /// </summary>
        public static readonly DependencyProperty CanDrapDropProperty =
            DependencyProperty.RegisterAttached("CanDrapDrop", typeof(bool), typeof(DragDropManager), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits));

        #endregion public static readonly DependencyProperty CanDrapDropProperty

        #region private static DragDropManager instance

        /// <summary>
        /// Created on first access to Instance; because the constructor registers class handlers, a
        /// second instance would register them again and every thumb event would be handled twice.
        /// </summary>
        private static DragDropManager instance = null;

        #endregion private static DragDropManager instance

        #region private List<FrameworkElement> controls

        /// <summary>
        /// ドラッグ&ドロップ制御をFrameworkElementで制御する際のfieldです。
        /// </summary>
        private List<FrameworkElement> controls = null;

        #endregion private List<FrameworkElement> controls

        #region private bool isDragDropMode

        /// <summary>
        /// ドラッグ&ドロップを使用が可能かのfieldです。
        /// </summary>
        private bool isDragDropMode = false;

        #endregion private bool isDragDropMode

        #region private List<DropBorder> dropBorders

        /// <summary>
        /// Drop targets added by Register; HitTests walks them from last to first, so when borders
        /// overlap the most recently registered one wins.
        /// </summary>
        private List<DropBorder> dropBorders = null;

        #endregion private List<DropBorder> dropBorders

        #region private DragAdorner dragAdorner

        /// <summary>
        /// ドラッグ時の挙動制御を行うAdornerです。
        /// </summary>
        private DragAdorner dragAdorner = null;

        #endregion private DragAdorner dragAdorner

        #region private DropAdorner dropAdorner

        /// <summary>
        /// ドロップ時の挙動制御を行うAdornerです。
        /// </summary>
        private DropAdorner dropAdorner = null;

        #endregion private DropAdorner dropAdorner

        #region private Point startDragPoint

        /// <summary>
        /// ドラッグ&ドロップ開始地点を保持するfieldです。
        /// </summary>
        private Point startDragPoint = new Point();

        #endregion private Point startDragPoint

        #region private bool isDragging

        /// <summary>
        /// ドラッグ中かの情報を保持します
        /// </summary>
        private bool isDragging = false;

        #endregion private bool isDragging

        #region private Point startPoint

        /// <summary>
        /// ドラッグ開始地点を保持するfieldです。
        /// </summary>
        private Point startPoint;

        #endregion private Point startPoint

        #endregion Fields

        #region Methods

        #region public static bool GetCanDrapDrop(UIElement element)

        /// <summary>
        /// CanDrapDropプロパティを返します。
        /// </summary>
        [AttachedPropertyBrowsableForChildren]
        public static bool GetCanDrapDrop(UIElement element) {
            // GetValue needs an element, so a null one is rejected at once rather than failing
            // inside the property system.
            if (element == null)
                throw new ArgumentNullException("element");

            return (bool)element.GetValue(CanDrapDropProperty);
        }

        #endregion public static bool GetCanDrapDrop(UIElement element)

        #region public static void SetCanDrapDrop(UIElement element, bool value)

        /// <summary>
        /// UIElementにドラッグ&ドロップの可否を渡します。
        /// </summary>
        public static void SetCanDrapDrop(UIElement element, bool value) {
            if (element == null)
                throw new ArgumentNullException("element");

            element.SetValue(CanDrapDropProperty, value);
        }

        #endregion public static void SetCanDrapDrop(UIElement element, bool value)

        #region private DragDropManager()

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        private DragDropManager() {
            // Class handlers fire for every DragDropThumb in the application, so individual thumbs
            // need no wiring of their own.
            EventManager.RegisterClassHandler(typeof(DragDropThumb), Thumb.DragStartedEvent, new DragStartedEventHandler(OnThumbDragStarted));
            EventManager.RegisterClassHandler(typeof(DragDropThumb), Thumb.DragDeltaEvent, new DragDeltaEventHandler(OnThumbDragDelta));
            EventManager.RegisterClassHandler(typeof(DragDropThumb), Thumb.DragCompletedEvent, new DragCompletedEventHandler(OnThumbDragCompleted));

            // Both lists are created here and are never replaced afterwards, so the loops in
            // DragDropMode can always enumerate them.
            dropBorders = new List<DropBorder>();
            controls = new List<FrameworkElement>();
        }

        #endregion private DragDropManager()

        #region public static DragDropManager Instance { get; }

        /// <summary>
        /// DragDropManagerのインスタンスを返します。
        /// </summary>
        public static DragDropManager Instance {
            get {
                // Lazy creation: the first caller builds the instance and later callers get the
                // same object.
                if (instance == null) {
                    instance = new DragDropManager();
                }
                return instance;
            }
        }

        #endregion public static DragDropManager Instance { get; }

        #region public void Register(FrameworkElement element)

        /// <summary>
        /// 任意のFrameworkElementをドラッグ&ドロップ対応にします。
        /// </summary>
        public void Register(FrameworkElement element) {
            // Only a Control whose template contains a PART_DropBorder of type DropBorder is
            // accepted; the loop body runs once because it always returns. Any other element type
            // throws ArgumentException, and a missing part throws InvalidOperationException.
            if (element is Control control) {
                while (control != null) {
                    DropBorder border = GetDropBorder(control);
                    if (border == null)
                        throw new InvalidOperationException(@"");

                    // Duplicates are not checked, so registering the same control twice adds its
                    // border twice.
                    dropBorders.Add(border);

                    // The new border takes on the current mode at once, so it behaves like the
                    // borders registered earlier.
                    if (GetCanDrapDrop(border) != this.DragDropMode)
                        SetCanDrapDrop(border, this.DragDropMode);

                    return;
                }
            }

            throw new ArgumentException("");
        }

        #endregion public void Register(FrameworkElement element)

        #region public void UnRegister(FrameworkElement element)

        /// <summary>
        /// 任意のFrameworkElementのドラッグ&ドロップ対応を解除します。
        /// </summary>
        public void UnRegister(FrameworkElement element) {
            // Mirrors Register with the same type and part checks; List.Remove drops only the
            // first occurrence of the border.
            if (element is Control control) {
                while (control != null) {
                    var border = GetDropBorder(control);
                    if (border == null)
                        throw new InvalidOperationException("");
                    // If the border was never registered, Remove simply returns false and no error
                    // is raised.
                    dropBorders.Remove(border);
                    return;
                }
            }

            throw new ArgumentException("");
        }

        #endregion public void UnRegister(FrameworkElement element)

        /// <summary>
        /// Unlike Register, this accepts any FrameworkElement with no duplicate check. The element
        /// sets the flag directly, and through inheritance it reaches the element's children.
        /// Dock_Ribbon also reads these controls' DataContexts to find the selected header.
        /// </summary>
        public void RegisterControl(FrameworkElement control) {
            controls.Add(control);
            SetCanDrapDrop(control, isDragDropMode);
        }

        #region private DropBorder GetDropBorder(Control control)

        /// <summary>
        /// DropBorderを返します。
        /// </summary>
        private DropBorder GetDropBorder(Control control) {
            // Looks the part up in the control's own template instance. This yields null when the
            // part is absent or is not a DropBorder, which is why the template must already be
            // applied.
            return control.Template.FindName("PART_DropBorder", control) as DropBorder;
        }

        #endregion private DropBorder GetDropBorder(Control control)

        #region public bool DragDropMode { get; set; }

        /// <summary>
        /// ドラッグ&ドロップの動作を切り替えます。
        /// true: ドラッグ&ドロップ可能です。
        /// false: ドラッグ&ドロップ不可能です。
        /// </summary>
        public bool DragDropMode {
            get => isDragDropMode;
            set {
                // Skips the work when the value is unchanged; otherwise the flag is pushed to
                // every registered border and control before the field is updated.
                if (isDragDropMode != value) {
                    foreach (var border in dropBorders) {
                        SetCanDrapDrop(border, value);
                    }

                    foreach (var control in controls) {
                        SetCanDrapDrop(control, value);
                    }

                    isDragDropMode = value;
                }
            }
        }

        #endregion public bool DragDropMode { get; set; }

        #region public bool IsDragging { get; private set; }

        /// <summary>
        /// The setter is private: PrepareDrag sets the flag to true and EndDragging sets it back to
        /// false.
        /// </summary>
        public bool IsDragging {
            get => isDragging;
            private set => isDragging = value;
        }

        #endregion public bool IsDragging { get; private set; }

        #region private void OnThumbDragStarted(object sender, DragStartedEventArgs args)

        /// <summary>
        /// Thumbのドラッグが開始されたときに呼び出します
        /// </summary>
        private void OnThumbDragStarted(object sender, DragStartedEventArgs args) {
            // The cast holds because the class handler is registered only for DragDropThumb.
            var thumb = (DragDropThumb)sender;

            // Turns the cursor position relative to the thumb into screen coordinates.
            var point = thumb.PointToScreen(Mouse.GetPosition(thumb));

            // HitTest applies the same ToDPIScaling to border corners, so stored and compared
            // points share one scale.
            startDragPoint = point.ToDPIScaling();
        }

        #endregion private void OnThumbDragStarted(object sender, DragStartedEventArgs args)

        #region private void PrepareDrag(UIElement element, Rect locationSize)

        /// <summary>
        /// ドラッグの初期化処理を行います。
        /// </summary>
        private void PrepareDrag(UIElement element, Rect locationSize) {
            // Resets any earlier adorner first; a null element leaves dragAdorner null and returns
            // without showing a window or setting IsDragging.
            dragAdorner = null;

            if (!(element is null))
                dragAdorner = new DragAdorner(element);

            if (dragAdorner is null)
                return;

            // A borderless, transparent, half-opaque window at locationSize shows the dragged
            // element's adorner. Assigning it as Content makes the window the adorner's Parent,
            // and ClearDragAdorner relies on that to close it.
            var window = new DragWindow {
                WindowStyle = WindowStyle.None,
                AllowsTransparency = true,
                Background = Brushes.Transparent,
                Left = locationSize.Left,
                Top = locationSize.Top,
                Width = locationSize.Width,
                Height = locationSize.Height,
                Opacity = 0.5,
                ShowInTaskbar = false,
                Content = this.dragAdorner,
            };
            window.SetupOwner(false);
            window.Show();

            // Setting IsDragging here is what later lets OnThumbDragCompleted act; without it a
            // completed drag is ignored.
            startPoint = new Point();
            IsDragging = true;
        }
        #endregion private void PrepareDrag(UIElement element, Rect locationSize)

        #region private void HitTests()

        private void HitTests() {
            var breaked = false;
            // Reverse order gives the last registered border priority, and the search stops at the
            // first border that accepts the hit.
            for (int i = dropBorders.Count - 1; i >= 0; i--) {
                var border = dropBorders[i];
                if (HitTest(border)) {
                    breaked = true;
                    break;
                }
            }

            // When no border matched, any adorner left over from an earlier position is removed,
            // so a stale insertion marker is not used on drop.
            if (!breaked)
                ClearDropAdorner();
        }

        #endregion private void HitTests()

        #region private bool HitTest(DropBorder border)

        private bool HitTest(DropBorder border) {
            // A border that is not Dropable is skipped without any geometry work.
            if (!border.Dropable)
                return false;

            // A border not connected to a window has no presentation source and cannot be hit.
            HwndSource source = (HwndSource)PresentationSource.FromVisual(border);
            if (source == null)
                return false;

            // The test rectangle uses the border's scaled top-left screen corner and its actual
            // size, and is compared with the drag adorner's screen point.
            var borderpoint = border.PointToScreen(new Point(0.0, 0.0));
            borderpoint = borderpoint.ToDPIScaling();
            var borderSize = new Size(border.ActualWidth, border.ActualHeight);
            var borderRect = new Rect(borderpoint, borderSize);
            if (borderRect.Contains(dragAdorner.ScreenPoint)) {
                var point = default(POINT);
                // Also requires the native window under the real cursor to be the border's own
                // window, so a border covered by another window does not match.
                USER32.GetCursorPos(ref point);
                IntPtr hwnd = USER32.WindowFromPoint(point);
                if (source.Handle == hwnd) {
                    FrameworkElement hitTestResult = null;
                    // The visual hit test runs inside the border at the cursor, converted to
                    // border-local coordinates. The filter skips invisible or disabled elements,
                    // and the callback records the first hit if it is a FrameworkElement and then
                    // stops.
                    Point screenPoint = USER32.GetCursorPos().ToPoint();
                    VisualTreeHelper.HitTest(border, new HitTestFilterCallback(ExcludeNonVisualElements), (result) => {
                        var visual = (result.VisualHit as Visual);
                        while(visual is FrameworkElement element) {
                            hitTestResult = element;
                            break;
                        }
                        return HitTestResultBehavior.Stop;
                    }, new PointHitTestParameters(border.PointFromScreen(screenPoint)));
                    if (hitTestResult == null)
                        return false;

                    // The templated parent identifies which control or item was hit. When the hit
                    // element has none, its direct visual parent's templated parent is tried
                    // instead.
                    var parent = hitTestResult.TemplatedParent;
                    if (parent == null) {
                        if (VisualTreeHelper.GetParent(hitTestResult) is FrameworkElement topElements) {
                            if (topElements.TemplatedParent != null)
                                parent = topElements.TemplatedParent;
                        }
                    }

                    if (parent == null)
                        return false;

                    // A SubRibbonMenu whose first item has IsTextBottom set refuses drops; that
                    // first item is expected to be a CommandMenuItem.
                    if (border.TemplatedParent is SubRibbonMenu && (border.TemplatedParent as SubRibbonMenu).Items.Count > 0){
                        if(((CommandMenuItem)(border.TemplatedParent as SubRibbonMenu).Items[0]).IsTextBottom)
                            return false;
                    }

                    // A valid hit places the insertion adorner, and returning true stops HitTests
                    // from trying the remaining borders.
                    OnHittingDragItem(border, parent);
                    return true;
                }
            }

            return false;
        }

        #endregion private bool HitTest(DropBorder border)

        /// <summary>
        /// Non-Visual targets and UIElements that are hidden or disabled are skipped together with
        /// their children; the loop body runs at most once. Everything else continues to be tested.
        /// </summary>
        private HitTestFilterBehavior ExcludeNonVisualElements(DependencyObject potentialHitTestTarget) {
            var visual = potentialHitTestTarget as Visual;
            if (visual == null)
                return HitTestFilterBehavior.ContinueSkipSelfAndChildren;

            var uiElement = potentialHitTestTarget as UIElement;
            while (uiElement != null) {
                if (!uiElement.IsVisible || !uiElement.IsEnabled)
                    return HitTestFilterBehavior.ContinueSkipSelfAndChildren;
                break;
            }

            return HitTestFilterBehavior.Continue;
        }

        #region private void ClearDropAdorner()

        /// <summary>
        /// ドロップアドーナーをクリアします
        /// </summary>
        private void ClearDropAdorner() {
            // Runs at most once. The adorner is removed from its element's layer if that layer
            // still exists, and the field is cleared in any case.
            while (dropAdorner != null) {
                var layer = AdornerLayer.GetAdornerLayer(dropAdorner.AdornedElement);
                layer?.Remove(dropAdorner);
                break;
            }

            dropAdorner = null;
        }

        #endregion private void ClearDropAdorner()

        #region private void OnThumbDragCompleted(object sender, DragCompletedEventArgs args)

        /// <summary>
        /// Thumbのドラッグが完了した際に呼び出されます。
        /// </summary>
        private void OnThumbDragCompleted(object sender, DragCompletedEventArgs args) {
            var thumb = (DragDropThumb)sender;

            // If no drag was prepared, nothing happens: no drop, no removal from the source, and
            // no window to close.
            if (!IsDragging)
                return;

            var drag = dragAdorner;

            // Runs at most once and throws when the drag adorner is missing while IsDragging is
            // still true.
            while (drag == null)
                throw new InvalidOperationException(@"");

            // The target index is the position of the adorned item's DataContext in the target's
            // Items, plus one for Next. For example, with items [A,B,C] and the adorner on B set
            // to Next, the index is 2, so the drop lands between B and C.
            if (dropAdorner != null) {
                // The dragged data is the DataContext of the element under the drag adorner and
                // must implement IDragDropItem.
                var dragDropItem = (IDragDropItem)(dragAdorner.AdornedElement as FrameworkElement).DataContext;
                var index = dropAdorner.AdornerdElementParent.Items.IndexOf((dropAdorner.AdornedElement as FrameworkElement).DataContext);
                if (dropAdorner.Direction == AdornerDirection.Next)
                    index++;

                // Toolbars get the simpler move-or-clone logic; every other target goes through
                // the ribbon group logic.
                if (dropAdorner.AdornerdElementParent is RenranoToolBar) {
                    // The callback removes the item from its source: when the thumb's action is
                    // Remove, it takes the thumb's DataContext out of the ItemsSource of the
                    // nearest ItemsControl above the thumb's templated parent, and reports whether
                    // it did so.
                    Dock_ToolBar(dropAdorner, dropAdorner.AdornerdElementParent.ItemsSource as IList, index, dragDropItem, () => {
                        while (thumb is DragDropThumb dragDropThumb) {
                            if (dragDropThumb.DragCompletedAction == DragCompletedAction.Remove) {
                                var itemsControl = (dragDropThumb.TemplatedParent as FrameworkElement).FindAncestor<ItemsControl>();

                                while (itemsControl == null)
                                    throw new InvalidOperationException(@"");

                                ((IList)itemsControl.ItemsSource).Remove(thumb.DataContext);

                                return true;
                            }

                            return false;
                        }

                        return false;
                    });
                } else {
                    Dock_Ribbon(dropAdorner, dropAdorner.AdornerdElementParent.ItemsSource as IList, index, dragDropItem, () => {
                        while (thumb is DragDropThumb dragDropThumb) {
                            if (dragDropThumb.DragCompletedAction == DragCompletedAction.Remove) {
                                var itemsControl = (dragDropThumb.TemplatedParent as FrameworkElement).FindAncestor<ItemsControl>();

                                while (itemsControl == null)
                                    throw new InvalidOperationException(@"");

                                ((IList)itemsControl.ItemsSource).Remove(thumb.DataContext);

                                return true;
                            }

                            return false;
                        }

                        return false;
                    });
                }

                // The adorner is removed once the drop has been applied, so it cannot affect a
                // later drag.
                ClearDropAdorner();
            } else if (thumb is DragDropThumb _thumb) {
                if (_thumb.DragCompletedAction == DragCompletedAction.Remove) {
                    var itemsControl = (_thumb.TemplatedParent as FrameworkElement).FindAncestor<ItemsControl>();

                    if (itemsControl == null)
                        throw new InvalidOperationException(@"");

                    ((IList)itemsControl.ItemsSource).Remove(thumb.DataContext);
                }
            }

            // Closes the drag window and clears IsDragging after every completed drag that reaches
            // this point.
            EndDragging();
        }
        #endregion private void OnThumbDragCompleted(object sender, DragCompletedEventArgs args)

        #region private void Dock_ToolBar(DropAdorner dropAdorner, IList dataContext, int index, IDragDropItem item)

        /// <summary>
        /// ドックへの格納を行います。
        /// アイテムが存在する場合は削除します。
        /// </summary>
        private void Dock_ToolBar(DropAdorner dropAdorner, IList dataContext, int index, IDragDropItem item, Func<bool> removeAction) {
            // When the list already holds the item, it is moved. For example, in [A,B,C] with A at
            // 0 and index 3, the index drops to 2 because A's removal shifts the items, giving
            // [B,C,A]. An index of 0 or 1 means the same spot, so nothing happens. Each branch
            // returns right after changing the list, so the enumeration never continues over it.
            foreach (var obj in dataContext) {
                if (obj.Equals(item)) {
                    if (dataContext.Contains(item)) {
                        var objIndex = dataContext.IndexOf(item);

                        if (index == objIndex || index == objIndex + 1)
                            return;

                        if (objIndex < index)
                            index--;

                        dataContext.Remove(item);

                        // リストに挿入
                        dataContext.Insert(index, item);

                        return;
                    }

                    // Reached when an element equals the item but Contains does not report it;
                    // only the source removal runs and nothing is inserted.
                    removeAction();
                    return;
                }
            }
            // アイテムがないとき
            removeAction();

            // For an item new to this toolbar, the source removal runs first. A clone is then
            // inserted with text and border display turned off; the item must be a
            // CommandMenuItem.
            var clone = ((CommandMenuItemBase)(item as CommandMenuItem)).Clone();
            ((CommandMenuItem)clone).IsTextBottom = false;
            ((CommandMenuItem)clone).IsTextOn = false;
            ((CommandMenuItem)clone).IsItemBorder = false;
            dataContext.Insert(index, clone);
        }

        #endregion private void Dock_ToolBar(DropAdorner dropAdorner, IList dataContext, int index, IDragDropItem item)

        #region private void Dock_Ribbon(DropAdorner dropAdorner, IList dataContext, int index, IDragDropItem item)

        /// <summary>
        /// ドックへの格納をします。
        /// アイテムが存在する場合は削除します。
        /// </summary>
        private void Dock_Ribbon(DropAdorner dropAdorner, IList dataContext, int index, IDragDropItem item, Func<bool> removeAction) {
            // Scans the target first. For each CommandMenuItem it searches every group under that
            // item's grandparent for an equal item. allreadyCheck, reset to true for each element,
            // becomes false only when an equal item is found that the target lacks and that either
            // equals this element or sits under a different grandparent. In that case only the
            // source removal runs and the method returns without inserting.
            foreach (var obj in dataContext) {
                var allreadyCheck = true;
                if (obj is CommandMenuItem commandMenuItem) {
                    foreach (CommandMenuItemHeader parentItem in commandMenuItem.Parent.Parent.Items) {
                        foreach (CommandMenuItem normalItem in parentItem.Items) {
                            if (normalItem.Equals(item)) {
                                if (dataContext.Contains(item))
                                    allreadyCheck = true;
                                else if (obj.Equals(item))
                                    allreadyCheck = false;
                                else {
                                    if (normalItem.Parent.Parent == (item as CommandMenuItem).Parent.Parent)
                                        allreadyCheck = true;
                                    else
                                        allreadyCheck = false;
                                }
                                break;
                            }
                        }
                    }

                    if (allreadyCheck)
                        continue;

                    removeAction();

                    return;
                }

                // Elements that are not CommandMenuItem are treated as group headers. An equal
                // item that the group's own Items do not contain also ends the method after only
                // the source removal.
                foreach (CommandMenuItem headerItem in (obj as CommandMenuItemHeader).Items) {
                    if (headerItem.Equals(item)) {
                        if (!(obj as CommandMenuItemHeader).Items
                            .Cast<IDragDropItem>()
                            .Contains(item)) {
                            removeAction();
                            return;
                        }
                    }
                }
            }

            if (item is CommandMenuItem) {
                if (dataContext.Count > 0) {
                    // A target whose first element is an item is a single group. The clone copies
                    // that first item's text and border flags and takes its parent, so it matches
                    // its neighbours.
                    if (dataContext[0] is CommandMenuItem dotItem) {
                        var isTextBottom = dotItem.IsTextBottom;
                        var isTextOn = dotItem.IsTextOn;
                        var isItemBorder = dotItem.IsItemBorder;
                        var clone = ((CommandMenuItemBase)(item as CommandMenuItem)).Clone();
                        ((CommandMenuItem)clone).IsTextBottom = isTextBottom;
                        ((CommandMenuItem)clone).IsTextOn = isTextOn;
                        ((CommandMenuItem)clone).IsItemBorder = isItemBorder;
                        ((CommandMenuItem)clone).ChangeParent(dotItem.Parent);
                        dataContext.Insert(index, clone);

                        // After insertion every item from position 3 on loses its border; with
                        // five items, positions 3 and 4 are cleared and 0 to 2 keep their values.
                        for (int i = 0; i<dataContext.Count; i++)
                        {
                            if (i > 2)
                            {
                                (dataContext[i] as CommandMenuItem).IsItemBorder = false;
                            }
                        }

                        // Empty groups under the shared grandparent are removed. Stepping i back
                        // checks the element that shifted into place. For example, with [G0(2
                        // items), G1(0), G2(0)], removing G1 at 1 moves G2 to 1, and the next pass
                        // removes it too.
                        CommandCollection command = (dataContext[0] as CommandMenuItem).Parent.Parent.Items;
                        for(int i = 0;i< command.Count; i++)
                        {
                            if((command[i] as CommandMenuItemHeader).Items.Count == 0)
                            {
                                command.RemoveAt(i);
                                i -= 1;
                            }
                        }
                    } else {
                        // A target made of groups gets a new unnamed group under the first group's
                        // parent, holding the clone at the drop index. The loop then removes any
                        // groups left empty.
                        var parent = (dataContext[0] as CommandMenuItemHeader).Parent;
                        var newCommandMenuHeader = new CommandMenuItemHeader(null, (CommandMenuItemBase)parent, "", Menus.Group);
                        var clone = ((CommandMenuItemBase)(item as CommandMenuItem)).Clone();
                        ((CommandMenuItem)clone).ChangeParent(newCommandMenuHeader);
                        newCommandMenuHeader.Items.Add(clone as CommandMenuItem);
                        dataContext.Insert(index, newCommandMenuHeader);
                        for (int i = 0; i < dataContext.Count; i++)
                        {
                            if ((dataContext[i] as CommandMenuItemHeader).Items.Count == 0)
                            {
                                dataContext.RemoveAt(i);
                                i -= 1;
                            }
                        }
                    }
                } else {
                    // An empty target has no element to copy a parent from, so the new group's
                    // parent is the selected header among the registered controls' DataContexts.
                    // The last selected one wins, and the parent is null if none is selected.
                    CommandMenuItemHeader commandMenuItemHeader = null;
                    foreach(FrameworkElement fm in this.controls)
                    {
                        var menuItemHeader = fm.DataContext as CommandMenuItemHeader;
                        if (menuItemHeader != null && menuItemHeader.IsSelected == true)
                        {
                            commandMenuItemHeader = menuItemHeader;
                        }
                    }

                    var newCommandMenuHeader = new CommandMenuItemHeader(null, commandMenuItemHeader, "", Menus.Group);

                    var clone = ((CommandMenuItemBase)(item as CommandMenuItem)).Clone();
                    ((CommandMenuItem)clone).ChangeParent(newCommandMenuHeader);
                    newCommandMenuHeader.Items.Add(clone as CommandMenuItem);
                    dataContext.Insert(index, newCommandMenuHeader);

                    for (int i = 0; i < dataContext.Count; i++)
                    {
                        if ((dataContext[i] as CommandMenuItemHeader).Items.Count == 0)
                        {
                            dataContext.RemoveAt(i);
                            i -= 1;
                        }
                    }
                }
            } else {
                // Items that are not CommandMenuItem must implement ICloneable; a clone is
                // inserted as it is.
                dataContext.Insert(index, ((ICloneable)item).Clone());
            }
            // Unlike Dock_ToolBar, insertion happens before the source removal, so the index
            // computed from the target's current layout is used unchanged.
            removeAction();
        }

        #endregion private void Dock_Ribbon(DropAdorner dropAdorner, IList dataContext, int index, IDragDropItem item)

        #region private void OnHittingDragItem(DropBorder border, DependencyObject hitElement)

        /// <summary>
        /// ドラッグ処理中にドロップ先候補にドラッグ中のアイテムがヒットした際の処理を行います。
        /// </summary>
        private void OnHittingDragItem(DropBorder border, DependencyObject hitElement) {
            // The previous marker is always cleared first, so at most one drop adorner exists at a
            // time.
            ClearDropAdorner();
            var itemsControl = border.TemplatedParent as ItemsControl;

            if (itemsControl is ItemsControl _itemsControl) {
                FrameworkElement containerFromPoint = null;
                // The hit is on the control's own area rather than on an item, so the panel that
                // lays out the items is located according to the control type.
                if (hitElement == _itemsControl) {
                    Panel panel = null;
                    if (_itemsControl is RenranoToolBar toolbar) {
                        panel = toolbar.FindChild<StackPanel>();

                        if (panel == null)
                            panel = toolbar.FindChild<WrapPanel>();
                    } else if (_itemsControl is RibbonMenu) {
                        panel = _itemsControl.FindChild<StackPanel>();
                    } else if (_itemsControl is SubRibbonMenu) {
                        panel = _itemsControl.FindChild<WrapPanel>();
                    } else {
                        panel = VisualTreeHelper.GetChild(_itemsControl.FindChild<DependencyObject>(), 0) as Panel;
                    }

                    if (panel != null) {
                        // Compares the cursor with the midpoint of the first child along the
                        // panel's orientation. Before it, the adorner goes before the first child;
                        // otherwise it goes after the last child. For example, a midpoint of 120
                        // with the cursor at 110 gives Prev on the first child.
                        if (_itemsControl.Items.Count > 0) {
                            Orientation orientation;
                            if (panel is StackPanel)
                                orientation = (Orientation)panel.GetValue(StackPanel.OrientationProperty);
                            else
                                orientation = (Orientation)panel.GetValue(WrapPanel.OrientationProperty);

                            containerFromPoint = panel.Children[0] as FrameworkElement;
                            var renderPoint = containerFromPoint.PointToScreen(new Point(0.0, 0.0));
                            renderPoint = renderPoint.ToDPIScaling();
                            var renderPos = new AxisPosition(orientation, renderPoint.X + containerFromPoint.RenderSize.Width / 2.0, renderPoint.Y + containerFromPoint.RenderSize.Height / 2.0);
                            var mousePos = new AxisPosition(orientation, this.dragAdorner.ScreenPoint);

                            AdornerDirection direction;
                            if (renderPos.Position > mousePos.Position) {
                                direction = AdornerDirection.Prev;
                                containerFromPoint = panel.Children[0] as FrameworkElement;
                            } else {
                                direction = AdornerDirection.Next;
                                containerFromPoint = panel.Children[panel.Children.Count - 1] as FrameworkElement;
                            }

                            dropAdorner = new DropAdorner(containerFromPoint, _itemsControl, orientation, direction);

                        } else {
                            Orientation orientation;
                            if (panel is StackPanel)
                                orientation = (Orientation)panel.GetValue(StackPanel.OrientationProperty);
                            else
                                orientation = (Orientation)panel.GetValue(WrapPanel.OrientationProperty);

                            // For an empty control the adorner wraps the panel itself with Next.
                            // containerFromPoint stays null, so the adorner is kept in dropAdorner
                            // for the drop but is not added to a layer below.
                            dropAdorner = new DropAdorner(panel, _itemsControl, orientation, AdornerDirection.Next);
                        }
                    }
                } else {
                    // The hit lies inside an item, so the side is decided by the container that
                    // holds the hit element.
                    containerFromPoint = _itemsControl.ContainerFromElement(hitElement) as FrameworkElement;
                    if(containerFromPoint != null) { 
                        var dependencyObject = VisualTreeHelper.GetParent(containerFromPoint);

                        // Orientation is read from the container's visual parent, with Horizontal
                        // used when there is none.
                        var orientation = dependencyObject != null ? (Orientation)dependencyObject.GetValue(StackPanel.OrientationProperty) : Orientation.Horizontal;

                        var renderPoint = containerFromPoint.PointToScreen(new Point(0.0, 0.0));
                        renderPoint = renderPoint.ToDPIScaling();
                        var renderPos = new AxisPosition(orientation, renderPoint.X + containerFromPoint.RenderSize.Width / 2.0, renderPoint.Y + containerFromPoint.RenderSize.Height / 2.0);
                        var mousePos = new AxisPosition(orientation, this.dragAdorner.ScreenPoint);

                        // Before the container's midpoint means insert before it; at or past the
                        // midpoint means insert after it.
                        var direction = renderPos.Position > mousePos.Position ? AdornerDirection.Prev : AdornerDirection.Next;

                        dropAdorner = new DropAdorner(containerFromPoint, _itemsControl, orientation, direction);
                    }
                }

                if (dropAdorner == null)
                    return;

                if (containerFromPoint == null)
                    return;

                // The adorner is drawn in the container's layer; without one it stays in
                // dropAdorner but is not shown.
                var layer = AdornerLayer.GetAdornerLayer(containerFromPoint);
                if (layer == null)
                    return;

                layer.Add(dropAdorner);
            }
        }

        #endregion private void OnHittingDragItem(DropBorder border, DependencyObject hitElement)

        #region private void EndDragging()

        /// <summary>
        /// ドラッグを終了します。
        /// </summary>
        private void EndDragging() {
            // Order matters: ClearDragAdorner reads dragAdorner before IsDragging is cleared, and
            // it requires a non-null adorner.
            ClearDragAdorner();
            IsDragging = false;
        }

        #endregion private void EndDragging()

        #region private void ClearDragAdorner()

        /// <summary>
        /// ドラッグドロップ可能なUI要素をクリアします。
        /// </summary>
        private void ClearDragAdorner() {
            // The window is the adorner's Parent because PrepareDrag set the adorner as its
            // Content; the field is cleared before the window closes.
            var window = (System.Windows.Window)dragAdorner.Parent;

            dragAdorner = null;
            window.Close();
        }
        #endregion private void ClearDragAdorner()

        #region private T FindChild<T>(DependencyObject parent) where T : DependencyObject

        /// <summary>
        /// parentの子要素で初めに見つかったT型をUIの階層構造からさかのぼって返します。
        /// </summary>
        private T FindChild<T>(DependencyObject parent) where T : DependencyObject {
            //パラメータから一つずつ確認していく
            var children = VisualTreeHelper.GetChildrenCount(parent);
            // Searches depth first, testing each child before descending into it. A null child
            // ends the search, and default(T) is returned when no match is found.
            for (int i = 0; i < children; i++) {
                var child = VisualTreeHelper.GetChild(parent, i);

                if (child is T childItem)
                    return childItem;

                if (child is null)
                    return default;

                childItem = FindChild<T>(child);

                if (childItem is T)
                    return childItem;
            }

            return default;
        }
        #endregion private T FindChild<T>(DependencyObject parent) where T : DependencyObject
        #endregion Methods
    }
}
