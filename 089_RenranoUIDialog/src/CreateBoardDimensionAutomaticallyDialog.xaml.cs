/*
 * Builds a preview dialog that proposes dimensions for the board and lets the user tick which ones
 * to keep. The constructor stores the board objects for the preview. It then queues a refresh.
 * That refresh creates rectangle, circle and outline dimensions, and draws the board objects plus
 * every ticked dimension in ctlPreview. Outline dimensions come from edge vectors: straight
 * axis-aligned edges and arcs are sorted into top, bottom, left and right lists. _place_dimensions
 * pushes overlapping ones outward before appending them. Each refresh request carries a new
 * refreshId, so only the most recently queued refresh does any work.
 */
using Renrano.UserControlLibrary;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility;
using Renrano.Data.PCB;
using Renrano.Type;
using System;
using Renrano.Utility.Extension;
using Renrano.Utility.Calc;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Data.Interface;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// CreateBoardDimensionAutomaticallyDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class CreateBoardDimensionAutomaticallyDialog : RenranoWindow, ICreateBoardDimensionAutomaticallyDialog
    {
        /// <summary>
        /// Source of the board data, environment settings and unit. Every create method reads it,
        /// and it is also handed to CorrectBoardLine.
        /// </summary>
        private IPCBDataCore dataCore;
        /// <summary>
        /// Results of Clone(false) for the non-dimension, non-text objects on the chosen layer,
        /// keyed by object ID. They are re-added to the preview on every refresh as its background.
        /// </summary>
        private Dictionary<int, AbstractData> boardObjects;
        /// <summary>
        /// Backing list for DimensionList: each pair holds a proposed dimension (Type1) and whether
        /// it is ticked (Type2).
        /// </summary>
        private ObservableCollection<NotifyPair<AbstractDimension, bool>> dimensionList;
        /// <summary>
        /// Extra spacing added on top of each mode's height whenever a dimension is offset from its
        /// feature or from the outline.
        /// </summary>
        private long dimensionGap = Renrano.Utility.Converter.UnitConverterD.Mm2Du(1);
        /// <summary>
        /// Counter that rises with each queued refresh; _set compares its argument against it so
        /// stale queued refreshes do nothing.
        /// </summary>
        private long refreshId;
        /// <summary>
        /// The preview's Environment is taken from the passed data core. DataContext is set last,
        /// so bindings see DimensionList already created.
        /// </summary>
        public CreateBoardDimensionAutomaticallyDialog(IPCBDataCore window)
        {
            InitializeComponent();
            this.dataCore = window;
            ctlPreview.Environment = window.Environment;
            boardObjects = new Dictionary<int, AbstractData>();
            this.DimensionList = new ObservableCollection<NotifyPair<AbstractDimension, bool>>();

            // Only objects returned for layer 0 and the layer type named by this string-table
            // entry are kept as preview background.
            foreach (var obj in dataCore.DataManager.Objects.GetLayerObjects(0, StringTable.GetString(78594)))
            {
                // Existing dimensions and text are left out, so the preview shows just the shapes
                // plus the proposed dimensions.
                if (!(obj is AbstractDimension) && !obj.ItemType.Equals(PCBItemType.Text))
                {
                    boardObjects[obj.ID] = obj.Clone(false);
                }
            }

            // Hooks up the OK, Cancel and list-selection events before the first refresh runs.
            _add_eventlisner();

            // The first refresh is queued with rebuild true, so the dimension list is generated
            // after construction rather than inside it. Incrementing refreshId first makes this
            // the only request that _set will accept until another is queued.
            this.Dispatcher.BeginInvoke(FnBind.ab<long, bool>(_set, ++this.refreshId, true), DispatcherPriority.Normal);

            this.DataContext = this;
        }

        /// <summary>
        /// Exposed for XAML binding; the setter stays private so only this class replaces the
        /// collection, as Dispose does when it sets it to null.
        /// </summary>
        public ObservableCollection<NotifyPair<AbstractDimension, bool>> DimensionList { get => dimensionList; private set => dimensionList = value; }


        /// <summary>
        /// Fits the preview only when _select_dimension reports that something is selected.
        /// </summary>
        private void ctlDimensions_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this._select_dimension())
            {
                ctlPreview.Fit();
            }
        }

        /// <summary>
        /// A tick change only re-populates the preview (rebuild false), so the list and its ticks
        /// are kept. Queuing through the dispatcher lets the bound tick value settle before
        /// _refresh reads it.
        /// </summary>
        private void ctlMarkCheck_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.Dispatcher.BeginInvoke(FnBind.ab<long, bool>(_set, ++this.refreshId, false), DispatcherPriority.Normal);
        }

        /// <summary>
        /// Header click toggles all ticks. If any item is unticked, all become ticked; if all are
        /// already ticked, all become unticked. With an empty list nothing changes.
        /// </summary>
        private void GridViewColumnHeader_Click(object sender, RoutedEventArgs e)
        {
            // Stays false unless an unticked item is found, which decides the value written to
            // every item below.
            bool checkValue = false;
            foreach (var v in DimensionList)
            {
                if (!v.Type2) { checkValue = true; }
            }
            foreach (var v in DimensionList)
            {
                v.Type2 = checkValue;
            }
            // Non-rebuild refresh so the preview matches the new ticks.
            this.Dispatcher.BeginInvoke(FnBind.ab<long, bool>(_set, ++this.refreshId, false), DispatcherPriority.Normal);
        }

        /// <summary>
        /// Highlights the selected dimensions in the preview by adding select handles to its
        /// temporary manager. It returns false without touching the preview when nothing is
        /// selected.
        /// </summary>
        private bool _select_dimension()
        {
            if (ctlDimensions.SelectedItem == null) { return false; }

            // Old handles are cleared first so only the current selection is highlighted.
            ctlPreview.TempDataManager.Clear(true);

            var o = ctlPreview.DataManager;

            // SelectedItems can hold several rows; each is looked up by ID in the preview's own
            // object set.
            foreach (var o2 in ctlDimensions.SelectedItems)
            {
                var d = (NotifyPair<AbstractDimension, bool>)o2;
                // Unticked dimensions are not added to the preview by _refresh, so their IDs are
                // missing here and they are skipped.
                if (!o.Objects.ContainsKey(d.Type1.ID)) { continue; }
                var ame = o.Objects[d.Type1.ID];
                if (ame == null) { continue; }
                ctlPreview.TempDataManager.AddHandle(ame, ItemHandleType.SELECT);
            }

            // True whenever at least one item was selected, even if none of them was found in the
            // preview.
            return true;
        }

        /// <summary>
        /// Asks a yes/no question first; DoOk runs only on Yes, and any other answer leaves the
        /// dialog open.
        /// </summary>
        public void OKCommand()
        {
            if (MessageDialog.Show(LM.GetResource(LM.Message.CreateBoardDimensionAutomatically), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                DoOk();
            }
        }

        /// <summary>
        /// Only OK, Cancel and list selection are wired here; the selection handler is the one
        /// Dispose later removes.
        /// </summary>
        private void _add_eventlisner()
        {
            ctlOk.Click += (a, b) => { OKCommand(); };
            ctlCancel.Click += (a, b) => { DoCancel(); };
            ctlDimensions.SelectionChanged += ctlDimensions_SelectionChanged;
        }

        /// <summary>
        /// Runs a queued refresh only if no newer request was queued since. For example, three
        /// quick clicks queue ids 5, 6 and 7; calls carrying 5 and 6 return here and only 7
        /// refreshes.
        /// </summary>
        private void _set(long uuid, bool rebuild)
        {
            if (this.refreshId != uuid) { return; }
            this._refresh(rebuild);
        }

        /// <summary>
        /// Rebuilds the preview from scratch. With rebuild true it first regenerates the whole
        /// dimension list, resetting every tick to true.
        /// </summary>
        private void _refresh(bool rebuild)
        {
            if (rebuild)
            {
                DimensionList.Clear();
                _create_dimensions();
            }
            // Both managers are cleared before re-adding, so nothing from an earlier refresh stays
            // drawn.
            ctlPreview.DataManager.Clear();
            ctlPreview.TempDataManager.Clear(true);
            // Board background first, then only ticked dimensions, so unticked proposals are
            // hidden but kept in the list.
            ctlPreview.DataManager.Objects.AddRange(this.boardObjects.Values);
            foreach (var dps in DimensionList)
            {
                if (dps.Type2)
                {
                    ctlPreview.DataManager.Objects.Add(dps.Type1);
                }
            }
            // The selection is re-applied after repopulating, because the temporary handles were
            // cleared above.
            ctlPreview.SetPreviewIcon(PreviewIconType.none);
            this._select_dimension();
            ctlPreview.Fit();
        }

        /// <summary>
        /// Fills DimensionList in a fixed order: rectangle dimensions, then circle dimensions, then
        /// outline dimensions. The outline ones are appended inside _create_dimensions_from_vectors
        /// and _place_dimensions. Every new entry starts ticked.
        /// </summary>
        private void _create_dimensions()
        {
            foreach (var rd in this._create_rectangle_dimensions())
            {
                DimensionList.Add(new NotifyPair<AbstractDimension, bool>(rd, true));
            }
            foreach (var cd in this._create_circle_dimensions())
            {
                DimensionList.Add(new NotifyPair<AbstractDimension, bool>(cd, true));
            }

            // The CorrectBoardLine instance is disposed by the using block once all outline
            // vectors are processed.
            using (CorrectBoardLine acb = new CorrectBoardLine(this.dataCore))
            {
                acb.SetIsReal(true);
                acb.SetIsOriginalPoint(true);
                // Each result pairs one vector set (Type1) with a collection of further vector
                // sets (Type2). Each set is dimensioned independently, with its own area and side
                // lists.
                var vectors = acb.GetAllClosedBoardOutLineAsVectors();
                foreach (var vDataSet in vectors)
                {
                    this._create_dimensions_from_vectors(vDataSet.Type1);
                    foreach (var v in vDataSet.Type2)
                    {
                        this._create_dimensions_from_vectors(v);
                    }
                }
            }
        }

        /// <summary>
        /// Creates two dimensions for every rectangle on layer 0 with the matching layer type. The
        /// first, of type Length, is placed to the right of the rectangle at its vertical middle.
        /// The second, of type Width, is placed above or below it, at its horizontal middle.
        /// </summary>
        private IEnumerable<AbstractDimension> _create_rectangle_dimensions()
        {
            List<AbstractDimension> list = new List<AbstractDimension>();
            PCBEnvironmentModeRectangleDimensionMode mode = dataCore.Environment.Mode.RectangleDimensionMode;
            // IDs are copied to an array before iterating, so the loop works on a fixed snapshot
            // of the ID set.
            int[] array = this.dataCore.DataManager.Objects.RectangleIDs.ToArray();
            for (int i = 0; i < array.Length; i++)
            {
                int id = array[i];
                AbstractData abstractData = this.dataCore.DataManager.Objects[id];
                int sharedLayer = abstractData.SharedLayer;
                if (sharedLayer.Equals(0) && abstractData.SharedLayerType.Equals(StringTable.GetString(78620)))
                {
                    // Offsets from the rectangle's point: its size plus the mode height plus the
                    // gap. With width 2000 and mode height 500 the X offset is 2500 plus the gap.
                    // A zero or negative size uses only the mode height plus gap. Both offsets use
                    // mode.SharedHeight, not the mode's width.
                    long num = ((abstractData.SharedWidth > 0L) ? (abstractData.SharedWidth + mode.SharedHeight + this.dimensionGap) : (mode.SharedHeight + this.dimensionGap));
                    long num2 = ((abstractData.SharedHeight > 0L) ? (abstractData.SharedHeight + mode.SharedHeight + this.dimensionGap) : (mode.SharedHeight + this.dimensionGap));

                    UnitType lengthDimensionUnit = dataCore.Environment.Unit.ToUnitType();
                    // The first dimension sits at X = point + num and Y = point + half the height.
                    AbstractDimension.AbstractDimensionArguments args = AbstractDimension.CreateArguments(mode, lengthDimensionUnit, abstractData.SharedPointX + num, abstractData.SharedPointY + abstractData.SharedHeight / 2L, 0, StringTable.GetString(78614));
                    args.DimensionLineThickness = mode.GetThickness(dataCore);
                    var lineDimension = new RectangleDimension(args, PadDimensionType.Length, abstractData.ID);
                    // The same args object is reused and its relative point moved, so the second
                    // dimension is built with identical settings but a different position.
                    args.RelativePointX = abstractData.SharedPointX + abstractData.SharedWidth / 2L;
                    args.RelativePointY = abstractData.SharedPointY + num2;
                    var lineDimension2 = new RectangleDimension(args, PadDimensionType.Width, abstractData.ID);

                    list.Add(lineDimension);
                    list.Add(lineDimension2);
                }
            }
            return list;
        }

        /// <summary>
        /// Creates one circle dimension per circle on layer 0 with the matching layer type. Its
        /// kind comes from the mode's SharedCircleDimensionType.
        /// </summary>
        private IEnumerable<AbstractDimension> _create_circle_dimensions()
        {
            List<AbstractDimension> list = new List<AbstractDimension>();
            PCBEnvironmentModeCircleDimensionMode mode = dataCore.Environment.Mode.CircleDimensionMode;
            int[] array = this.dataCore.DataManager.Objects.CircleIDs.ToArray();
            for (int i = 0; i < array.Length; i++)
            {
                int id = array[i];
                AbstractData circle = this.dataCore.DataManager.Objects[id];

                int sharedLayer = circle.SharedLayer;
                if (sharedLayer.Equals(0) && circle.SharedLayerType.Equals(StringTable.GetString(78636)))
                {
                    UnitType circleDimensionUnit = dataCore.Environment.Unit.ToUnitType();
                    // The dimension is anchored one radius left of and one radius above the centre
                    // in Y-plus terms. For centre (1000, 1000) and radius 200 it is anchored at
                    // (800, 1200).
                    long num = circle.SharedPointX - circle.SharedRadius;
                    long num2 = circle.SharedPointY + circle.SharedRadius;
                    AbstractDimension.AbstractDimensionArguments args = AbstractDimension.CreateArguments(mode, circleDimensionUnit, num, num2, 0, StringTable.GetString(78630));
                    args.Header = StringTable.GetString(78652);
                    args.DimensionLineThickness = mode.GetThickness(dataCore);

                    CircleDimension lineDimension = new CircleDimension(args, mode.SharedCircleDimensionType, circle.ID);
                    list.Add(lineDimension);
                }
            }
            return list;
        }

        /// <summary>
        /// Dimensions one closed vector set. Straight horizontal and vertical edges get length
        /// dimensions; arcs get a corner-radius dimension plus a free dimension across their ends.
        /// Everything except the corner dimensions is collected per side and handed to
        /// _place_dimensions, which appends it to DimensionList.
        /// </summary>
        private void _create_dimensions_from_vectors(Vectors vectors)
        {
            // May be null. In that case checkVW == true is false, so edges are offset the same way
            // as for false.
            bool? checkVW = vectors.IsClockWise();
            // Vectors whose IDs belong to rectangles or circles are excluded, since those shapes
            // already get their own dimensions.
            int[] array = Enumerable.Concat(dataCore.DataManager.Objects.RectangleIDs, dataCore.DataManager.Objects.CircleIDs).ToArray();
            // The bounding area of the whole set; dimensions are pushed beyond its edges so they
            // sit outside the outline.
            RectangleLClass outlineArea = vectors.GetArea();

            // Each entry pairs a length used as overlap width (Type1) with the dimension (Type2).
            var topDimensions = new System.Collections.Generic.List<Pair<long, AbstractDimension>>();
            var bottomDimensions = new System.Collections.Generic.List<Pair<long, AbstractDimension>>();
            var leftDimensions = new System.Collections.Generic.List<Pair<long, AbstractDimension>>();
            var rightDimensions = new System.Collections.Generic.List<Pair<long, AbstractDimension>>();


            for (int i = 0; i < vectors.Count; i++)
            {
                // Previous and next wrap around, so the first vector's previous is the last one
                // and the last vector's next is the first.
                var previous = vectors[i == 0 ? vectors.Count - 1 : i - 1];
                var current = vectors[i];
                var next = vectors[i == vectors.Count - 1 ? 0 : i + 1];
                if (array.Contains(current.ID)) { continue; }

                // Diagonal lines fail the axis test below and get no dimension.
                if (current is VectorLine)
                {
                    // 直線のベクトル
                    if (current.SharedStartPointX == current.SharedEndPointX ||
                        current.SharedStartPointY == current.SharedEndPointY)
                    {
                        // 寸法線の配置角度・位置を変更する
                        var halfMiddlePoint = current.CenterPoint();
                        // The line's angle is shifted by a fixed amount before conversion to
                        // radians. The cosine and sine of this angle below then give the direction
                        // the dimension is offset in.
                        double Rad = Renrano.Utility.Converter.UnitConverterD.Du2Radian((double)(Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(current.StartPoint(), current.EndPoint()) + 90000000000L));
                        long lineDimensionLength = dataCore.Environment.Mode.LengthDimensionMode.SharedHeight + this.dimensionGap;
                        // The offset distance is the length-dimension height plus the gap. Its
                        // sign follows the set's winding, so the offset direction flips between
                        // clockwise and other sets.
                        long add = checkVW == true ? lineDimensionLength : -lineDimensionLength;
                        double subX = System.Math.Cos(Rad) * add;
                        double subY = System.Math.Sin(Rad) * add;


                        int currpartsID = current.ID;

                        var lineDimension = _create_length_dimension_from_vector(currpartsID);
                        // Differing X means a horizontal line, since the axis test above
                        // guarantees one coordinate pair is equal.
                        if (current.SharedStartPointX != current.SharedEndPointX)
                        {
                            // 横方向なので線の左右中心
                            lineDimension.SharedPointX = halfMiddlePoint.X;
                            // Only the sign of subY picks the side. The dimension is then placed
                            // subY beyond the area's Bottom and filed as top, or beyond Top and
                            // filed as bottom.
                            if (subY > 0)
                            {
                                lineDimension.SharedPointY = (long)(subY + outlineArea.Bottom);
                                topDimensions.Add(new Pair<long, AbstractDimension>(current.GetLength(), lineDimension));

                                // An arc next to this line adds a second dimension from
                                // _compute_arc_and_line_dim_hor at the same position. Its absolute
                                // X span is used as its length for overlap checks; for example,
                                // start 300 and end 100 give 200.
                                if (previous is VectorArc || next is VectorArc)
                                {
                                    var arcDimension = _compute_arc_and_line_dim_hor(current, previous, next, lineDimension.SharedPointX, lineDimension.SharedPointY);
                                    var arcLen = arcDimension.SharedEndPointX > arcDimension.SharedStartPointX ? arcDimension.SharedEndPointX - arcDimension.SharedStartPointX : arcDimension.SharedStartPointX - arcDimension.SharedEndPointX;
                                    topDimensions.Add(new Pair<long, AbstractDimension>(arcLen, arcDimension));
                                }
                            }
                            else
                            {
                                lineDimension.SharedPointY = (long)(subY + outlineArea.Top);
                                bottomDimensions.Add(new Pair<long, AbstractDimension>(current.GetLength(), lineDimension));

                                if (previous is VectorArc || next is VectorArc)
                                {
                                    var arcDimension = _compute_arc_and_line_dim_hor(current, previous, next, lineDimension.SharedPointX, lineDimension.SharedPointY);
                                    var arcLen = arcDimension.SharedEndPointX > arcDimension.SharedStartPointX ? arcDimension.SharedEndPointX - arcDimension.SharedStartPointX : arcDimension.SharedStartPointX - arcDimension.SharedEndPointX;
                                    bottomDimensions.Add(new Pair<long, AbstractDimension>(arcLen, arcDimension));
                                }
                            }

                        }
                        else
                        {
                            // Here start X equals end X; if Y is equal too, the line has zero
                            // length and is skipped.
                            if (current.SharedStartPointY == current.SharedEndPointY) { continue; }

                            // 縦方向なので線の上下中心
                            lineDimension.SharedPointY = halfMiddlePoint.Y;
                            // Vertical lines use subX instead: positive goes beyond Right into the
                            // right list, otherwise beyond Left into the left list. Adjacent arcs
                            // add a dimension measured by its Y span.
                            if (subX > 0)
                            {
                                lineDimension.SharedPointX = (long)(subX + outlineArea.Right);
                                rightDimensions.Add(new Pair<long, AbstractDimension>(current.GetLength(), lineDimension));

                                if (previous is VectorArc || next is VectorArc)
                                {
                                    var arcDimension = _compute_arc_and_line_dim_ver(current, previous, next, lineDimension.SharedPointX, lineDimension.SharedPointY);
                                    var arcLen = arcDimension.SharedEndPointY > arcDimension.SharedStartPointY ? arcDimension.SharedEndPointY - arcDimension.SharedStartPointY : arcDimension.SharedStartPointY - arcDimension.SharedEndPointY;
                                    rightDimensions.Add(new Pair<long, AbstractDimension>(arcLen, arcDimension));
                                }
                            }
                            else
                            {
                                lineDimension.SharedPointX = (long)(subX + outlineArea.Left);
                                leftDimensions.Add(new Pair<long, AbstractDimension>(current.GetLength(), lineDimension));

                                if (previous is VectorArc || next is VectorArc)
                                {
                                    var arcDimension = _compute_arc_and_line_dim_ver(current, previous, next, lineDimension.SharedPointX, lineDimension.SharedPointY);
                                    var arcLen = arcDimension.SharedEndPointY > arcDimension.SharedStartPointY ? arcDimension.SharedEndPointY - arcDimension.SharedStartPointY : arcDimension.SharedStartPointY - arcDimension.SharedEndPointY;
                                    leftDimensions.Add(new Pair<long, AbstractDimension>(arcLen, arcDimension));
                                }
                            }
                        }
                    }
                }
                else if (current is VectorArc)
                {
                    // The arc's third point is used as the direction reference for its text
                    // position and for choosing a side.
                    PointL thirdPoint = (current as IArc).GetThirdPoint();
                    var (textX, textY, arrowalignType) = _get_text_point_with_arrow_align_type(checkVW, current, thirdPoint, outlineArea);

                    // Corner dimensions are added straight to DimensionList and never go through
                    // the overlap pass in _place_dimensions.
                    var cornerDimension = _create_corner_dimension_from_vector(current, textX, textY, arrowalignType);
                    this.DimensionList.Add(new NotifyPair<AbstractDimension, bool>(cornerDimension, true));

                    // The free dimension spans the arc's start and end points and is offset from
                    // the outline by the free-mode height plus the gap.
                    PCBEnvironmentModeFreeDimensionMode mode = dataCore.Environment.Mode.FreeDimensionMode;
                    var freeDimension = _create_free_dimension_from_vector(current, arrowalignType);
                    long sharedHeight = mode.SharedHeight + this.dimensionGap;
                    // Equal X at both ends means the chord is vertical, so the dimension is
                    // switched to vertical and placed left or right.
                    if (current.SharedStartPointX == current.SharedEndPointX)
                    {
                        freeDimension.SharedLengthDimensionType = LengthDimensionType.Vertical;

                        long halfEndStartline = (current.SharedEndPointY - current.SharedStartPointY);
                        // Both branches set the start plus half the signed span, which is the
                        // midpoint. Start 10 with end 50 gives 30, and start 50 with end 10 also
                        // gives 30.
                        freeDimension.SharedPointY = halfEndStartline > 0 ? current.SharedStartPointY + (halfEndStartline / 2) : current.SharedStartPointY + (halfEndStartline / 2);
                        // If the text point lies right of the third point, the dimension goes
                        // beyond the area's Right; otherwise beyond its Left.
                        if (textX > thirdPoint.X)
                        {
                            freeDimension.SharedPointX = outlineArea.Right + sharedHeight;
                            rightDimensions.Add(new Pair<long, AbstractDimension>(current.GetLength(), freeDimension));
                        }
                        else
                        {
                            freeDimension.SharedPointX = outlineArea.Left - sharedHeight;
                            leftDimensions.Add(new Pair<long, AbstractDimension>(current.GetLength(), freeDimension));
                        }
                    }
                    else
                    {
                        // Otherwise the chord is treated as horizontal: X is the midpoint and the
                        // side is picked by comparing textY with the third point.
                        long halfEndStartline = (current.SharedEndPointX - current.SharedStartPointX);
                        freeDimension.SharedPointX = halfEndStartline > 0 ? current.SharedStartPointX + (halfEndStartline / 2) : current.SharedStartPointX + (halfEndStartline / 2);
                        if (textY > thirdPoint.Y)
                        {
                            freeDimension.SharedPointY = outlineArea.Bottom + sharedHeight;
                            bottomDimensions.Add(new Pair<long, AbstractDimension>(current.GetLength(), freeDimension));
                        }
                        else
                        {
                            freeDimension.SharedPointY = outlineArea.Top - sharedHeight;
                            topDimensions.Add(new Pair<long, AbstractDimension>(current.GetLength(), freeDimension));
                        }
                    }
                }
            }
            // Resolves overlaps on each side and then appends all four lists to DimensionList.
            _place_dimensions(topDimensions, bottomDimensions, leftDimensions, rightDimensions);
        }


        /// <summary>
        /// Returns the text point for an arc's corner dimension and the arrow alignment. When the
        /// set's winding matches the arc's, the arrows are Inner and the point is pushed out past a
        /// corner of the arc's bounds. Otherwise the arrows are Outer and the point sits near the
        /// arc centre. The point is then clamped to a box twice the size of the outline area.
        /// </summary>
        private static (long, long, DimensionArrowAlignType) _get_text_point_with_arrow_align_type(bool? isClockwise, AbstractVector current, PointL middlepoint, RectangleLClass area)
        {
            RectangleLClass rcArea = current.GetArea();

            long xx;
            long yy;
            DimensionArrowAlignType dimensionArrowAlign;
            // Null winding only matches an arc whose SharedIsClockwise is also null; otherwise the
            // Outer branch is taken.
            if (isClockwise == current.SharedIsClockwise)
            {
                // Each test checks whether a fixed angle lies strictly between the arc's start and
                // end angles. The order of the two is swapped for clockwise arcs. The first match
                // picks the corner, and the point is mirrored through that corner away from the
                // arc centre.
                if ((isClockwise == true && current.SharedEndAngle < 45000000000L && 45000000000L < current.SharedStartAngle) || (isClockwise == false && current.SharedStartAngle < 45000000000L && 45000000000L < current.SharedEndAngle))
                {
                    // Mirroring: with Right 500 and centre X 400, xx = 500 + 100 = 600.
                    xx = rcArea.Right + (rcArea.Right - current.SharedPointX);
                    yy = rcArea.Bottom + (rcArea.Bottom - current.SharedPointY);
                }
                else if ((isClockwise == true && current.SharedEndAngle < 135000000000L && 135000000000L < current.SharedStartAngle) || (isClockwise == false && current.SharedStartAngle < 135000000000L && 135000000000L < current.SharedEndAngle))
                {
                    xx = rcArea.Left + (rcArea.Left - current.SharedPointX);
                    yy = rcArea.Bottom + (rcArea.Bottom - current.SharedPointY);
                }
                else if ((isClockwise == true && current.SharedEndAngle < 225000000000L && 225000000000L < current.SharedStartAngle) || (isClockwise == false && current.SharedStartAngle < 225000000000L && 225000000000L < current.SharedEndAngle))
                {
                    xx = rcArea.Left + (rcArea.Left - current.SharedPointX);
                    yy = rcArea.Top + (rcArea.Top - current.SharedPointY);
                }
                else if ((isClockwise == true && current.SharedEndAngle < 315000000000L && 315000000000L < current.SharedStartAngle) || (isClockwise == false && current.SharedStartAngle < 315000000000L && 315000000000L < current.SharedEndAngle))
                {
                    xx = rcArea.Right + (rcArea.Right - current.SharedPointX);
                    yy = rcArea.Top + (rcArea.Top - current.SharedPointY);
                }
                else
                {
                    // If no fixed angle falls inside the arc, the point is the centre mirrored
                    // through the third point, twice the centre-to-third-point distance.
                    xx = ((middlepoint.X - current.SharedPointX) * 2) + current.SharedPointX;
                    yy = ((middlepoint.Y - current.SharedPointY) * 2) + current.SharedPointY;
                }
                dimensionArrowAlign = DimensionArrowAlignType.Inner;
            }
            else
            {
                // Moves one tenth of the way from the centre toward the third point. With centre X
                // 1000 and third point X 1500, xx = 1000 - (-500)/10 = 1050.
                xx = current.SharedPointX - (current.SharedPointX - middlepoint.X) / 10;
                yy = current.SharedPointY - (current.SharedPointY - middlepoint.Y) / 10;
                dimensionArrowAlign = DimensionArrowAlignType.Outer;
            }

            // The box starts half the area's size before its lower edge. For an area spanning
            // 0..100 in X, the box spans -50..150.
            long basePointY = area.Bottom < area.Top ? area.Bottom - (area.Height / 2) : area.Top - (area.Height / 2);
            long basePointX = area.Left < area.Right ? area.Left - (area.Width / 2) : area.Right - (area.Width / 2);
            Rect hArea = new Rect(basePointX, basePointY, area.Width * 2, area.Height * 2);

            long ansx;
            long ansy;
            // The segment from the text point to the third point is tested against each box edge
            // in turn. Each hit replaces the text point, so the last edge that is hit decides the
            // result.
            if (CrossTest.Instance.LineToLine((long)(hArea.Left), (long)(hArea.Bottom), (long)(hArea.Left), (long)(hArea.Top), xx, yy, middlepoint.X, middlepoint.Y, HiAccuracyCrossTest.CheckOnLineType.All, out ansx, out ansy))
            {
                xx = ansx;
                yy = ansy;
            }
            if (CrossTest.Instance.LineToLine((long)(hArea.Left), (long)(hArea.Top), (long)(hArea.Right), (long)(hArea.Top), xx, yy, middlepoint.X, middlepoint.Y, HiAccuracyCrossTest.CheckOnLineType.All, out ansx, out ansy))
            {
                xx = ansx;
                yy = ansy;
            }
            if (CrossTest.Instance.LineToLine((long)(hArea.Right), (long)(hArea.Top), (long)(hArea.Right), (long)(hArea.Bottom), xx, yy, middlepoint.X, middlepoint.Y, HiAccuracyCrossTest.CheckOnLineType.All, out ansx, out ansy))
            {
                xx = ansx;
                yy = ansy;
            }
            if (CrossTest.Instance.LineToLine((long)(hArea.Right), (long)(hArea.Bottom), (long)(hArea.Left), (long)(hArea.Bottom), xx, yy, middlepoint.X, middlepoint.Y, HiAccuracyCrossTest.CheckOnLineType.All, out ansx, out ansy))
            {
                xx = ansx;
                yy = ansy;
            }

            return (xx, yy, dimensionArrowAlign);
        }

        /// <summary>
        /// The dimension is created at (0, 0) and linear, for the given object ID; callers set its
        /// position afterwards.
        /// </summary>
        private LengthDimension _create_length_dimension_from_vector(int id)
        {
            PCBEnvironmentModeLengthDimensionMode mode = dataCore.Environment.Mode.LengthDimensionMode;
            UnitType unit = dataCore.Environment.Unit.ToUnitType();
            AbstractDimension.AbstractDimensionArguments args = AbstractDimension.CreateArguments(mode, unit, 0, 0, 0, StringTable.GetString(78650));
            args.DimensionLineThickness = mode.GetThickness(dataCore);
            return new LengthDimension(args, LengthDimensionType.Linear, id);
        }
        /// <summary>
        /// The corner dimension is placed at the computed text point and uses the given arrow
        /// alignment. It refers to the arc by ID.
        /// </summary>
        private CornerRDimension _create_corner_dimension_from_vector(AbstractVector current, long X, long Y, DimensionArrowAlignType arrowAtype)
        {
            PCBEnvironmentModeCornerDimensionMode mode = dataCore.Environment.Mode.CornerDimensionMode;
            UnitType unit = dataCore.Environment.Unit.ToUnitType();
            AbstractDimension.AbstractDimensionArguments args = AbstractDimension.CreateArguments(mode, unit, X, Y, 0, StringTable.GetString(78640));
            args.DimensionLineThickness = mode.GetThickness(dataCore);
            args.DimensionArrowAlignType = arrowAtype;
            return new CornerRDimension(args, current.ID);
        }

        /// <summary>
        /// The free dimension is built horizontal between the vector's start and end points at
        /// position (0, 0). The caller switches it to vertical for vertical chords and sets its
        /// position.
        /// </summary>
        private FreeDimension _create_free_dimension_from_vector(AbstractVector current, DimensionArrowAlignType arrow_atype)
        {
            PCBEnvironmentModeFreeDimensionMode mode = dataCore.Environment.Mode.FreeDimensionMode;
            UnitType unit = dataCore.Environment.Unit.ToUnitType();
            AbstractDimension.AbstractDimensionArguments args = AbstractDimension.CreateArguments(mode, unit, 0, 0, 0, StringTable.GetString(78662));
            args.DimensionLineThickness = mode.GetThickness(dataCore);
            args.DimensionArrowAlignType = arrow_atype;

            return new FreeDimension(args, LengthDimensionType.Horizontal, current.SharedStartPointX, current.SharedStartPointY, current.SharedEndPointX, current.SharedEndPointY);
        }

        /// <summary>
        /// Separates overlapping dimensions within each side list, then appends the list to
        /// DimensionList. Two dimensions at the same offset whose length-centred spans overlap are
        /// compared, and the longer one is moved a step further out. After any move the scan
        /// restarts from the first item. Top and bottom use X spans; left and right use Y spans.
        /// </summary>
        private void _place_dimensions(System.Collections.Generic.List<Pair<long, AbstractDimension>> listOfDimensionTop, System.Collections.Generic.List<Pair<long, AbstractDimension>> listOfDimensionBottom, System.Collections.Generic.List<Pair<long, AbstractDimension>> listOfDimensionLeft, System.Collections.Generic.List<Pair<long, AbstractDimension>> listOfDimensionRight)
        {
            // The step size comes from the rectangle-dimension mode's height plus the gap, for all
            // four sides.
            long sharedHeight = dataCore.Environment.GetModeSetting(PCBDetailCmdExecuteType.CREATE_RECTANGLEDIMENSION).SharedHeight + this.dimensionGap;

            //TOP側
            for (int j = 0; j < listOfDimensionTop.Count; j++)
            {
                // The span is centred on the dimension's position and is as wide as its stored
                // length. Position 100 with length 40 gives 80..120.
                var dim1 = listOfDimensionTop[j];

                //寸法線に指定トレランス半分を引いた値
                long disp1x = dim1.Type2.SharedPointX - (dim1.Type1 / 2);
                //寸法線に指定トレランス半分を足した値
                long disp2x = dim1.Type2.SharedPointX + (dim1.Type1 / 2);
                for (int k = (j + 1); k < listOfDimensionTop.Count; k++)
                {
                    var dim2 = listOfDimensionTop[k];
                    // Only dimensions on the same line, meaning an equal Y, can collide; after a
                    // move they differ and are not compared again on that line.
                    if (dim1.Type2.SharedPointY == dim2.Type2.SharedPointY)
                    {
                        //寸法線に指定トレランス半分を引いた値
                        long disp3x = dim2.Type2.SharedPointX - (dim2.Type1 / 2);
                        //寸法線に指定トレランス半分を足した値
                        long disp4x = dim2.Type2.SharedPointX + (dim2.Type1 / 2);

                        // Example: dim1 spans 80..120 and dim2 spans 100..120. The first test
                        // fails because 80 > 100 is false, but the second passes, so dim1 with
                        // length 40 is moved up by one step.
                        bool isPlace = false;
                        //x座標が寸法線のx座標内にあれば寸法線の位置を調整する
                        if (((disp1x > disp3x) && (disp1x < disp4x)) || ((disp2x > disp3x) && (disp1x < disp4x)))
                        {
                            //どちら？　より寸法が大きい方を外側に変更する
                            if (dim1.Type1 > dim2.Type1)
                            {
                                // Top dimensions move up by adding the step; equal lengths on top
                                // and bottom are left where they are.
                                dim1.Type2.SharedPointY += sharedHeight;
                                isPlace = true;
                            }
                            else if (dim1.Type1 < dim2.Type1)
                            {
                                dim2.Type2.SharedPointY += sharedHeight;
                                isPlace = true;
                            }
                        }

                        // Setting j to -1 makes the outer loop begin again at 0 once this inner
                        // loop finishes, so every pair is rechecked against the new positions.
                        if (isPlace)
                        {
                            //最初からやり直す
                            j = -1;
                        }
                    }
                }
            }
            //一致しなくなったらディメンション追加
            foreach (var t in listOfDimensionTop)
            {
                // Added in list order after all moves, each ticked.
                DimensionList.Add(new NotifyPair<AbstractDimension, bool>(t.Type2, true));
            }

            //bottom側
            for (int j = 0; j < listOfDimensionBottom.Count; j++)
            {
                // Same procedure as the top side, but moves subtract the step so bottom dimensions
                // go further down.
                var dim1 = listOfDimensionBottom[j];

                //寸法線に指定トレランス半分を引いた値
                long disp1x = dim1.Type2.SharedPointX - (dim1.Type1 / 2);
                //寸法線に指定トレランス半分を足した値
                long disp2x = dim1.Type2.SharedPointX + (dim1.Type1 / 2);
                for (int k = (j + 1); k < listOfDimensionBottom.Count; k++)
                {
                    var dim2 = listOfDimensionBottom[k];
                    if (dim1.Type2.SharedPointY == dim2.Type2.SharedPointY)
                    {
                        //寸法線に指定トレランス半分を引いた値
                        long disp3x = dim2.Type2.SharedPointX - (dim2.Type1 / 2);
                        //寸法線に指定トレランス半分を足した値
                        long disp4x = dim2.Type2.SharedPointX + (dim2.Type1 / 2);

                        bool isPlace = false;
                        //x座標が寸法線のx座標内にあれば寸法線の位置を調整する
                        if (((disp1x > disp3x) && (disp1x < disp4x)) || ((disp2x > disp3x) && (disp1x < disp4x)))
                        {
                            //どちら？　より寸法が大きい方を外側に変更する
                            if (dim1.Type1 > dim2.Type1)
                            {
                                dim1.Type2.SharedPointY -= sharedHeight;
                                isPlace = true;
                            }
                            else if (dim1.Type1 < dim2.Type1)
                            {
                                dim2.Type2.SharedPointY -= sharedHeight;
                                isPlace = true;
                            }
                        }

                        if (isPlace)
                        {
                            //最初からやり直す
                            j = -1;
                        }
                    }
                }
            }

            //一致しなくなったらディメンション追加
            foreach (var t in listOfDimensionBottom)
            {
                // Bottom dimensions are appended after all top ones.
                DimensionList.Add(new NotifyPair<AbstractDimension, bool>(t.Type2, true));
            }

            //left側
            for (int j = 0; j < listOfDimensionLeft.Count; j++)
            {
                // The left side compares Y spans and requires an equal X to count as the same
                // line.
                var dim1 = listOfDimensionLeft[j];

                //寸法線に指定トレランス半分を引いた値
                long disp1x = dim1.Type2.SharedPointY - (dim1.Type1 / 2);
                //寸法線に指定トレランス半分を足した値
                long disp2x = dim1.Type2.SharedPointY + (dim1.Type1 / 2);
                for (int k = (j + 1); k < listOfDimensionLeft.Count; k++)
                {
                    var dim2 = listOfDimensionLeft[k];
                    if (dim1.Type2.SharedPointX == dim2.Type2.SharedPointX)
                    {
                        //寸法線に指定トレランス半分を引いた値
                        long disp3x = dim2.Type2.SharedPointY - (dim2.Type1 / 2);
                        //寸法線に指定トレランス半分を足した値
                        long disp4x = dim2.Type2.SharedPointY + (dim2.Type1 / 2);

                        bool isPlace = false;
                        //x座標が寸法線のx座標内にあれば寸法線の位置を調整する
                        if (((disp1x > disp3x) && (disp1x < disp4x)) || ((disp2x > disp3x) && (disp1x < disp4x)))
                        {
                            //どちら？　より寸法が大きい方を外側に変更する
                            if (dim1.Type1 > dim2.Type1)
                            {
                                // Moves decrease X. Unlike top and bottom, a tie in length falls
                                // to the else branch and moves dim2.
                                dim1.Type2.SharedPointX -= sharedHeight;
                                isPlace = true;
                            }
                            else
                            {
                                dim2.Type2.SharedPointX -= sharedHeight;
                                isPlace = true;
                            }
                        }

                        if (isPlace)
                        {
                            //最初からやり直す
                            j = -1;
                        }
                    }
                }
            }

            //一致しなくなったらディメンション追加
            foreach (var t in listOfDimensionLeft)
            {
                DimensionList.Add(new NotifyPair<AbstractDimension, bool>(t.Type2, true));
            }

            // right側
            for (int j = 0; j < listOfDimensionRight.Count; j++)
            {
                // The right side mirrors the left but moves dimensions to larger X, with ties
                // again moving dim2.
                var dim1 = listOfDimensionRight[j];

                //寸法線に指定トレランス半分を引いた値
                long disp1x = dim1.Type2.SharedPointY - (dim1.Type1 / 2);
                //寸法線に指定トレランス半分を足した値
                long disp2x = dim1.Type2.SharedPointY + (dim1.Type1 / 2);
                for (int k = (j + 1); k < listOfDimensionRight.Count; k++)
                {
                    var dim2 = listOfDimensionRight[k];
                    if (dim1.Type2.SharedPointX == dim2.Type2.SharedPointX)
                    {
                        //寸法線に指定トレランス半分を引いた値
                        long disp3x = dim2.Type2.SharedPointY - (dim2.Type1 / 2);
                        //寸法線に指定トレランス半分を足した値
                        long disp4x = dim2.Type2.SharedPointY + (dim2.Type1 / 2);
                        bool isPlace = false;
                        //x座標が寸法線のx座標内にあれば寸法線の位置を調整する
                        if (((disp1x > disp3x) && (disp1x < disp4x)) || ((disp2x > disp3x) && (disp1x < disp4x)))
                        {
                            //どちら？　より寸法が大きい方を外側に変更する
                            if (dim1.Type1 > dim2.Type1)
                            {
                                dim1.Type2.SharedPointX += sharedHeight;
                                isPlace = true;
                            }
                            else
                            {
                                dim2.Type2.SharedPointX += sharedHeight;
                                isPlace = true;
                            }
                        }
                        if (isPlace)
                        {
                            //最初からやり直す
                            j = -1;
                        }
                    }
                }
            }

            //一致しなくなったらディメンション追加
            foreach (var d in listOfDimensionRight)
            {
                // Right-side dimensions are the last outline dimensions appended for this vector
                // set.
                DimensionList.Add(new NotifyPair<AbstractDimension, bool>(d.Type2, true));
            }
        }

        /// <summary>
        /// Tears down the preview first and nulls it, then removes the selection handler and
        /// releases the field collections. Any later refresh or selection call would hit the null
        /// fields.
        /// </summary>
        void IDisposable.Dispose()
        {
            ctlPreview?.Dispose();
            this.ctlPreview = null;

            // The handler is removed after ctlPreview is nulled; it is the only handler
            // unsubscribed here, while the OK and Cancel lambdas stay attached.
            ctlDimensions.SelectionChanged -= ctlDimensions_SelectionChanged;
            QuickCheckBox.Dispose(StringTable.GetString(78696));
            boardObjects.Clear();
            boardObjects = null;
            this.DimensionList.Clear();
            this.DimensionList = null;
        }

        /// <summary>
        /// Forwards the dialog interface's result straight to the window's own DialogResult, so
        /// both always read and write the same value.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }
    }
}
