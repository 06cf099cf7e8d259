/*
 * Builds the property-window row that shows the vertexes of one selected polygon-like object as an
 * editable two-column X/Y grid. CreatePolygonPoints gives PointsRowInfo four delegates. Two of
 * them read the vertex X or Y values. The other two write a new X or Y at one vertex index to
 * every selected polygon, assembly area, design rule area and restricted area. _readValue fills
 * PolygonDatas from a single selected object, and SetPolygonDisplay rebuilds the grid rows. Each
 * text box is two-way bound to a PolygonDataViewModel, whose X or Y setter calls FixValueX or
 * FixValueY, and that call invokes the matching write delegate.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Wpf;
using Renrano.Data.PCB;
using Renrano.UI.Window.Property.Control.PCBRow;
using Renrano.Data.Serialize.Config;
using System.Windows.Media;
using Renrano.Utility.Extension;
using System.Windows.Data;
using Renrano.UserControlLibrary;
using System.Runtime.CompilerServices;
using System.Linq;
using Renrano.Type;
using Renrano.Data.Manager;
using System.Numerics;
using RenranoModule = Renrano.Interface.RenranoModule;

namespace Renrano.UI.Window.Property.Control
{
    public partial class PCBPositionProperty : PCBDetailProperty
    {
        protected void CreatePolygonPoints()
        {
            // The enable mask ORs the bits of four item types, so the row applies to assembly
            // areas, design rule areas, restricted areas and polygons.
            PointsRowInfo polygonRow = new PointsRowInfo(this, PCBItemType.AssemblyArea.ToBit() | PCBItemType.DesignRuleArea.ToBit() | PCBDetailProperty.RestrictedAreaItemBit | PCBItemType.Polygon.ToBit(),
                (core, obj) =>
                {
                    // Reads the main X of every vertex in path order; a value's list position is
                    // the index later passed to the X writer.
                    List<long> result = new List<long>();
                    foreach (var v in obj.SharedPathVertexes)
                    {
                        result.Add(v.SharedPointX);
                    }
                    return result;
                },
                (core, index, value) =>
                {
                    bool changeDenied = false;
                    // The section is opened here and disposed when the loop ends, before the first
                    // Refresh runs.
                    using (core.CreateSection_SheetMultiEntryCommand())
                    {
                        // Collects the IDs of all four selected kinds, so one edit in the grid is
                        // applied at the same vertex index of each selected object.
                        var ids = core.TempDataManager.SelectedObjects.PolygonIDs
                            .Concat(core.TempDataManager.SelectedObjects.AssemblyAreaIDs)
                            .Concat(core.TempDataManager.SelectedObjects.DesignRuleAreaIDs)
                            .Concat(core.TempDataManager.SelectedObjects.AllTypeRestrictedAreaIDs)
                            .ToArray();
                        core.TempDataManager.NavigationObjects.Clear();
                        foreach (var id in ids)
                        {
                            var data = core.DataManager.Objects[id];
                            // Objects with fewer than index + 1 vertexes are skipped; for example,
                            // index 5 on a four-vertex shape changes nothing.
                            if (data.SharedPathVertexes.Count <= index) continue;
                            // Records the vertex's start, end and main X before any command runs,
                            // so the results can be compared and restored afterwards.
                            long pointstartX = data.SharedPathVertexes[index].SharedStartPointX;
                            long pointendX = data.SharedPathVertexes[index].SharedEndPointX;
                            long pointX = data.SharedPathVertexes[index].SharedPointX;
                            if (data.SharedPathVertexes[index] is ArcPathVertex)
                            {
                                // An arc vertex moves as a whole: start and end shift by the same
                                // offset as the main point. For example, moving the point from 100
                                // to 150 gives an offset of 50, so a start X of 80 becomes 130.
                                var offset = value - pointX;
                                core.CommandManager.Commands.SetStartPoint.Exucecute(id, index, pointstartX + offset, data.SharedPathVertexes[index].SharedStartPointY, true);
                                core.CommandManager.Commands.SetEndPoint.Exucecute(id, index, pointendX + offset, data.SharedPathVertexes[index].SharedEndPointY, true);
                            }
                            core.CommandManager.Commands.SetPoint.Exucecute(id, index, value, data.SharedPathVertexes[index].SharedPointY, true);

                            // If any of the three recorded X values reads back unchanged after the
                            // commands, the vertex is set back to the recorded values with the
                            // last argument false, and the edit counts as denied for the dialog
                            // below.
                            if (data.SharedPathVertexes[index].SharedStartPointX == pointstartX || data.SharedPathVertexes[index].SharedEndPointX == pointendX || data.SharedPathVertexes[index].SharedPointX == pointX)
                            {
                                if (data.SharedPathVertexes[index] is ArcPathVertex)
                                {
                                    core.CommandManager.Commands.SetStartPoint.Exucecute(id, index, pointstartX, data.SharedPathVertexes[index].SharedStartPointY, false);
                                    core.CommandManager.Commands.SetEndPoint.Exucecute(id, index, pointendX, data.SharedPathVertexes[index].SharedEndPointY, false);
                                }
                                core.CommandManager.Commands.SetPoint.Exucecute(id, index, pointX, data.SharedPathVertexes[index].SharedPointY, false);
                                changeDenied = true;
                            }
                        }
                    }
                    // Refresh runs once after the section closes. When an edit was denied, the
                    // message is shown, NavigationObjects is cleared again and a second refresh
                    // follows.
                    core.CommandManager.Commands.Refresh.Exucecute();
                    if(changeDenied)
                    {
                        RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.ChengeDeniedInSharedPoint), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Info);
                        core.TempDataManager.NavigationObjects.Clear();
                        core.CommandManager.Commands.Refresh.Exucecute();
                    }
                },
                (core, obj) =>
                {
                    // Same as the X reader, but collects the main Y of every vertex.
                    List<long> result = new List<long>();
                    foreach (var v in obj.SharedPathVertexes)
                    {
                        result.Add(v.SharedPointY);
                    }
                    return result;
                },
                (core, index, value) =>
                {
                    // Mirror of the X writer with the roles swapped: X values are taken from the
                    // current vertex, and only the Y values are changed, shifted or restored.
                    bool changeDenied = false;
                    using (core.CreateSection_SheetMultiEntryCommand())
                    {
                        var ids = core.TempDataManager.SelectedObjects.PolygonIDs
                            .Concat(core.TempDataManager.SelectedObjects.AssemblyAreaIDs)
                            .Concat(core.TempDataManager.SelectedObjects.DesignRuleAreaIDs)
                            .Concat(core.TempDataManager.SelectedObjects.AllTypeRestrictedAreaIDs)
                            .ToArray();
                        core.TempDataManager.NavigationObjects.Clear();
                        foreach (var id in ids)
                        {
                            var data = core.DataManager.Objects[id];
                            if (data.SharedPathVertexes.Count <= index) continue;
                            long pointstartY = data.SharedPathVertexes[index].SharedStartPointY;
                            long pointendY = data.SharedPathVertexes[index].SharedEndPointY;
                            long pointY = data.SharedPathVertexes[index].SharedPointY;
                            if (data.SharedPathVertexes[index] is ArcPathVertex)
                            {
                                var offset = value - pointY;
                                core.CommandManager.Commands.SetStartPoint.Exucecute(id, index, data.SharedPathVertexes[index].SharedStartPointX, pointstartY + offset, true);
                                core.CommandManager.Commands.SetEndPoint.Exucecute(id, index, data.SharedPathVertexes[index].SharedEndPointX, pointendY + offset, true);
                            }
                            core.CommandManager.Commands.SetPoint.Exucecute(id, index, data.SharedPathVertexes[index].SharedPointX, value, true);

                            if (data.SharedPathVertexes[index].SharedStartPointY == pointstartY || data.SharedPathVertexes[index].SharedEndPointY == pointendY || data.SharedPathVertexes[index].SharedPointY == pointY)
                            {
                                if (data.SharedPathVertexes[index] is ArcPathVertex)
                                {
                                    core.CommandManager.Commands.SetStartPoint.Exucecute(id, index, data.SharedPathVertexes[index].SharedStartPointX, pointstartY, false);
                                    core.CommandManager.Commands.SetEndPoint.Exucecute(id, index, data.SharedPathVertexes[index].SharedEndPointX, pointendY, false);
                                }
                                core.CommandManager.Commands.SetPoint.Exucecute(id, index, data.SharedPathVertexes[index].SharedPointX, pointY, false);
                                changeDenied = true;

                            }
                        }
                    }
                    core.CommandManager.Commands.Refresh.Exucecute();
                    if (changeDenied)
                    {
                        RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.ChengeDeniedInSharedPoint), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Info);
                        core.TempDataManager.NavigationObjects.Clear();
                        core.CommandManager.Commands.Refresh.Exucecute();
                    }
                });
            // Keeps the parent's IsDisplayPolygon in step with this row's visibility whenever
            // IsVisible raises a change.
            polygonRow.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(polygonRow.IsVisible))
                {
                    this.IsDisplayPolygon = polygonRow.IsVisible;
                }
            };
            RowInfos.Add(polygonRow);
        }

        /// <summary>
        /// A property row whose input is a nested grid: a header row with two column captions, then
        /// one 19-unit row per vertex holding an X editor and a Y editor. The row neither reads nor
        /// writes data on its own; it stores the delegates and enable mask it is given and calls
        /// them by vertex index.
        /// </summary>
        public class PointsRowInfo : AbstractPCBObjectRowInfo
        {
            /// <summary>
            /// Created once by CreateInputElement and rebuilt in place by SetPolygonDisplay; row 0
            /// of this grid holds the header.
            /// </summary>
            protected Grid _input;
            private Func<IPCBDataCore, AbstractData, IEnumerable<long>> _readXFunc;
            private Action<IPCBDataCore, int, long> _setXFunc;
            private Func<IPCBDataCore, AbstractData, IEnumerable<long>> _readYFunc;
            private Action<IPCBDataCore, int, long> _setYFunc;
            private BigInteger _enableItemBit;

            public const string PolygonDatasProperty = "PolygonDatas";
            protected PolygonDataViewModelCollection _PolygonDatas = new PolygonDataViewModelCollection();

            public PointsRowInfo(PCBPropertyControl parent, BigInteger enableItemBit, Func<IPCBDataCore, AbstractData, IEnumerable<long>> readXFunc, Action<IPCBDataCore, int, long> setXFunc, Func<IPCBDataCore, AbstractData, IEnumerable<long>> readYFunc, Action<IPCBDataCore, int, long> setYFunc) : base(parent)
            {
                _enableItemBit = enableItemBit;
                _readXFunc = readXFunc;
                _setXFunc = setXFunc;
                _readYFunc = readYFunc;
                _setYFunc = setYFunc;
            }

            public override UIElement CreateInputElement()
            {
                // Returns the cached grid, so repeated calls don't build a second header.
                if (_input != null)
                {
                    return _input;
                }
                _input = new Grid();
                _input.ColumnDefinitions.Add(new ColumnDefinition());
                _input.ColumnDefinitions.Add(new ColumnDefinition());
                // Only the 19-unit header row is defined here; vertex rows are added by
                // SetPolygonDisplay.
                _input.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(19d) });

                TextBlock headerX = new TextBlock();
                headerX.Text = StringResources.LookupString(13813);
                headerX.VerticalAlignment = VerticalAlignment.Center;
                headerX.HorizontalAlignment = HorizontalAlignment.Center;
                _input.Children.Add(headerX);

                TextBlock headerY = new TextBlock();
                headerY.Text = StringResources.LookupString(13811);
                headerY.VerticalAlignment = VerticalAlignment.Center;
                headerY.HorizontalAlignment = HorizontalAlignment.Center;
                Grid.SetColumn(headerY, 1);
                _input.Children.Add(headerY);

                // A right border on column 0 draws the vertical line between the X and Y columns.
                Border separator = new Border()
                {
                    VerticalAlignment = VerticalAlignment.Stretch,
                    HorizontalAlignment = HorizontalAlignment.Stretch,
                    BorderThickness = new Thickness(0d, 0d, 1d, 0d),
                    BorderBrush = new SolidColorBrush(Uint_.ToColor(0xFF707070u))
                };
                // A span of 100 lets the line run through up to 100 rows as vertex rows are added
                // later.
                Grid.SetRowSpan(separator, 100);
                _input.Children.Add(separator);
                return _input;
            }

            protected override void _readValue(IPCBDataCore core, PCBSelectedObjectDictionary objs)
            {
                // The models are cleared first, so a selection of several objects, or hidden
                // points, leaves only the header.
                PolygonDatas.Clear();
                // Vertexes are listed only when exactly one object is selected and
                // HidePolygonPoints in the config is off.
                if (objs.Keys.Count == 1)
                {
                    AbstractData obj = objs.Objects.First();
                    if (!AbstractConfig.PropertyWindow.HidePolygonPoints)
                    {
                        for (int i = 0; i < obj.SharedPathVertexes.Count; i++)
                        {
                            PolygonDatas.Add(new PolygonDataViewModel(this)
                            {
                                Index = i,
                                X = obj.SharedPathVertexes[i].SharedPointX,
                                Y = obj.SharedPathVertexes[i].SharedPointY
                            });
                        }
                    }
                }
                // The editors are disabled when ReadOnlyLibraryInSheet reports the selection as
                // read-only.
                _input.IsEnabled = !ReadOnlyLibraryInSheet(core, objs);
                SetPolygonDisplay();
            }

            /// <summary>
            /// Nothing is committed here; edits are written one coordinate at a time by FixValueX
            /// and FixValueY, which the view-model setters call.
            /// </summary>
            protected override void _fixValue()
            {
            }

            private void FixValueX(int index)
            {
                // Writes only when the parent's IsSameHashCode is true; the delegate then applies
                // X at this index to all selected objects. X must hold a value here, because Value
                // on an empty long? throws.
                if (_parent.IsSameHashCode)
                {
                    _setXFunc(_parent.DataCore, index, _PolygonDatas[index].X.Value);
                }
            }

            /// <summary>
            /// Y counterpart of FixValueX, with the same IsSameHashCode condition.
            /// </summary>
            private void FixValueY(int index)
            {
                if (_parent.IsSameHashCode)
                {
                    _setYFunc(_parent.DataCore, index, _PolygonDatas[index].Y.Value);
                }
            }

            protected override BigInteger EnableItemBit
            {
                get { return _enableItemBit; }
            }

            public override void BeAdded(Grid grid)
            {
                // The new row is placed below every row already in the parent grid.
                int rowIndex = grid.RowDefinitions.Count;
                _row = new RowDefinition();
                // 100 is only the starting height; SetPolygonDisplay replaces it with 19 per
                // nested row.
                _row.Height = new GridLength(100d);
                grid.RowDefinitions.Add(_row);

                UIElement input = CreateInputElement();
                Grid.SetRow(input, rowIndex);
                // The nested grid spans both parent columns.
                Grid.SetColumnSpan(input, 2);
                grid.Children.Add(input);

                BorderEx border = new BorderEx();
                Grid.SetRow(border, rowIndex);
                grid.Children.Add(border);

                AfterBeAdded();
            }

            public override string Name
            {
                get { return string.Empty; }
            }

            public override bool IsVisible
            {
                get { return base.IsVisible; }
                set
                {
                    // Setting visibility also pushes the value to the parent's IsDisplayPolygon,
                    // reached through an as-cast to PCBDetailProperty.
                    base.IsVisible = value;
                    (_parent as PCBDetailProperty).IsDisplayPolygon = base.IsVisible;
                }
            }

            /// <summary>
            /// Rebuilds the vertex part of the nested grid from PolygonDatas. CreateInputElement
            /// and BeAdded must already have run, because this method uses _input and resizes _row.
            /// </summary>
            public void SetPolygonDisplay()
            {
                Grid input = _input;
                // Iterates over a copy because children are removed inside the loop. The header
                // captions and the separator sit in row 0 and stay; every BorderEx and every child
                // below row 0 is removed.
                foreach (UIElement child in input.Children.Cast<UIElement>().ToList())
                {
                    if (child is BorderEx)
                    {
                        input.Children.Remove(child);
                    }
                    if (Grid.GetRow(child) > 0)
                    {
                        input.Children.Remove(child);
                    }
                }
                // Removes row definitions from the end down to index 1, keeping only the header
                // row.
                for (int i = input.RowDefinitions.Count() - 1; i >= 1; i--)
                {
                    input.RowDefinitions.RemoveAt(i);
                }
                foreach (PolygonDataViewModel data in PolygonDatas)
                {
                    input.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(19d) });
                    SetPolygonBindingOperation(data, 0);
                    SetPolygonBindingOperation(data, 1);
                }
                // Adds a BorderEx to every row, the header included.
                for (int i = 0; i < input.RowDefinitions.Count(); i++)
                {
                    BorderEx border = new BorderEx();
                    Grid.SetRow(border, i);
                    input.Children.Add(border);
                }
                // The outer height is 19 per nested row; for example, four vertexes give five rows
                // and a height of 95.
                _row.Height = new GridLength(19 * input.RowDefinitions.Count);
            }

            private void SetPolygonBindingOperation(PolygonDataViewModel obj, int column)
            {
                Grid input = _input;
                Border border = new Border();
                EditDuTextBox textBox = new EditDuTextBox();
                Grid.SetColumn(border, column);
                // The row is Index + 1 because row 0 holds the headers.
                Grid.SetRow(border, obj.Index + 1);
                // The two-way binding sends text box edits into the model property, whose setter
                // commits them through FixValueX or FixValueY. The column number picks which of
                // two looked-up property paths is bound.
                BindingOperations.SetBinding(textBox, NumberText.FixedValueProperty, new Binding()
                {
                    Source = obj,
                    Mode = BindingMode.TwoWay,
                    Path = new PropertyPath(column == 0 ? StringResources.LookupString(13775) : StringResources.LookupString(13809))
                });
                // The editor's displayed unit follows the row's unit binding.
                BindingOperations.SetBinding(textBox, NumberText.CurrentUnitProperty, GetUnitBind());
                border.Child = textBox;
                input.Children.Add(border);
            }

            public virtual PolygonDataViewModelCollection PolygonDatas
            {
                get { return _PolygonDatas; }
                set
                {
                    if (value == _PolygonDatas) return;
                    _PolygonDatas = value;
                }
            }

            public class PolygonDataViewModelCollection : ViewModelCollectionBase<PolygonDataViewModel>
            {
                public PolygonDataViewModelCollection()
                {
                }
            }

            /// <summary>
            /// One vertex as shown in the grid; Index ties it to a grid row and to the vertex index
            /// passed to the write delegates.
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

                public virtual int Index
                {
                    get { return _Index; }
                    set
                    {
                        // Changing Index only stores the new value; no data is written.
                        if (value == _Index) return;
                        _Index = value;
                    }
                }

                public virtual long? X
                {
                    get { return _X; }
                    set
                    {
                        // Equal values are ignored; any other value, null included, is stored and
                        // then committed for this Index.
                        if (value == _X) return;
                        _X = value;
                        _parent.FixValueX(Index);
                    }
                }

                public virtual long? Y
                {
                    get { return _Y; }
                    set
                    {
                        // Same rule as X, but the commit goes through FixValueY.
                        if (value == _Y) return;
                        _Y = value;
                        _parent.FixValueY(Index);
                    }
                }
            }
        }
    }
}
