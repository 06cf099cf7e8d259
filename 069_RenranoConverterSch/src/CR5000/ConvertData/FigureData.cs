/*
 * Holds one parsed figure: a name, an optional figure-group override and a list of geometry items,
 * all filled by SetDatas from a ParsecData node. ToObjects gets its style from GetFigure.
 * GetFigure prefers a named override, then a group of the same Name registered in
 * CR5000FileHelper.Instance.FigureGroup, then a default group, so groups must be registered before
 * figures are converted. From that group it derives colour, width, fill and a line type read from
 * the fill pattern, and applies them to every object the geometry yields. Line items become
 * SignalWire or Bus objects when the group name matches one of two markers. Setters raise before
 * and after change notifications through the base class.
 */
using Renrano.Converter.Sch.CR5000.Utility;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Converter;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    /// <summary>
    /// 図形データ
    /// </summary>
    [DataContract(Name = "FigureData")]
    public class FigureData : AbstractParsecData
    {
        /// <summary>
        /// 名前
        /// </summary>
        private string mName;

        /// <summary>
        /// 名前
        /// </summary>
        [DataMember]
        public string Name
        {
            get { return this.mName; }
            set
            {
                // A null current value always counts as a change, so assigning null again still
                // raises both notifications; otherwise string equality decides. The before
                // notification goes out while the old value is still stored.
                if (this.mName == null || !this.mName.Equals(value))
                {
                    this.OnBeforePropertyChanged(THGEAGCDLCBSJJCA.IDONKCDNPBPFIMIA, this);
                    this.mName = value;
                    this.OnAfterPropertyChanged(THGEAGCDLCBSJJCA.IDONKCDNPBPFIMIA, this);
                }
            }
        }

        /// <summary>
        /// 図形属性の設定情報
        /// </summary>
        private FigureGroupOverrideData mFigureGroupOverride;

        /// <summary>
        /// 図形属性の設定情報
        /// </summary>
        [DataMember]
        public FigureGroupOverrideData FigureGroupOverride
        {
            get { return this.mFigureGroupOverride; }
            set
            {
                // A null current value always counts as a change; otherwise
                // FigureGroupOverrideData's own Equals decides whether the notifications are
                // raised.
                if (this.mFigureGroupOverride == null || !this.mFigureGroupOverride.Equals(value))
                {
                    this.OnBeforePropertyChanged(THGEAGCDLCBSJJCA.HEPJKDKIIMDCGOHE, this);
                    this.mFigureGroupOverride = value;
                    this.OnAfterPropertyChanged(THGEAGCDLCBSJJCA.HEPJKDKIIMDCGOHE, this);
                }
            }
        }

        /// <summary>
        /// 図形データ
        /// </summary>
        private ObservableCollection<AbstractGeometryData> mGeometry;

        /// <summary>
        /// 図形データ
        /// </summary>
        [DataMember]
        public ObservableCollection<AbstractGeometryData> Geometry
        {
            get { return this.mGeometry; }
            set
            {
                // ObservableCollection does not override Equals, so this compares references:
                // assigning a different collection with identical contents still raises both
                // notifications.
                if (this.mGeometry == null || !this.mGeometry.Equals(value))
                {
                    this.OnBeforePropertyChanged(THGEAGCDLCBSJJCA.NPHKCLPFJLOJEOLA, this);
                    this.mGeometry = value;
                    this.OnAfterPropertyChanged(THGEAGCDLCBSJJCA.NPHKCLPFJLOJEOLA, this);
                }
            }
        }

        /// <summary>
        /// Reads a parsed node: the second child's Data becomes Name, and the other children go
        /// either to the override or to the Geometry list. Geometry is appended to and never
        /// cleared, so a second call adds to the items of the first. Problems are reported through
        /// CommandCheck.Instance.SetErrorCommand instead of being thrown, with the node's type name
        /// as context.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                // Index 1 is read only when at least two children exist; an empty value leaves
                // Name unchanged.
                if (data.Propertys.Count > 1 && !string.IsNullOrEmpty(data.Propertys[1].Data))
                {
                    this.Name = data.Propertys[1].Data;
                }

                foreach (ParsecData check in data.Propertys)
                {
                    string type = check.GetTypeName();
                    // Skips children of the node's own type and any child whose Data equals Name,
                    // so the child that supplied the name is not parsed again as geometry.
                    if (type == data.GetTypeName() || (this.Name != null && this.Name == check.Data))
                    {
                        continue;
                    }

                    if (string.Equals(type, THGEAGCDLCBSJJCA.PHLIEOLDCMIPNFFD))
                    {
                        // The command result is kept only if it is a FigureGroupOverrideData; any
                        // other result, including null, is reported, and the child is consumed in
                        // both cases.
                        var obj = ParsecData.Commands[type].Excecute(check, data.GetTypeName()) as FigureGroupOverrideData;
                        if (obj != default)
                        {
                            this.FigureGroupOverride = obj;
                            continue;
                        }

                        CommandCheck.Instance.SetErrorCommand(check, data.GetTypeName());
                        continue;
                    }

                    // Each converted item is checked on its own, so one child can add several
                    // shapes and also report errors for items that are not geometry.
                    foreach (var item in check.ToConvertData(data.GetTypeName()))
                    {
                        if (item is AbstractGeometryData shape)
                        {
                            this.Geometry.Add(shape);
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(check, data.GetTypeName());
                        }
                    }
                }
            }
            else
            {
                // A node without children is reported with an empty context string, and all fields
                // stay as they were.
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        public override List<AbstractData> ToObjects()
        {
            var figure = this.GetFigure();
            var retval = new List<AbstractData>();
            bool isDashLine = false;
            bool isDotLine = false;

            // The lowercased name is tested against two markers in turn; the first match wins, so
            // a name containing both sets only isDashLine.
            if (!string.IsNullOrEmpty(figure.Name))
            {
                if (figure.Name.ToLower().Contains(THGEAGCDLCBSJJCA.FICBAALJIDCHHMOK))
                {
                    isDashLine = true;
                }
                else if (figure.Name.ToLower().Contains(THGEAGCDLCBSJJCA.MPAEFAABAEPEHMHO))
                {
                    isDotLine = true;
                }
            }

            double textZoom = CR5000FileHelper.Instance.PointZoom;
            uint linecolor = figure.Color;
            bool isfill = false;
            // PathWidth is scaled by the helper's PointZoom before it goes through
            // UnitConverterD.Mm2DuRound, so the same group gives a wider line at a larger zoom.
            long linew = UnitConverterD.Mm2DuRound(figure.PathWidth * textZoom);
            LineType type = LineType.Solid;
            // With more than one flag, the flags are read as runs of true values: a run shorter
            // than 4 counts toward min, and a run of 4 or more counts toward max. Only short runs
            // gives Dot and only long runs gives Dash. More short runs than long gives DashDotDot,
            // and more long runs than short, with at least one short, keeps Solid. For example,
            // T,T,T,T,T,F,T,T gives max 1 and min 1, so DashDot.
            if (figure.FillPattern.FilledList.Count > 1)
            {
                int num = 0;
                int min = 0;
                int max = 0;
                foreach (bool val in figure.FillPattern.FilledList)
                {
                    if (val)
                    {
                        num++;
                    }
                    else
                    {
                        if (num > 0)
                        {
                            if (num < 4)
                            {
                                min++;
                            }
                            else
                            {
                                max++;
                            }

                            num = 0;
                        }
                    }
                }

                // A run that reaches the end of the list is closed here, since no trailing false
                // ends it inside the loop.
                if (num > 0)
                {
                    if (num < 4)
                    {
                        min++;
                    }
                    else
                    {
                        max++;
                    }
                }

                if (min == 0 && max > 0)
                {
                    type = LineType.Dash;
                }
                else if (min > 0 && max == 0)
                {
                    type = LineType.Dot;
                }
                else if (min == max)
                {
                    type = LineType.DashDot;
                }
                else if (min > max)
                {
                    type = LineType.DashDotDot;
                }
            }

            // Fill is turned on by any true flag, whatever the line-type result, so a list with a
            // single true flag also fills.
            foreach (bool val in figure.FillPattern.FilledList)
            {
                if (val)
                {
                    isfill = true;
                    break;
                }
            }

            foreach (var shape in this.Geometry)
            {
                foreach (var line in shape.ToObjects())
                {
                    // Only line items are redirected. With a marker name, each becomes a
                    // SignalWire or a Bus with solid type and the group's colour and width, and it
                    // skips the styling below; other object types are styled as usual.
                    if (line.ObjectType == ItemType.LineItem)
                    {
                        if (isDashLine)
                        {
                            SignalWire sig = new SignalWire(LineType.Solid, linecolor, linew, line.SharedStartPointX, line.SharedStartPointY, line.SharedEndPointX, line.SharedEndPointY, string.Empty);
                            retval.Add(sig);
                            continue;
                        }
                        else if (isDotLine)
                        {
                            Bus bus = new Bus(LineType.Solid, linecolor, linew, line.SharedStartPointX, line.SharedStartPointY, line.SharedEndPointX, line.SharedEndPointY);
                            retval.Add(bus);
                            continue;
                        }
                    }

                    // Every remaining object gets the same line type, colour and width, and its
                    // fill colour is always the line colour.
                    line.SharedLineType = type;
                    line.SharedLineColor = linecolor;
                    line.SharedFilledColor = linecolor;
                    line.SharedThickness = linew;
                    if (isfill)
                    {
                        line.SharedFilledType = FilledType.Fill;
                    }
                    else
                    {
                        line.SharedFilledType = FilledType.Null;
                    }

                    retval.Add(line);
                }
            }

            return retval;
        }

        public FigureGroupData GetFigure()
        {
            // An override counts only when it carries a name. The constructor always creates one,
            // so an unnamed override falls through to the registry lookup.
            if (this.FigureGroupOverride != default)
            {
                if (!string.IsNullOrEmpty(FigureGroupOverride.Name))
                {
                    return this.FigureGroupOverride.GetFigure();
                }
            }

            if (!string.IsNullOrEmpty(this.Name))
            {
                // FigureGroupData.ToObjects fills this dictionary, so a group must be converted
                // before any figure that names it, or the default group below is used.
                if (CR5000FileHelper.Instance.FigureGroup.ContainsKey(this.Name))
                {
                    return CR5000FileHelper.Instance.FigureGroup[this.Name];
                }
            }

            // An unnamed or unregistered figure gets a freshly constructed group, whose colour and
            // path width are zero.
            return new FigureGroupData();
        }

        public PointData GetDotPoint()
        {
            // Returns the point of the first DotData in Geometry order, or null when there is
            // none.
            foreach (var shape in this.Geometry)
            {
                if (shape is DotData)
                {
                    return ((DotData)shape).GetPoint();
                }
            }

            return null;
        }

        public HashSet<PointData> GetPathPointList()
        {
            // Gathers the points of every PathData. Duplicates are merged according to PointData's
            // equality, and no order is kept.
            HashSet<PointData> result = new HashSet<PointData>();
            foreach (var shape in this.Geometry)
            {
                if (shape is PathData)
                {
                    foreach (var get in ((PathData)shape).PointList)
                    {
                        result.Add(get);
                    }
                }
            }

            return result;
        }

        public FigureData()
        {
            // Both members are created here so that SetDatas can add to Geometry directly and
            // GetFigure finds a non-null override; only after-change notifications are raised.
            this.mGeometry = new ObservableCollection<AbstractGeometryData>();
            this.OnAfterPropertyChanged(THGEAGCDLCBSJJCA.NPHKCLPFJLOJEOLA, this);
            this.mFigureGroupOverride = new FigureGroupOverrideData();
            this.OnAfterPropertyChanged(THGEAGCDLCBSJJCA.HEPJKDKIIMDCGOHE, this);
        }

        public virtual FigureData Clone()
        {
            // MemberwiseClone is shallow: the copy shares the Geometry collection and the override
            // object with the original, so a shape added through one shows in both.
            return (FigureData)this.MemberwiseClone();
        }
    }
}
