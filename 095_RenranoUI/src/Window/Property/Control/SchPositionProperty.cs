/*
 * Builds the position section of a property panel and adds a row that lists each vertex of a
 * selected polygon as editable X and Y boxes. SchPositionProperty creates its coordinate rows and
 * then appends a PointsRowInfo. It hands that row delegates that write one coordinate of a vertex
 * to all selected polygons. PointsRowInfo fills PolygonDatas from the single selected object, then
 * rebuilds an inner grid with one 19-pixel row per vertex and binds each text box two-way to a
 * PolygonDataViewModel. When a view model's X or Y changes, it calls back into the row, which
 * forwards the value through the stored delegate to the command layer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.UI.Window.Property.Control.SchRow;


namespace Renrano.UI.Window.Property.Control
{
    public class SchPositionProperty : SchDetailProperty
    {
        /// <summary>
        /// The two setter lambdas mirror each other: each replaces one coordinate of vertex index
        /// and reads the other coordinate from the current data, so SetPoint always receives a full
        /// X/Y pair.
        /// </summary>
        protected void CreatePolygonPoints()
        {
            var pointsRow = new PointsRowInfo(this, ItemType.PolygonItem.ToBit(), (core, obj) => obj.SharedPointXs, (core, index, value) =>
            {
                // All per-polygon SetPoint calls run inside one multi-entry command section, and
                // Refresh runs only after that section is disposed.
                using (core.CreateSection_SheetMultiEntryCommand())
                {
                    foreach (var id in core.TempDataManager.SelectedObjects.PolygonIDs)
                    {
                        var data = core.DataManager.Objects[id];
                        // A polygon with too few vertices for index is skipped. For example,
                        // editing vertex 5 while a three-vertex polygon is also selected leaves
                        // that polygon unchanged instead of indexing past its lists.
                        if (data.SharedPointXs.Count > index && data.SharedPointYs.Count > index)
                            core.CommandManager.Commands.SetPoint.Exucecute(id, index, value, data.SharedPointYs[index]);
                    }

                    // The selection's rotate point is cleared after the points have been set.
                    core.TempDataManager.SelectedObjects.ClearRotatePoint();
                }

                core.CommandManager.Commands.Refresh.Exucecute();
            }, (core, obj) => obj.SharedPointYs, (core, index, value) =>
            {
                using (core.CreateSection_SheetMultiEntryCommand())
                {
                    foreach (var id in core.TempDataManager.SelectedObjects.PolygonIDs)
                    {
                        var data = core.DataManager.Objects[id];
                        if (data.SharedPointXs.Count > index && data.SharedPointYs.Count > index)
                            core.CommandManager.Commands.SetPoint.Exucecute(id, index, data.SharedPointXs[index], value);
                    }

                    core.TempDataManager.SelectedObjects.ClearRotatePoint();
                }

                core.CommandManager.Commands.Refresh.Exucecute();
            });
            pointsRow.PropertyChanged += (sender, e) =>
            {
                // Copies the row's visibility into the panel's IsDisplayPolygon when the property
                // named by this string resource changes.
                if (e.PropertyName == StringResources.LookupString(13253))
                    IsDisplayPolygon = pointsRow.IsVisible;
            };
            RowInfos.Add(pointsRow);
        }

        public SchPositionProperty(IRenranoWindow window) : base(window, LM.GetResource(LM.String.Str_Position))
        {
        }

        /// <summary>
        /// The polygon vertex row is created last, after the six start, end and point coordinate
        /// rows.
        /// </summary>
        protected override void CreateRows()
        {
            CreatePointX();
            CreatePointY();
            CreateStartPointX();
            CreateStartPointY();
            CreateEndPointX();
            CreateEndPointY();
            CreatePolygonPoints();
        }

        /// <summary>
        /// Row that shows and edits a polygon's vertex list; the setter delegates stored here are
        /// called from FixValueX and FixValueY.
        /// </summary>
        public class PointsRowInfo : AbstractObjectRowInfo
        {
            protected Grid _input;
            private Func<IDataCore, AbstractData, IEnumerable<long>> _readX;
            private System.Action<IDataCore, int, long> _setX;
            private Func<IDataCore, AbstractData, IEnumerable<long>> _readY;
            private System.Action<IDataCore, int, long> _setY;
            /// <summary>
            /// Bit returned through EnableItemBit; the caller passes the polygon item bit.
            /// </summary>
            private System.Numerics.BigInteger _enableItemBit;
            public const string PolygonDatasProperty = "PolygonDatas";
            protected PolygonDataViewModelCollection _PolygonDatas = new PolygonDataViewModelCollection();

            public PointsRowInfo(SchPropertyControl parent, System.Numerics.BigInteger enableItemBit,
                Func<IDataCore, AbstractData, IEnumerable<long>> readXFunc, System.Action<IDataCore, int, long> setXFunc,
                Func<IDataCore, AbstractData, IEnumerable<long>> readYFunc, System.Action<IDataCore, int, long> setYFunc) : base(
                parent)
            {
                _enableItemBit = enableItemBit;
                _readX = readXFunc;
                _setX = setXFunc;
                _readY = readYFunc;
                _setY = setYFunc;
            }

            /// <summary>
            /// Builds the inner grid once and returns the cached instance on later calls. Row 0
            /// holds the two column labels and a divider whose row span of 100 covers the vertex
            /// rows. SetPolygonDisplay keeps these row-0 children when it clears the grid.
            /// </summary>
            public override UIElement CreateInputElement()
            {
                if (_input != null)
                    return _input;

                _input = new Grid();
                _input.ColumnDefinitions.Add(new ColumnDefinition());
                _input.ColumnDefinitions.Add(new ColumnDefinition());
                _input.RowDefinitions.Add(new RowDefinition { Height = new System.Windows.GridLength(19) });

                var textBlockX = new TextBlock
                {
                    Text = StringResources.LookupString(13261),
                    VerticalAlignment = System.Windows.VerticalAlignment.Center,
                    HorizontalAlignment = System.Windows.HorizontalAlignment.Center
                };
                _input.Children.Add(textBlockX);

                var textBlockY = new TextBlock
                {
                    Text = StringResources.LookupString(13259),
                    VerticalAlignment = System.Windows.VerticalAlignment.Center,
                    HorizontalAlignment = System.Windows.HorizontalAlignment.Center
                };
                Grid.SetColumn(textBlockY, 1);
                _input.Children.Add(textBlockY);

                var centerBorder = new Border
                {
                    VerticalAlignment = System.Windows.VerticalAlignment.Stretch,
                    HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch,
                    BorderThickness = new System.Windows.Thickness(0, 0, 1, 0),
                    BorderBrush = new System.Windows.Media.SolidColorBrush(0xff707070.ToColor())
                };
                Grid.SetRowSpan(centerBorder, 100);
                _input.Children.Add(centerBorder);

                return _input;
            }

            /// <summary>
            /// Vertex entries are produced only when exactly one object is selected and the config
            /// does not hide polygon points. Otherwise the list stays empty and the grid shows only
            /// its header. SetPolygonDisplay runs in every case, so vertex rows from an earlier
            /// selection are removed.
            /// </summary>
            protected override void _readValue(IDataCore core, SelectedObjectDictionary objs)
            {
                PolygonDatas.Clear();

                if (objs.Keys.Count == 1)
                {
                    var polygon = objs.Objects.First();
                    if (!AbstractConfig.PropertyWindow.HidePolygonPoints)
                    {
                        var index = 0;
                        // The loop count comes from the X list, and the Y list is read at the same
                        // index.
                        while (index < polygon.SharedPointXs.Count)
                        {
                            PolygonDatas.Add(new PolygonDataViewModel(this)
                            {
                                Index = index,
                                X = polygon.SharedPointXs[index],
                                Y = polygon.SharedPointYs[index]
                            });
                            index++;
                        }
                    }
                }

                SetPolygonDisplay();
            }

            protected override void _fixValue()
            {
            }

            /// <summary>
            /// Pushes one edited X value to the selected polygons through the setter delegate.
            /// Nothing is written when IsSameHashCode is false or the box holds no value.
            /// </summary>
            private void FixValueX(int index)
            {
                if (_parent.IsSameHashCode && PolygonDatas[index].X.HasValue)
                    _setX(_parent.DataCore, index, PolygonDatas[index].X.Value);
            }

            /// <summary>
            /// Same as FixValueX for the Y coordinate.
            /// </summary>
            private void FixValueY(int index)
            {
                if (_parent.IsSameHashCode && PolygonDatas[index].Y.HasValue)
                    _setY(_parent.DataCore, index, PolygonDatas[index].Y.Value);
            }

            protected override System.Numerics.BigInteger EnableItemBit => _enableItemBit;

            /// <summary>
            /// The new outer row's index is the grid's current row count; with six existing rows,
            /// the input lands in row 6. The 100-pixel height is provisional because
            /// SetPolygonDisplay resizes _row.
            /// </summary>
            public override void BeAdded(Grid grid)
            {
                var columns = grid.RowDefinitions.Count;
                _row = new RowDefinition { Height = new System.Windows.GridLength(100) };
                grid.RowDefinitions.Add(_row);
                var inputElement = CreateInputElement();
                Grid.SetRow(inputElement, columns);
                Grid.SetColumnSpan(inputElement, 2);
                grid.Children.Add(inputElement);
                var border = new BorderEx();
                Grid.SetRow(border, columns);
                grid.Children.Add(border);
                AfterBeAdded();
            }

            public override string Name => string.Empty;

            /// <summary>
            /// Setting visibility also sets the parent panel's IsDisplayPolygon to the resulting
            /// value.
            /// </summary>
            public override bool IsVisible
            {
                get => base.IsVisible;
                set
                {
                    base.IsVisible = value;
                    (_parent as SchDetailProperty).IsDisplayPolygon = base.IsVisible;
                }
            }

            /// <summary>
            /// Uses both _input and _row, so CreateInputElement and BeAdded must have run first.
            /// </summary>
            public void SetPolygonDisplay()
            {
                var grid = _input;
                // Removes every BorderEx and every other child below row 0, keeping the header
                // labels and the divider.
                foreach (var child in grid.Children.Cast<UIElement>().ToList())
                {
                    if (!(child is BorderEx))
                    {
                        if (Grid.GetRow(child) <= 0)
                            continue;

                        grid.Children.Remove(child);
                        continue;
                    }

                    grid.Children.Remove(child);
                }

                var rowCount = grid.RowDefinitions.Count;
                // Deletes every row definition except the header row at index 0.
                for (var index = rowCount - 1; index >= 1; --index)
                    grid.RowDefinitions.RemoveAt(index);
                // Each vertex gets one row definition and two text boxes, placed in row Index + 1.
                foreach (var polygonData in PolygonDatas)
                {
                    grid.RowDefinitions.Add(new RowDefinition { Height = new System.Windows.GridLength(19) });
                    SetPolygonBindingOperation(polygonData, 0);
                    SetPolygonBindingOperation(polygonData, 1);
                }

                // Adds a BorderEx for each row, including the header.
                var i = 0;
                while (i < grid.RowDefinitions.Count)
                {
                    var borderEx = new BorderEx();
                    Grid.SetRow(borderEx, i);
                    grid.Children.Add(borderEx);
                    ++i;
                }

                // The outer height is 19 pixels per inner row; three vertices give four rows and
                // 76 pixels.
                _row.Height = new System.Windows.GridLength(19 * grid.RowDefinitions.Count);
            }

            /// <summary>
            /// Places a bordered EditDuTextBox in the given column at row Index + 1, below the
            /// header. Columns 0 and 1 bind to two different property paths taken from string
            /// resources. Because the binding is two-way, an edit reaches the view model's setter,
            /// which then calls FixValueX or FixValueY.
            /// </summary>
            private void SetPolygonBindingOperation(PolygonDataViewModel obj, int column)
            {
                var grid = _input;
                var border = new Border();
                var textBox = new EditDuTextBox();
                Grid.SetColumn(border, column);
                Grid.SetRow(border, obj.Index + 1);
                BindingOperations.SetBinding(textBox, NumberText.FixedValueProperty, new Binding
                {
                    Source = obj,
                    Mode = BindingMode.TwoWay,
                    Path = new System.Windows.PropertyPath(column == 0 ? StringResources.LookupString(13255) : StringResources.LookupString(13257))
                });
                // The text box takes its display unit from the row's shared unit binding.
                BindingOperations.SetBinding(textBox, NumberText.CurrentUnitProperty, GetUnitBind());
                border.Child = textBox;
                grid.Children.Add(border);
            }

            /// <summary>
            /// Replacing the collection raises no change notification and does not rebuild the
            /// grid.
            /// </summary>
            public virtual PolygonDataViewModelCollection PolygonDatas
            {
                get => _PolygonDatas;
                set
                {
                    if (value == _PolygonDatas)
                        return;
                    _PolygonDatas = value;
                }
            }

            public class PolygonDataViewModelCollection : ViewModelCollectionBase<PolygonDataViewModel>
            {
            }

            /// <summary>
            /// Holds one vertex; Index is its position in the polygon's point lists and in
            /// PolygonDatas, and FixValueX and FixValueY use it to find the entry.
            /// </summary>
            public class PolygonDataViewModel : ViewModelBase
            {
                protected PointsRowInfo _parent;
                public const string IndexProperty = "Index";
                protected int _Index;
                public const string XProperty = "X";
                protected long? _X;
                public const string YProperty = "Y";
                protected long? _Y;

                public PolygonDataViewModel(PointsRowInfo parent)
                {
                    _parent = parent;
                }

                /// <summary>
                /// Changing Index does not move the text boxes, which were placed using the value
                /// at binding time.
                /// </summary>
                public virtual int Index
                {
                    get => _Index;
                    set
                    {
                        if (value == _Index)
                            return;
                        _Index = value;
                    }
                }

                public virtual long? X
                {
                    get => _X;
                    set
                    {
                        long? current = _X;
                        long? newValue = value;
                        // Two values count as equal only when both are null or both hold the same
                        // number. Any other change, including the first assignment from null, is
                        // stored and then passed to FixValueX.
                        if (current.GetValueOrDefault() == newValue.GetValueOrDefault() & current.HasValue == newValue.HasValue)
                            return;
                        _X = value;
                        _parent.FixValueX(Index);
                    }
                }

                public virtual long? Y
                {
                    get => _Y;
                    set
                    {
                        long? current = _Y;
                        long? newValue = value;
                        // Same equality rule as X; a changed value is stored and passed to
                        // FixValueY.
                        if (current.GetValueOrDefault() == newValue.GetValueOrDefault() & current.HasValue == newValue.HasValue)
                            return;
                        _Y = value;
                        _parent.FixValueY(Index);
                    }
                }
            }
        }
    }
}
