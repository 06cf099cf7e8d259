/*
 * A Thumb that resizes two adjacent rows or columns of TargetGrid as it is dragged. MoveDirection
 * picks both the axis and which neighbour of TargetGridRow or TargetGridColumn is paired with it.
 * OnMoveDirectionChanged turns that into the orientation field and the cursor. On DragStarted the
 * pair of definitions is captured in resizeInfo, each DragDelta moves length from one to the other
 * through DragMove, and DragCompleted drops the pair. Lengths are written through SetGridLength,
 * which expects DataContext to be a View.
 */
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary.DockWindow.Controls
{
    /// <summary>
    /// Resizes Grid.
    /// </summary>
    public class DockSplitter : Thumb
    {
        /// <summary>
        /// Definition of DockSplitter.TargetGrid.
        /// </summary>
        public static readonly DependencyProperty TargetGridProperty;

        /// <summary>
        /// Definition of DockSplitter.TargetGridRow.
        /// </summary>
        public static readonly DependencyProperty TargetGridRowProperty;

        /// <summary>
        /// Definition of DockSplitter.TargetGridColumn.
        /// </summary>
        public static readonly DependencyProperty TargetGridColumnProperty;

        /// <summary>
        /// Definition of DockSplitter.MoveDirection.
        /// </summary>
        public static readonly DependencyProperty MoveDirectionProperty;

        /// <summary>
        /// About the size of Grid to be resize.
        /// </summary>
        protected ResizeInfo resizeInfo;

        /// <summary>
        /// Horizontal means the splitter moves up and down and resizes rows; Vertical means it
        /// moves sideways and resizes columns. The field starts as Horizontal until
        /// OnMoveDirectionChanged runs.
        /// </summary>
        protected Orientation orientation;

        /// <summary>
        /// Initialize static fields.
        /// </summary>
        static DockSplitter()
        {
            TargetGridProperty =
                DependencyProperty.Register("TargetGrid",
                                            typeof(Grid),
                                            typeof(DockSplitter),
                                            new FrameworkPropertyMetadata(null, TargetGridPropertyChanged));

            TargetGridRowProperty =
                DependencyProperty.Register("TargetGridRow",
                                            typeof(int),
                                            typeof(DockSplitter),
                                            new FrameworkPropertyMetadata(0, TargetGridRowPropertyChanged));

            TargetGridColumnProperty =
                DependencyProperty.Register("TargetGridColumn",
                                            typeof(int),
                                            typeof(DockSplitter),
                                            new FrameworkPropertyMetadata(0, TargetGridColumnPropertyChanged));

            MoveDirectionProperty =
                DependencyProperty.Register("MoveDirection",
                                            typeof(Dock),
                                            typeof(DockSplitter),
                                            new FrameworkPropertyMetadata(Dock.Left, MoveDirectionPropertyChanged));

            // The coercion callback ignores any cursor set from outside and always derives the
            // cursor from MoveDirection.
            CursorProperty.OverrideMetadata(typeof(DockSplitter), new FrameworkPropertyMetadata(null, CoerceCursor));
            DefaultStyleKeyProperty.RegisterRenranoResources(typeof(DockSplitter));
        }

        /// <summary>
        /// Records which of the three target properties have been assigned.
        /// </summary>
        private readonly DockSplitterInitializeInformation initializeInformation = new DockSplitterInitializeInformation();

        /// <summary>
        /// Constructor.
        /// </summary>
        public DockSplitter()
        {
            DragStarted += DockSplitter_DragStarted;
            DragDelta += DockSplitter_DragDelta;
            DragCompleted += DockSplitter_DragCompleted;
        }

        /// <summary>
        /// Left and Right give the east-west resize cursor; Top and Bottom give the north-south
        /// one.
        /// </summary>
        private static object CoerceCursor(DependencyObject d, object value)
        {
            var splitter = (DockSplitter)d;
            if (splitter.MoveDirection == Dock.Left || splitter.MoveDirection == Dock.Right)
            {
                return Cursors.SizeWE;
            }

            return Cursors.SizeNS;
        }

        /// <summary>
        /// Dropping resizeInfo makes any later DragDelta a no-op until the next drag starts.
        /// </summary>
        private void DockSplitter_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            ClearInfo();
        }

        private void ClearInfo()
        {
            resizeInfo = null;
        }

        private void DockSplitter_DragStarted(object sender, DragStartedEventArgs e)
        {
            PrepareDragMove();
        }

        /// <summary>
        /// The MoveDirection change callback never fires while the value stays at its default Left.
        /// Calling OnMoveDirectionChanged here sets orientation to Vertical and the cursor for that
        /// default.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            OnMoveDirectionChanged();
        }

        private void InitializeLayout()
        {
            initializeInformation.Initialized();
        }

        private void PrepareDragMove()
        {
            InitializeResizeInfo();
        }

        /// <summary>
        /// Builds the pair of definitions that one drag will trade length between. Example:
        /// TargetGridColumn 2 with MoveDirection Left pairs column 1 with column 2; any other
        /// horizontal direction pairs column 2 with column 3.
        /// </summary>
        private void InitializeResizeInfo()
        {
            int rowOrColumnOfDefinitionBack, rowOrColumnOfDefinitionFront, length;

            if (orientation == Orientation.Horizontal)
            {
                rowOrColumnOfDefinitionBack = TargetGridRow;
                rowOrColumnOfDefinitionFront = MoveDirection == Dock.Top ? TargetGridRow - 1 : TargetGridRow + 1;
                length = TargetGrid.RowDefinitions.Count;
            }
            else
            {
                rowOrColumnOfDefinitionBack = TargetGridColumn;
                rowOrColumnOfDefinitionFront = MoveDirection == Dock.Left ? TargetGridColumn - 1 : TargetGridColumn + 1;
                length = TargetGrid.ColumnDefinitions.Count;
            }

            // If the neighbour lies outside the grid, as with a Top splitter in row 0, no pair is
            // built. resizeInfo stays as it is, so DragDelta ignores the drag.
            if (rowOrColumnOfDefinitionFront < 0 || rowOrColumnOfDefinitionFront > length - 1)
            {
                return;
            }

            // Min and Max put the lower index in definitionBack. A positive delta (rightward or
            // downward) therefore always grows the earlier definition and shrinks the later one.
            resizeInfo = new ResizeInfo
            {
                definitionBack = GetDefinition(System.Math.Min(rowOrColumnOfDefinitionBack, rowOrColumnOfDefinitionFront)),
                definitionFront = GetDefinition(System.Math.Max(rowOrColumnOfDefinitionBack, rowOrColumnOfDefinitionFront))
            };
        }

        private DefinitionBase GetDefinition(int index)
        {
            return (orientation == Orientation.Horizontal) ? (DefinitionBase)TargetGrid.RowDefinitions[index] : TargetGrid.ColumnDefinitions[index];
        }

        private void DockSplitter_DragDelta(object sender, DragDeltaEventArgs e)
        {
            if (resizeInfo == null)
            {
                return;
            }
            // Only the change along the splitter's axis is used: vertical change for row
            // splitters, horizontal change for column splitters.
            DragMove((orientation == Orientation.Horizontal) ? e.VerticalChange : e.HorizontalChange);
        }

        /// <summary>
        /// The cast matches orientation, so the definition must come from the collection that
        /// orientation selects.
        /// </summary>
        protected bool IsStar(DefinitionBase definition)
        {
            if (orientation == Orientation.Horizontal)
            {
                return ((RowDefinition)definition).Height.IsStar;
            }
            return ((ColumnDefinition)definition).Width.IsStar;
        }

        private GridUnitType GetUnitType(DefinitionBase definition)
        {
            GridLength gridLengthUnit;

            if (orientation == Orientation.Horizontal)
            {
                gridLengthUnit = ((RowDefinition)definition).Height;
            }
            else
            {
                gridLengthUnit = ((ColumnDefinition)definition).Width;
            }

            return gridLengthUnit.GridUnitType;
        }

        /// <summary>
        /// Moves length pixels from definitionFront to definitionBack, using their current actual
        /// sizes, and keeps each at least 30. Example: back 100, front 200, length -90 gives 10 and
        /// 290. The first clamp makes them 30 and 300. The second clamp, against allLength = 300 -
        /// 30 = 270, makes them 30 and 270, so the pair still totals 300.
        /// </summary>
        protected virtual void DragMove(double length)
        {
            var defLength1 = GetActualLength(resizeInfo.definitionBack) + length;
            var defLength2 = GetActualLength(resizeInfo.definitionFront) - length;

            int MinLength = 30;
            var allLength = defLength1 + defLength2 - MinLength;
            if (defLength1 < MinLength)
            {
                defLength2 += defLength1;
                defLength1 = MinLength;
            }
            else if (defLength2 < MinLength)
            {
                defLength1 += defLength2;
                defLength2 = MinLength;
            }

            // After the first clamp the pair can exceed its original total. This second check caps
            // one side at allLength and resets the other to the minimum.
            if (defLength1 > allLength)
            {
                defLength2 = MinLength;
                defLength1 = allLength;
            }
            else if (defLength2 > allLength)
            {
                defLength1 = MinLength;
                defLength2 = allLength;
            }

            // Other star-sized definitions are pinned to their current actual size, written as
            // star values. This keeps their proportions from shifting when the two edited
            // definitions change.
            IEnumerable definitions = orientation == Orientation.Horizontal ? (IEnumerable)TargetGrid.RowDefinitions : TargetGrid.ColumnDefinitions;
            foreach (DefinitionBase def in definitions)
            {
                if (def == resizeInfo.definitionBack)
                {
                    SetGridLength(resizeInfo.definitionBack, defLength1);
                    continue;
                }

                if (def == resizeInfo.definitionFront)
                {
                    SetGridLength(resizeInfo.definitionFront, defLength2);
                    continue;
                }

                if (IsStar(def))
                {
                    SetGridLength(def, GetActualLength(def));
                }
            }
        }

        /// <summary>
        /// For a View whose IsDocument is true, the length is always written as a star value.
        /// Otherwise the definition keeps its current unit type and only the number changes.
        /// DataContext must be a View.
        /// </summary>
        protected void SetGridLength(DefinitionBase defintion, double length)
        {
            if (((View)DataContext).IsDocument)
            {
                defintion.SetValue(
            (orientation == Orientation.Horizontal) ? RowDefinition.HeightProperty : ColumnDefinition.WidthProperty,
            new GridLength(length, GridUnitType.Star));
            }
            else
            {
                defintion.SetValue(
                    (orientation == Orientation.Horizontal) ? RowDefinition.HeightProperty : ColumnDefinition.WidthProperty,
                    new GridLength(length, GetUnitType(defintion)));
            }

        }

        protected double GetActualLength(DefinitionBase definition)
        {
            return (orientation == Orientation.Horizontal) ? ((RowDefinition)definition).ActualHeight : ((ColumnDefinition)definition).ActualWidth;
        }

        private static void MoveDirectionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((DockSplitter)d).OnMoveDirectionChanged();
        }

        /// <summary>
        /// Left or Right maps to Vertical (columns) and Top or Bottom to Horizontal (rows). The
        /// cursor is then re-coerced so it follows the new direction.
        /// </summary>
        protected virtual void OnMoveDirectionChanged()
        {
            orientation = (MoveDirection == Dock.Left || MoveDirection == Dock.Right) ? Orientation.Vertical : Orientation.Horizontal;
            CoerceValue(CursorProperty);
        }

        public Dock MoveDirection
        {
            get { return (Dock)GetValue(MoveDirectionProperty); }
            set { SetValue(MoveDirectionProperty, value); }
        }

        public Grid TargetGrid
        {
            get { return (Grid)GetValue(TargetGridProperty); }
            set { SetValue(TargetGridProperty, value); }
        }

        /// <summary>
        /// Only a non-null Grid marks the target grid as set; clearing the property leaves the flag
        /// unchanged.
        /// </summary>
        private static void TargetGridPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var spliiter = (DockSplitter)d;
            if (e.NewValue is Grid)
            {
                spliiter.initializeInformation.isSetTargetGrid = true;
                spliiter.InitializeLayout();
            }
        }

        public int TargetGridRow
        {
            get { return (int)GetValue(TargetGridRowProperty); }
            set { SetValue(TargetGridRowProperty, value); }
        }

        /// <summary>
        /// This runs only when the value actually changes, so leaving or setting the row at its
        /// default 0 never marks it as set.
        /// </summary>
        private static void TargetGridRowPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var spliiter = (DockSplitter)d;
            spliiter.initializeInformation.isSetTargetGridRow = true;
            spliiter.InitializeLayout();
        }

        public int TargetGridColumn
        {
            get { return (int)GetValue(TargetGridColumnProperty); }
            set { SetValue(TargetGridColumnProperty, value); }
        }

        private static void TargetGridColumnPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var spliiter = (DockSplitter)d;
            spliiter.initializeInformation.isSetTargetGridColumn = true;
            spliiter.InitializeLayout();
        }

        /// <summary>
        /// The two definitions captured at drag start. definitionBack always has the lower index.
        /// </summary>
        protected class ResizeInfo
        {
            public DefinitionBase definitionFront;

            public DefinitionBase definitionBack;
        }

        private class DockSplitterInitializeInformation
        {
            public bool isSetTargetGrid = false;
            public bool isSetTargetGridRow = false;
            public bool isSetTargetGridColumn = false;

            /// <summary>
            /// True only once the grid, row and column have all been marked as set.
            /// </summary>
            public bool Initialized()
            {
                return isSetTargetGrid && isSetTargetGridRow && isSetTargetGridColumn;
            }
        }
    }
}
