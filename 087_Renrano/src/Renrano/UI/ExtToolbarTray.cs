/*
 * Lays out toolbars in bands, gives each toolbar its own position along its band, shrinks the
 * toolbars of a band that does not fit, and lets the user drag toolbars within a band, across
 * bands or out of the tray. MeasureOverride rebuilds the cached band grouping from each toolbar's
 * Band and BandIndex when it is stale. It then measures each band and stores the size each toolbar
 * will get in a private attached property. ArrangeOverride reads those sizes back together with
 * the HorizontalOffset or VerticalOffset attached value. Thumb drags change the offset, the band
 * number or the collection order; drags that leave the tray raise FloatingToolBarDrag, and drags
 * of an ExtToolBar over the tray raise FloatingToolBarHit.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace Renrano.UI
{
    /// <summary>
    /// U and V in ToolBarSize and AxisPosition follow Orientation: U is the extent along a band
    /// (width when horizontal, as the MinWidth choice in MeasureOverride shows) and V the extent
    /// across bands.
    /// </summary>
    public class ExtToolBarTray : ToolBarTray
    {
        #region Offset attached property

        /// <summary>
        /// Position of a toolbar along a horizontal tray, in tray coordinates. NaN means unset, and
        /// the getter then fills it from the toolbar's current layout position.
        /// </summary>
        public static readonly DependencyProperty HorizontalOffsetProperty
        = DependencyProperty.RegisterAttached("HorizontalOffset"
                                              , typeof(double)
                                              , typeof(ExtToolBarTray)
                                              , new FrameworkPropertyMetadata(double.NaN
                                                                              , new PropertyChangedCallback(OnOffsetChanged)));

        /// <summary>
        /// Vertical counterpart of HorizontalOffset, used when the tray is vertical.
        /// </summary>
        public static readonly DependencyProperty VerticalOffsetProperty
        = DependencyProperty.RegisterAttached("VerticalOffset"
                                              , typeof(double)
                                              , typeof(ExtToolBarTray)
                                              , new FrameworkPropertyMetadata(double.NaN
                                                                              , new PropertyChangedCallback(OnOffsetChanged)));

        /// <summary>
        /// Holds the size a toolbar gets from the latest MeasureOverride, possibly shrunk along the
        /// band, so that ArrangeOverride uses measure's decision rather than the toolbar's
        /// DesiredSize.
        /// </summary>
        private static readonly DependencyProperty c_OriginalSizeProperty
        = DependencyProperty.RegisterAttached("CalculatedSize"
                                              , typeof(Size)
                                              , typeof(ExtToolBarTray));

        /// <summary>
        /// Registered at class level for ExtToolBar, so it sees drags from any ExtToolBar, not just
        /// those inside this tray; the screen hit test below decides whether the drag concerns this
        /// tray.
        /// </summary>
        private void OnDraggingToolBar(object sender, DraggingEventArgs args)
        {
            // Without a presentation source the tray is not on screen, and PointToScreen below
            // could not map its origin.
            var source = PresentationSource.FromDependencyObject(this);
            if (source == null)
                return;

            var o_ExtToolBar = (ExtToolBar)args.OriginalSource;
            ToolBarSize offset = new ToolBarSize(Orientation, ActualWidth, ActualHeight);
            // An empty tray can be zero thick across bands; a 10 unit strip keeps a drop target
            // there.
            if (offset.V == 0)
                offset.V = 10;

            var tp = this.PointToScreen(new Point(0, 0));
            // The rect starts at the tray's top-left corner in screen coordinates and spans its
            // actual size, using the thickness substituted above.
            Rect hittableFloatingArea = new Rect(tp, offset.Size);

            if (hittableFloatingArea.Contains(args.ScreenPoint))
            {
                FloatingToolBarHit(o_ExtToolBar, args.ScreenPoint);
            }
        }

        protected void FloatingToolBarHit(ToolBar toolBar, Point point)
        {
            RaiseEvent(new FloatingToolBarHitEventArgs(FloatingToolBarHitEvent, toolBar, point));
        }

        /// <summary>
        /// Raised by RaiseFloatingDrag when a thumb drag carries a toolbar out of the tray bounds.
        /// </summary>
        public static readonly RoutedEvent FloatingToolBarDragEvent = EventManager.RegisterRoutedEvent(
            "FloatingToolBarDrag", RoutingStrategy.Bubble, typeof(EventHandler<FloatingToolBarDragEventArgs>), typeof(ExtToolBarTray));

        public static readonly RoutedEvent FloatingToolBarHitEvent = EventManager.RegisterRoutedEvent(
            "FloatingToolBarHit", RoutingStrategy.Bubble, typeof(EventHandler<FloatingToolBarHitEventArgs>), typeof(ExtToolBarTray));

        /// <summary>
        /// When false, cross-axis drags never change a toolbar's Band.
        /// </summary>
        public static readonly DependencyProperty CanChangeBandProperty = DependencyProperty.Register(
            "CanChangeBand", typeof(bool), typeof(ExtToolBarTray), new FrameworkPropertyMetadata(true));

        public bool CanChangeBand
        {
            get => (bool)GetValue(CanChangeBandProperty);
            set => SetValue(CanChangeBandProperty, value);
        }

        #endregion

        #region Bands

        /// <summary>
        /// One row or column of toolbars in display order. IsTruncated is set by MeasureOverride
        /// and tells ArrangeOverride to pack the items end to end instead of using their offsets.
        /// </summary>
        private class ToolBarBand
        {
            private List<ToolBar> List = new List<ToolBar>();
            private bool isTruncated;

            public ToolBarBand()
            { }

            public List<ToolBar> Band
            {
                get => List;
            }

            public bool IsTruncated
            {
                get => isTruncated;
                set => isTruncated = value;
            }
        }

        /// <summary>
        /// Band cache built by GenerateBands and ordered by Band; a band's position in this list
        /// becomes its toolbars' Band after each rebuild. The drag helpers read it between measure
        /// passes.
        /// </summary>
        private List<ToolBarBand> bands = new List<ToolBarBand>(0);
        /// <summary>
        /// Forces the first GenerateBands call to build the cache; after that, IsBandsDirty detects
        /// staleness by comparing the cache with the toolbars.
        /// </summary>
        private bool _BandsDirty = true;

        #endregion

        public static readonly DependencyProperty ViewProperty = DependencyProperty.Register(
            "View", typeof(ToolBarTrayView), typeof(ExtToolBarTray), new FrameworkPropertyMetadata(null, ViewChanged));

        public ToolBarTrayView View
        {
            get { return (ToolBarTrayView)GetValue(ViewProperty); }
            set { SetValue(ViewProperty, value); }
        }

        /// <summary>
        /// Points the new view's Tray back at this tray before the instance hook runs.
        /// </summary>
        private static void ViewChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            var tray = (ExtToolBarTray)d;

            if (args.NewValue != null)
                ((ToolBarTrayView)args.NewValue).Tray = tray;

            tray.ViewChanged();
        }

        private void ViewChanged()
        { }

        #region class

        public ExtToolBarTray()
        {
            EventManager.RegisterClassHandler(typeof(ExtToolBar), ExtToolBar.DraggingEvent,
                new EventHandler<DraggingEventArgs>(OnDraggingToolBar));
        }

        static ExtToolBarTray()
        {
            IsLockedProperty.OverrideMetadata(typeof(ExtToolBarTray), new FrameworkPropertyMetadata(true));
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ExtToolBarTray), new FrameworkPropertyMetadata(typeof(ExtToolBarTray)));

            // Thumb drags bubbling up from toolbar grippers inside a tray reach
            // ProcessThumbDragDelta through this static handler.
            EventManager.RegisterClassHandler(typeof(ExtToolBarTray), Thumb.DragDeltaEvent,
                new DragDeltaEventHandler(OnThumbDragDelta));
        }

        /// <summary>
        /// Only a ToolBar whose visual parent is an ExtToolBarTray causes a re-arrange; any other
        /// element carrying the property is ignored.
        /// </summary>
        private static void OnOffsetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var item = d as ToolBar;
            if (item == null)
                return;

            var itemsControl = VisualTreeHelper.GetParent(item) as ExtToolBarTray;
            if (itemsControl == null)
                return;

            itemsControl.InvalidateArrange();
        }

        #endregion

        #region Offset property getter/setter

        public static void SetHorizontalOffset(ToolBar element, double value)
        {
            if (element == null)
                throw new ArgumentException("element");

            element.SetValue(HorizontalOffsetProperty, value);
        }

        /// <summary>
        /// Throws ArgumentException unless the toolbar's logical parent is an ExtToolBarTray. The
        /// first read while the value is NaN stores the toolbar's current X within the tray, which
        /// fires OnOffsetChanged and invalidates the arrange; later reads return the stored value.
        /// </summary>
        public static double GetHorizontalOffset(ToolBar element)
        {
            if (element == null)
                throw new ArgumentException("element");

            var parent = element.Parent as ExtToolBarTray;
            if (parent == null)
                throw new ArgumentException("element");

            var offset = (double)element.GetValue(HorizontalOffsetProperty);
            if (double.IsNaN(offset))
            {
                // Example: a toolbar laid out 30 units right of the tray origin yields 30.
                var point = parent.TranslatePointFromParent(element);
                offset = point.X;
                element.SetValue(HorizontalOffsetProperty, offset);
            }
            return (double)element.GetValue(HorizontalOffsetProperty);
        }

        public static void SetVerticalOffset(ToolBar element, double value)
        {
            if (element == null)
                throw new ArgumentException("element");

            element.SetValue(VerticalOffsetProperty, value);
        }

        /// <summary>
        /// Works like GetHorizontalOffset but seeds the value from the toolbar's current Y.
        /// </summary>
        public static double GetVerticalOffset(ToolBar element)
        {
            if (element == null)
                throw new ArgumentException("element");

            var parent = element.Parent as ExtToolBarTray;
            if (parent == null)
                throw new ArgumentException("element");

            var offset = (double)element.GetValue(VerticalOffsetProperty);
            if (double.IsNaN(offset))
            {
                var point = parent.TranslatePointFromParent(element);
                offset = point.Y;
                element.SetValue(VerticalOffsetProperty, offset);
            }
            return (double)element.GetValue(VerticalOffsetProperty);
        }

        /// <summary>
        /// Returns a zero Size if no measure pass has stored a value yet.
        /// </summary>
        private static Size GetCalculatedSize(ToolBar element)
        {
            return (Size)element.GetValue(c_OriginalSizeProperty);
        }

        private static void SetCalculatedSize(ToolBar element, Size size)
        {
            element.SetValue(c_OriginalSizeProperty, size);
        }

        /// <summary>
        /// Finds a cut so that lowering every value at or above truncationThreshold to
        /// truncatedValue removes sizeToRemove in total. Example: 50, 80, 100 with 30 to remove
        /// gives threshold 80 and truncated value 75, since 100 to 75 and 80 to 75 remove 25 plus
        /// 5.
        /// </summary>
        private static void CalculateTruncationThreshold(List<double> values, double sizeToRemove, out double truncationThreshold, out double truncatedValue)
        {
            // Sorts the caller's list in place, in ascending order.
            values.Sort();

            // Walks down from the largest value; after step k the k largest values count as
            // levelled down to values[Count-k].
            for (var valueIndex = 1; valueIndex < values.Count; valueIndex++)
            {
                double largerValue = values[values.Count - valueIndex];
                double lowerValue = values[values.Count - valueIndex - 1];
                double difference = largerValue - lowerValue;
                // Levelling those k values down to the next lower value would remove difference
                // times k; if that exceeds what is left, the cut falls between the two values.
                if (sizeToRemove - difference * valueIndex < 0)
                {
                    truncationThreshold = largerValue;
                    truncatedValue = largerValue - sizeToRemove / valueIndex;
                    return;
                }
                else
                {
                    sizeToRemove -= difference * valueIndex;
                }
            }
            // Reached when every value is levelled, including the single-value case where the loop
            // never runs; all values then shrink equally below the smallest, and the result can
            // fall below zero.
            truncationThreshold = values[0];
            truncatedValue = truncationThreshold - sizeToRemove / values.Count;
        }

        #endregion

        private static void OnThumbDragDelta(object sender, DragDeltaEventArgs e)
        {
            var tray = (ExtToolBarTray)sender;
            tray.ProcessThumbDragDelta(e);
        }

        #region LayoutMethod

        /// <summary>
        /// Measures each band twice when it overflows: first at natural size, then at sizes shrunk
        /// by CalculateTruncationThreshold. The sizes it stores with SetCalculatedSize are what
        /// ArrangeOverride uses.
        /// </summary>
        protected override Size MeasureOverride(Size availableSize)
        {
            GenerateBands();

            // An infinite available length along the band means every band fits and none is
            // truncated.
            ToolBarSize availableOffsetSize = new ToolBarSize(Orientation, availableSize);

            ToolBarSize arrangeSize = new ToolBarSize(Orientation);

            for (var bandIndex = 0; bandIndex < bands.Count; bandIndex++)
            {
                var band = bands[bandIndex];
                var items = band.Band;
                band.IsTruncated = true;
                double totalDesiredSize = 0;

                var sizeList = new List<double>();
                var bandSize = new ToolBarSize(Orientation);
                for (var itemIndex = 0; itemIndex < items.Count; itemIndex++)
                {
                    var item = items[itemIndex];
                    // The first pass measures with the whole available size to learn each
                    // toolbar's natural extent.
                    item.Measure(availableOffsetSize.Size);

                    var desiredSize = new ToolBarSize(Orientation, item.DesiredSize);
                    SetCalculatedSize(item, desiredSize.Size);

                    sizeList.Add(desiredSize.U);

                    totalDesiredSize += desiredSize.U;

                    bandSize.U = Math.Max(bandSize.U, desiredSize.U);
                    bandSize.V = Math.Max(bandSize.V, desiredSize.V);
                }

                if (totalDesiredSize <= availableOffsetSize.U)
                {
                    band.IsTruncated = false;
                    arrangeSize.U += bandSize.U;
                    arrangeSize.V += bandSize.V;
                    continue;
                }

                // Example: available 200 and desired 50, 80, 100 give an overflow of 30, threshold
                // 80 and size 75, so the band measures 50, 75, 75.
                CalculateTruncationThreshold(sizeList, totalDesiredSize - availableOffsetSize.U, out var u, out var v);
                for (var itemIndex = 0; itemIndex < items.Count; itemIndex++)
                {
                    var item = items[itemIndex];
                    var desiredSize = new ToolBarSize(Orientation, item.DesiredSize);

                    var s = desiredSize.U;
                    // Shrinking never goes below MinWidth (MinHeight when vertical), so toolbars
                    // with large minimums can still leave the band longer than the available
                    // length.
                    var notTruncateValue = Orientation == Orientation.Horizontal ? item.MinWidth : item.MinHeight;

                    // Items at or above the threshold, including one equal to it, take the
                    // levelled size; smaller items keep their natural size.
                    if (s >= u)
                        s = Math.Max(notTruncateValue, v);

                    var actualSize = new ToolBarSize(Orientation) { U = s, V = desiredSize.V };
                    SetCalculatedSize(item, actualSize.Size);

                    // The item is re-measured at its reduced size; bandSize keeps the maximum over
                    // both passes.
                    item.Measure(actualSize.Size);

                    var measuredSize = new ToolBarSize(Orientation, item.DesiredSize);
                    bandSize.U = Math.Max(bandSize.U, measuredSize.U);
                    bandSize.V = Math.Max(bandSize.V, measuredSize.V);
                }

                arrangeSize.U += bandSize.U;
                arrangeSize.V += bandSize.V;
            }
            return arrangeSize.Size;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            // V of startingPoint grows by each band's thickness, stacking the bands from the tray
            // origin.
            var startingPoint = new AxisPosition(Orientation) { V = 0 };
            for (var bandIndex = 0; bandIndex < bands.Count; bandIndex++)
            {
                var band = bands[bandIndex];
                var items = band.Band;
                var truncatedOffset = new AxisPosition(Orientation) { U = 0 };
                var previousEnd = new AxisPosition(Orientation) { U = 0 };
                var totalVOffset = 0.0;
                for (var itemIndex = 0; itemIndex < items.Count; itemIndex++)
                {
                    var item = items[itemIndex];
                    var truncateItem = band.IsTruncated;
                    var itemSize = GetCalculatedSize(item);

                    var bandPieceSize = new ToolBarSize(Orientation, itemSize);
                    // Running maximum: each item gets the thickness of the thickest item seen so
                    // far in its band, and the band advances by the overall maximum.
                    totalVOffset = Math.Max(totalVOffset, bandPieceSize.V);

                    // A truncated band ignores stored offsets and butts the items together;
                    // otherwise the offset attached property is used, seeded from layout if it is
                    // NaN.
                    startingPoint.U = truncateItem
                        ? truncatedOffset.U
                        : GetUOffset(item);

                    // Prevents overlap: offsets 0 and 30 with a first item 50 long put the second
                    // item at 50.
                    if (startingPoint.U < previousEnd.U)
                        startingPoint.U = previousEnd.U;

                    bandPieceSize.V = totalVOffset;

                    item.Arrange(new Rect(startingPoint.Point, bandPieceSize.Size));

                    truncatedOffset.U += bandPieceSize.U;

                    previousEnd.U = startingPoint.U + bandPieceSize.U;
                }
                startingPoint.V += totalVOffset;
            }
            // Returns the whole final size however much the bands used.
            return finalSize;
        }

        #endregion

        /// <summary>
        /// TranslatePoint gives the tray origin in the item's coordinates, which is the item's
        /// position negated; Reverse flips the sign back. Example: an item at (30, 0) yields (-30,
        /// 0), reversed to (30, 0).
        /// </summary>
        private Point TranslatePointFromParent(ToolBar item)
        {
            return TranslatePoint(new Point(0, 0), item).Reverse();
        }

        private void ProcessThumbDragDelta(DragDeltaEventArgs e)
        {
            var thumb = e.OriginalSource as Thumb;
            if (thumb == null)
                return;

            // Only toolbars whose logical parent is this tray are handled.
            var item = thumb.TemplatedParent as ToolBar;
            if (item == null || item.Parent != this)
                return;

            var d_Position = new AxisPosition(Orientation, e.HorizontalChange, e.VerticalChange);

            var trayOffsetSize = new ToolBarSize(Orientation, ActualWidth, ActualHeight);

            var o_Offset = new AxisPosition(Orientation, TranslatePointFromParent(item));
            var o_Size = new ToolBarSize(Orientation, item.ActualWidth, item.ActualHeight);

            // A cross-axis drag longer than the toolbar's thickness moves it one band. The new
            // Band takes effect when IsBandsDirty sees the mismatch at the next measure.
            if (Math.Abs(d_Position.V) > o_Size.V
                && CanChangeBand)
            {
                if (d_Position.V < 0)
                {
                    // Dragging band 0 upward opens a new first band: every other toolbar moves
                    // down one band while this one stays at 0.
                    if (item.Band == 0)
                    {
                        foreach (var toolBar in ToolBars)
                        {
                            if (toolBar != item)
                                toolBar.Band++;
                        }
                    }
                    else item.Band--;
                }
                else
                {
                    item.Band++;
                }
            }

            var existedU = o_Offset.U;

            // Example with thickness 25: a cross drag of 30 changes band and carries on; one of 40
            // changes band and then floats, because 40 minus 25 is not under 10. The band change
            // above is kept in both cases.
            if (!(existedU + d_Position.U >= -1 //移動方向かつ
                && existedU + d_Position.U < trayOffsetSize.U //移動後にトレイ内
                && Math.Abs(d_Position.V) - o_Size.V < 10)) //同じバンド内のツールバーとの垂直的な相対位置が著しく離れていない
            {
                // The event carries the mouse position in screen coordinates, and the toolbar's
                // offset stays unchanged.
                RaiseFloatingDrag(item, PointToScreen(Mouse.GetPosition(this)));

                return;
            }

            // A negative stored offset counts as 0 before the drag delta is added.
            var x = Math.Max(GetUOffset(item), 0) + d_Position.U;

            SetUOffset(item, x);

            // Neighbours come from the bands cache of the last measure pass.
            if (d_Position.U > 0 && HasNextToolBar(item))
            {
                var o_NextItem = GetNextToolBar(item);
                // Only Left and Width of this rect are used: the next toolbar's start and its
                // desired length along the band.
                var o_ActualNextRegion = new Rect(
                    Math.Max(GetUOffset(o_NextItem), 0)
                    , 0
                    , Orientation == Orientation.Horizontal
                        ? o_NextItem.DesiredSize.Width
                        : o_NextItem.DesiredSize.Height
                    , 0);

                // Example: a next toolbar at 100 with length 60 is swapped once x exceeds 160. The
                // swap changes collection order and BandIndex, which the next measure turns into
                // the new band order.
                if (x > o_ActualNextRegion.Left + o_ActualNextRegion.Width)
                    _ToolBarCollection.SwapItem(ToolBars, item, o_NextItem);
            }
            else if (d_Position.U < 0 && HasPrevToolBar(item))
            {
                var o_PrevItem = GetPrevToolBar(item);
                var o_ActualPrevRegion = new AxisPosition(Orientation, TranslatePointFromParent(o_PrevItem));
                // Swaps once x comes within 1 unit past the previous toolbar's laid-out start, or
                // goes before it.
                if (x <= o_ActualPrevRegion.U + 1)
                    _ToolBarCollection.SwapItem(ToolBars, item, o_PrevItem);
            }
        }

        protected void RaiseFloatingDrag(ToolBar toolBar, Point point)
        {
            RaiseEvent(new FloatingToolBarDragEventArgs(FloatingToolBarDragEvent, toolBar, point));
        }

        /// <summary>
        /// Moves toolbar ahead of the first visible earlier toolbar in its band whose offset is
        /// larger, with at most one swap per call, then runs the normal layout pass. Every toolbar
        /// compared must have this tray as logical parent, or GetUOffset throws.
        /// </summary>
        public void UpdateLayout(ExtToolBar toolbar)
        {
            var toolBars = ToolBars.Where(t => t.Visibility == Visibility.Visible).ToList();
            for (var j = 0; j < toolBars.Count; j++)
            {
                var item = toolBars[j];
                if (item.Band != toolbar.Band)
                    continue;

                if (item == toolbar)
                    break;

                if (GetUOffset(item) > GetUOffset(toolbar))
                {
                    _ToolBarCollection.SwapItem(ToolBars, item, toolbar);
                    break;
                }
            }

            base.UpdateLayout();
        }

        /// <summary>
        /// Reads the bands cache; the asserts check only in debug builds, so callers test
        /// HasPrevToolBar first.
        /// </summary>
        private ToolBar GetPrevToolBar(ToolBar item)
        {
            Debug.Assert(item != null);

            var band = bands[item.Band].Band;
            var index = band.IndexOf(item);

            Debug.Assert(index > 0);

            return band[index - 1];
        }

        private ToolBar GetNextToolBar(ToolBar item)
        {
            Debug.Assert(item != null);

            var band = bands[item.Band].Band;
            var index = band.IndexOf(item);

            Debug.Assert(index >= 0);
            Debug.Assert(index + 1 < band.Count);

            return band[index + 1];
        }

        /// <summary>
        /// The loop body returns on its first pass, so the loop acts only as a bounds check: the
        /// result is true only when item.Band indexes a cached band and item is not that band's
        /// last entry.
        /// </summary>
        private bool HasNextToolBar(ToolBar item)
        {
            Debug.Assert(item != null);

            for (int a = item.Band + 1, f = bands.Count; a <= f; a++)
            {
                var band = bands[item.Band].Band;

                return band.IndexOf(item) + 1 < band.Count;
            }
            return false;
        }

        /// <summary>
        /// False when item.Band lies past the cached bands, otherwise true unless item is first in
        /// its band.
        /// </summary>
        private bool HasPrevToolBar(ToolBar item)
        {
            Debug.Assert(item != null);

            if (item.Band + 1 > bands.Count)
                return false;

            return bands[item.Band].Band.IndexOf(item) > 0;
        }

        private double GetUOffset(ToolBar toolBar)
        {
            Debug.Assert(toolBar != null);

            return Orientation == Orientation.Horizontal
                ? GetHorizontalOffset(toolBar)
                : GetVerticalOffset(toolBar);
        }

        private void SetUOffset(ToolBar toolBar, double offset)
        {
            Debug.Assert(toolBar != null);

            if (Orientation == Orientation.Horizontal)
                SetHorizontalOffset(toolBar, offset);
            else
                SetVerticalOffset(toolBar, offset);
        }

        /// <summary>
        /// Does nothing while the cache is current; otherwise rebuilds the bands and writes
        /// normalised Band and BandIndex values back onto the toolbars.
        /// </summary>
        private void GenerateBands()
        {
            if (IsBandsDirty() == false)
                return;

            var items = ToolBars;
            bands.Clear();
            // In collection order, the first toolbar of each Band value creates that band, which
            // also gathers every later toolbar with the same Band.
            for (var itemIndex = 0; itemIndex < items.Count; itemIndex++)
            {
                var item = items[itemIndex];
                InsertBand(item, itemIndex);
            }

            // Renumbering compacts Band values to list positions, so Bands 0, 2, 5 become 0, 1, 2,
            // and sets BandIndex to the position within the band; IsBandsDirty later checks
            // against this state.
            for (var bandIndex = 0; bandIndex < bands.Count; bandIndex++)
            {
                var band = bands[bandIndex].Band;
                for (var bandItemIndex = 0; bandItemIndex < band.Count; bandItemIndex++)
                {
                    var item = band[bandItemIndex];
                    item.Band = bandIndex;
                    item.BandIndex = bandItemIndex;
                }
            }

            _BandsDirty = false;
        }

        /// <summary>
        /// Stale when a cached toolbar's Band or BandIndex no longer matches its cached position,
        /// as after a drag or SwapItem, when a toolbar has left ToolBars, or when the counts differ
        /// because one was added.
        /// </summary>
        private bool IsBandsDirty()
        {
            if (_BandsDirty)
                return true;

            var itemCount = 0;
            var toolBars = ToolBars;
            for (var bandIndex = 0; bandIndex < bands.Count; bandIndex++)
            {
                var band = bands[bandIndex].Band;
                for (var bandItemIndex = 0; bandItemIndex < band.Count; bandItemIndex++)
                {
                    var item = band[bandItemIndex];
                    if (item.Band != bandIndex || item.BandIndex != bandItemIndex || !toolBars.Contains(item))
                        return true;
                }
                itemCount += band.Count;
            }
            return !(itemCount == toolBars.Count);
        }

        /// <summary>
        /// Keeps bands ordered by the Band value of each band's first toolbar, read before
        /// renumbering; every cached band holds at least one toolbar, so Band[0] exists. A Band
        /// value already present returns at once, because CreateBand has already collected that
        /// toolbar.
        /// </summary>
        private void InsertBand(ToolBar toolBar, int toolBarIndex)
        {
            var toolBarBand = toolBar.Band;
            for (var bandIndex = 0; bandIndex < bands.Count; bandIndex++)
            {
                var testedBand = bands[bandIndex].Band[0].Band;
                if (toolBarBand == testedBand)
                    return;

                if (toolBarBand < testedBand)
                {
                    bands.Insert(bandIndex, CreateBand(toolBarIndex));
                    return;
                }
            }
            bands.Add(CreateBand(toolBarIndex));
        }

        /// <summary>
        /// Seeds the band with the toolbar at startIndex and adds every later toolbar that shares
        /// its Band, ordered by BandIndex through InsertToolBar.
        /// </summary>
        private ToolBarBand CreateBand(int startIndex)
        {
            var toolBars = ToolBars;

            var band = new ToolBarBand();

            var toolBarCount = toolBars[startIndex];

            band.Band.Add(toolBarCount);

            for (var toolBarIndex = startIndex + 1; toolBarIndex < toolBars.Count; toolBarIndex++)
            {
                var toolBar = toolBars[toolBarIndex];
                if (toolBarCount.Band != toolBar.Band)
                    continue;

                InsertToolBar(toolBar, band.Band);
            }
            return band;
        }

        /// <summary>
        /// Insertion sort by BandIndex: the toolbar goes before the first entry with a larger
        /// BandIndex, so equal values keep collection order. Example: entries 0 and 2 plus a new 1
        /// give 0, 1, 2.
        /// </summary>
        private void InsertToolBar(ToolBar toolBar, List<ToolBar> band)
        {
            for (var index = 0; index < band.Count; index++)
            {
                var toolBarIndex = toolBar.BandIndex;
                var testIndex = band[index].BandIndex;
                if (toolBarIndex < testIndex)
                {
                    band.Insert(index, toolBar);
                    return;
                }
            }
            band.Add(toolBar);
        }
    }

    public static class _ToolBarCollection
    {
        /// <summary>
        /// Exchanges the positions of two toolbars in the collection and also their BandIndex
        /// values; throws ArgumentException if either is missing.
        /// </summary>
        public static void SwapItem(this System.Collections.ObjectModel.Collection<ToolBar> toolBars, ToolBar item1, ToolBar item2)
        {
            if (!(toolBars.Contains(item1)))
                throw new ArgumentException("");
            if (!(toolBars.Contains(item2)))
                throw new ArgumentException("");

            var i_Index1 = toolBars.IndexOf(item1);
            var i_Index2 = toolBars.IndexOf(item2);
            var i_BandIndex1 = item1.BandIndex;
            var i_BandIndex2 = item2.BandIndex;

            // After both removals, the lower index is refilled first so that the higher index is
            // still valid. Example: swapping A at 0 with C at 2 in A, B, C gives B, then C, B,
            // then C, B, A.
            toolBars.RemoveAt(i_Index1);
            toolBars.RemoveAt(toolBars.IndexOf(item2));
            if (i_Index2 > i_Index1)
            {
                toolBars.Insert(i_Index1, item2);
                toolBars.Insert(i_Index2, item1);
            }
            else
            {
                toolBars.Insert(i_Index2, item1);
                toolBars.Insert(i_Index1, item2);
            }
            item1.BandIndex = i_BandIndex2;
            item2.BandIndex = i_BandIndex1;
        }
    }

    public static class _Point
    {
        /// <summary>
        /// TranslatePointFromParent uses this to turn the tray origin, as seen from a toolbar, into
        /// the toolbar's position in the tray.
        /// </summary>
        public static Point Reverse(this Point point)
        {
            return new Point(-point.X, -point.Y);
        }
    }
}
