/*
 * Holds one parsed figure: its figure-group name, an optional figure-group override and a list of
 * geometry items, and turns them into drawing objects. SetDatas fills these from a parsed node.
 * ToObjects and ToSignal then resolve the style through GetFigure and stamp line type, colour,
 * thickness and fill onto every object produced by each geometry item. ToSignal also replaces line
 * items of figures whose group name mentions wire or bus with signal wires or buses. GetDotPoint
 * and GetPathPointList read positions straight from the geometry list, so they return nothing
 * useful until SetDatas has filled it.
 */
using Renrano.Data;
using Renrano.Type;
using System.Collections.Generic;
using Renrano.Utility.Converter;
using System.Runtime.Serialization;
using System.Linq;
using System.Collections.ObjectModel;
using Renrano.Converter.Sch.OrCAD.Utility;

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
    [DataContract(Name = "FigureData")]
    public class FigureData : AbstractParsecData
    {
        #region プロパティ

        private string _Name;
        [DataMember]
        public string Name
        {
            get
            {
                return this._Name;
            }

            set
            {
                // Notifies and assigns only when the value changes. When the stored name is null,
                // the null-conditional yields null and ?? turns it into false, so any assignment
                // goes through and raises both events, even an assignment of null.
                if (!(this._Name?.Equals(value) ?? false))
                {
                    this.OnBeforePropertyChanged("Name", this);
                    this._Name = value;
                    this.OnAfterPropertyChanged("Name", this);
                }
            }
        }

        private FigureGroupOverrideData _FigureGroupOverride;
        [DataMember]
        public FigureGroupOverrideData FigureGroupOverride
        {
            get
            {
                return this._FigureGroupOverride;
            }

            set
            {
                // The same change test as Name, using whatever Equals FigureGroupOverrideData
                // defines.
                if (!(this._FigureGroupOverride?.Equals(value) ?? false))
                {
                    this.OnBeforePropertyChanged("FigureGroupOverride", this);
                    this._FigureGroupOverride = value;
                    this.OnAfterPropertyChanged("FigureGroupOverride", this);
                }
            }
        }

        private ObservableCollection<AbstractGeometryData> _Geometry;
        [DataMember]
        public ObservableCollection<AbstractGeometryData> Geometry
        {
            get
            {
                return this._Geometry;
            }

            set
            {
                // ObservableCollection keeps reference equality, so assigning the same instance is
                // skipped and any other instance replaces it.
                if (!(this._Geometry?.Equals(value) ?? false))
                {
                    this.OnBeforePropertyChanged("Geometry", this);
                    this._Geometry = value;
                    this.OnAfterPropertyChanged("Geometry", this);
                }
            }
        }
        #endregion プロパティ

        /// <summary>
        /// Reads a parsed node's property list. Each child is either the override, turned into
        /// geometry, or reported to CommandCheck.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                int dataPropertyCount = data.Propertys.Count;
                // Name comes only from the entry at index 1. This happens only when at least two
                // entries exist and that entry's Data is non-empty; otherwise Name keeps its
                // previous value.
                for (int i = 1; dataPropertyCount > i; ++i)
                {
                    if (!string.IsNullOrEmpty(data.Propertys[1].Data))
                    {
                        this.Name = data.Propertys[1].Data;
                        break;
                    }
                }

                foreach (ParsecData childData in data.Propertys)
                {
                    string childDataCommandName = childData.GetTypeName();
                    // Skips entries of the node's own type and the entry whose Data equals the
                    // name just read, so the name is never fed to geometry conversion. Any other
                    // child whose Data equals the name is skipped too.
                    if (childDataCommandName == data.GetTypeName() || (this.Name != null && this.Name == childData.Data))
                    {
                        continue;
                    }

                    if (childDataCommandName == Constants.FIGURE_GROUP_OVERRIDE_NAME)
                    {
                        // The override is built through the shared command table keyed by type
                        // name, with the parent type name as context. A result of any other type
                        // is logged, and the previous override stays.
                        if (ParsecData.Commands[childDataCommandName].Excecute(childData, data.GetTypeName()) is FigureGroupOverrideData figure)
                        {
                            this.FigureGroupOverride = figure;
                        }
                        else
                        {
                            _ = CommandCheck.Instance.SetErrorCommand(childData, data.GetTypeName());
                        }

                        continue;
                    }

                    // Each remaining child is converted with the parent type as context. Geometry
                    // results are appended, and each non-geometry result logs one error for that
                    // child, so a child yielding several wrong items logs several times.
                    foreach (AbstractParsecData abstractData in childData.ToConvertData(data.GetTypeName()))
                    {
                        if (abstractData is AbstractGeometryData geo)
                        {
                            this.Geometry.Add(geo);
                        }
                        else
                        {
                            _ = CommandCheck.Instance.SetErrorCommand(childData, data.GetTypeName());
                        }
                    }
                }
            }
            else
            {
                // A node with no property list is logged with an empty context and leaves the
                // figure unchanged.
                _ = CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// Builds drawing objects from every geometry item and overwrites their shared style with
        /// the resolved figure group's values.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            FigureGroupData figure = this.GetFigure();
            List<AbstractData> objects = new List<AbstractData>();
            // The path width is scaled by the file-wide PointZoom before Mm2DuRound converts it.
            double pointZoom = OrCADFileHelper.Instance.PointZoom;
            uint lineColor = figure.Color;
            _ = figure.CornerType;
            _ = figure.EndType;
            long lineThickness = UnitConverterD.Mm2DuRound(figure.PathWidth * pointZoom);
            int textSize = (int)figure.GetTextSize();
            LineType lineType = LineType.Solid;
            // With one pattern entry or none, the line stays Solid. Otherwise the loop counts runs
            // of consecutive true values: runs of one to three go to spaceCount_S and runs of four
            // or more go to spaceCount_L. The final run is counted after the loop.
            if (figure.FillPattern.FilledList.Count > 1)
            {
                int lineCount = 0;
                int spaceCount_S = 0;
                int spaceCount_L = 0;
                foreach (bool filled in figure.FillPattern.FilledList)
                {
                    if (filled)
                    {
                        ++lineCount;
                    }
                    else
                    {
                        if (lineCount > 0)
                        {
                            if (lineCount < 4)
                            {
                                ++spaceCount_S;
                            }
                            else
                            {
                                ++spaceCount_L;
                            }
                        }

                        lineCount = 0;
                    }
                }

                if (lineCount > 0)
                {
                    if (lineCount < 4)
                    {
                        ++spaceCount_S;
                    }
                    else
                    {
                        ++spaceCount_L;
                    }
                }

                // Example: true,true,false,true,true,true,true,true gives runs of 2 and 5, so S=1
                // and L=1, which is DashDot. Three short runs and one long give DashDotDot. One
                // short and two long match no branch and stay Solid. Two or more entries with no
                // true value give S=L=0 and land on DashDot.
                if (spaceCount_S == 0 && spaceCount_L > 0)
                {
                    lineType = LineType.Dash;
                }
                else if (spaceCount_S > 0 && spaceCount_L == 0)
                {
                    lineType = LineType.Dot;
                }
                else if (spaceCount_S == spaceCount_L)
                {
                    lineType = LineType.DashDot;
                }
                else if (spaceCount_S > spaceCount_L)
                {
                    lineType = LineType.DashDotDot;
                }
            }

            // Fill is on if any pattern entry is true.
            bool isFilled = false;
            foreach (bool filled in figure.FillPattern.FilledList)
            {
                if (filled)
                {
                    isFilled = true;
                    break;
                }
            }

            foreach (AbstractGeometryData geometry in this.Geometry)
            {
                foreach (AbstractData data in geometry.ToObjects())
                {
                    data.SharedLineType = lineType;
                    data.SharedLineColor = lineColor;
                    // The fill colour is always the line colour.
                    data.SharedFilledColor = lineColor;
                    data.SharedThickness = lineThickness;
                    if (isFilled)
                    {
                        data.SharedFilledType = FilledType.Fill;
                    }
                    else
                    {
                        data.SharedFilledType = FilledType.Null;
                    }

                    objects.Add(data);
                }
            }

            return objects;
        }

        /// <summary>
        /// Works like ToObjects, but line items may come out as a SignalWire or Bus instead of a
        /// styled line.
        /// </summary>
        public List<AbstractData> ToSignal()
        {
            FigureGroupData figure = this.GetFigure();
            List<AbstractData> objects = new List<AbstractData>();
            bool isWire = false;
            bool isBus = false;
            if (!string.IsNullOrEmpty(figure.Name))
            {
                // The test is case-insensitive and wire is checked first, so a name containing
                // both words yields wires.
                if (figure.Name.ToLower().Contains("wire"))
                {
                    isWire = true;
                }
                else if (figure.Name.ToLower().Contains("bus"))
                {
                    isBus = true;
                }
            }

            double pointZoom = OrCADFileHelper.Instance.PointZoom;
            uint lineColor = figure.Color;
            _ = figure.CornerType;
            _ = figure.EndType;
            bool isFilled = false;
            long lineThickness = UnitConverterD.Mm2DuRound(figure.PathWidth * pointZoom);
            int textSize = (int)figure.GetTextSize();
            LineType lineType = LineType.Solid;
            if (figure.FillPattern.FilledList.Count > 1)
            {
                int lineCount = 0;
                int spaceCount_S = 0;
                int spaceCount_L = 0;
                foreach (bool filled in figure.FillPattern.FilledList)
                {
                    if (filled)
                    {
                        ++lineCount;
                    }
                    else
                    {
                        if (lineCount > 0)
                        {
                            if (lineCount < 4)
                            {
                                ++spaceCount_S;
                            }
                            else
                            {
                                ++spaceCount_L;
                            }
                        }

                        lineCount = 0;
                    }
                }

                if (lineCount > 0)
                {
                    if (lineCount < 4)
                    {
                        ++spaceCount_S;
                    }
                    else
                    {
                        ++spaceCount_L;
                    }
                }

                if (spaceCount_S == 0 && spaceCount_L > 0)
                {
                    lineType = LineType.Dash;
                }
                else if (spaceCount_S > 0 && spaceCount_L == 0)
                {
                    lineType = LineType.Dot;
                }
                else if (spaceCount_S == spaceCount_L)
                {
                    lineType = LineType.DashDot;
                }
                else if (spaceCount_S > spaceCount_L)
                {
                    lineType = LineType.DashDotDot;
                }
            }

            foreach (bool filled in figure.FillPattern.FilledList)
            {
                if (filled)
                {
                    isFilled = true;
                    break;
                }
            }

            foreach (AbstractGeometryData geometry in this.Geometry)
            {
                foreach (AbstractData data in geometry.ToObjects())
                {
                    // Only line items are replaced. Each replacement uses a Solid line with the
                    // group's colour and thickness and copies the item's start and end points,
                    // ignoring the pattern-derived line type. Non-line items, and line items of
                    // figures that are neither wire nor bus, fall through to the same styling as
                    // ToObjects.
                    if (data.ObjectType == ItemType.LineItem)
                    {
                        if (isWire)
                        {
                            AbstractData wire = new SignalWire(LineType.Solid, lineColor, lineThickness, data.SharedStartPointX, data.SharedStartPointY, data.SharedEndPointX, data.SharedEndPointY, string.Empty);
                            objects.Add(wire);
                            continue;
                        }
                        else if (isBus)
                        {
                            AbstractData bus = new Bus(LineType.Solid, lineColor, lineThickness, data.SharedStartPointX, data.SharedStartPointY, data.SharedEndPointX, data.SharedEndPointY);
                            objects.Add(bus);
                            continue;
                        }
                    }

                    data.SharedLineType = lineType;
                    data.SharedLineColor = lineColor;
                    data.SharedFilledColor = lineColor;
                    data.SharedThickness = lineThickness;
                    if (isFilled)
                    {
                        data.SharedFilledType = FilledType.Fill;
                    }
                    else
                    {
                        data.SharedFilledType = FilledType.Null;
                    }

                    objects.Add(data);
                }
            }

            return objects;
        }

        /// <summary>
        /// An override with a non-empty Name wins and delegates to its own GetFigure. Otherwise
        /// Name is looked up in the file helper's FigureGroup table. If neither applies, a new
        /// default FigureGroupData is returned, so callers never get null.
        /// </summary>
        public FigureGroupData GetFigure()
        {
            if (this.FigureGroupOverride != null)
            {
                if (!string.IsNullOrEmpty(this.FigureGroupOverride.Name))
                {
                    return this.FigureGroupOverride.GetFigure();
                }
            }

            if (!string.IsNullOrEmpty(this.Name))
            {
                if (OrCADFileHelper.Instance.FigureGroup.ContainsKey(this.Name))
                {
                    return OrCADFileHelper.Instance.FigureGroup[this.Name];
                }
            }

            return new FigureGroupData();
        }

        /// <summary>
        /// Returns the point of the first DotData in Geometry order, or null when there is none.
        /// </summary>
        public PointData GetDotPoint()
        {
            foreach (AbstractGeometryData geo in this.Geometry)
            {
                if (geo is DotData dot)
                {
                    return dot.GetPoint();
                }
            }

            return null;
        }

        /// <summary>
        /// Collects the points of all PathData items. Repeated points collapse to one according to
        /// PointData's equality and hashing, and the set keeps no order.
        /// </summary>
        public HashSet<PointData> GetPathPointList()
        {
            HashSet<PointData> pathPoints = new HashSet<PointData>();
            foreach (AbstractGeometryData geo in this.Geometry)
            {
                if (geo is PathData path)
                {
                    foreach (PointData point in path.PointList)
                    {
                        pathPoints.Add(point);
                    }
                }
            }

            return pathPoints;
        }

        /// <summary>
        /// Fields are set directly, bypassing the setters' change test, and only the after-change
        /// notification is raised. An override object is always created, so GetFigure falls back to
        /// Name unless that object carries a non-empty Name.
        /// </summary>
        public FigureData()
        {
            this._Geometry = new ObservableCollection<AbstractGeometryData>();
            this.OnAfterPropertyChanged("Geometry", this);
            this._FigureGroupOverride = new FigureGroupOverrideData();
            this.OnAfterPropertyChanged("FigureGroupOverride", this);
        }

        /// <summary>
        /// MemberwiseClone is shallow: the copy shares the Geometry collection and the override
        /// object with the original, so geometry added to one shows in both.
        /// </summary>
        public virtual FigureData Clone()
        {
            return (FigureData)this.MemberwiseClone();
        }
    }
}
