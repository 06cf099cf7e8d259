/*
 * Holds a placement transform read from a parsed node: orientation, origin point, and separate X
 * and Y magnifications. The transform is then applied to a drawing object. SetDatas fills the four
 * parts by dispatching children on their type name and reports unexpected ones to CommandCheck.
 * StartConvert changes the given object in place in a fixed order: scale about the given center,
 * mirror, rotate about the same center, then shift by the origin point.
 */
using Renrano.Converter.Sch.CR5000.Utility;
using Renrano.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    [DataContract(Name = "TransformData")]
    public class TransformData : AbstractParsecData
    {
        /// <summary>
        /// Backing fields; the constructor fills all four, so StartConvert can read Angle,
        /// OriginPoint, ScaleX and ScaleY even when the node lacked those children.
        /// </summary>
        OrientationData angle;
        PointData originPoint;
        MagnificationData scalex;
        MagnificationData scaley;

        #region Public Method

        internal void SetDatas(ParsecData data)
        {
            // Needs more than one property; otherwise the whole node is reported with an empty
            // parent name and nothing changes.
            if (data.Propertys?.Count > 1)
            {
                foreach (var prop in data.Propertys)
                {
                    var innerData = prop;
                    string typeName = innerData.GetTypeName();
                    if (typeName == data.GetTypeName())
                    {
                        continue;
                    }
                    if (string.Equals(typeName, Constants.orientation))
                    {
                        if (ParsecData.Commands[typeName].Excecute(innerData, data.GetTypeName()) is OrientationData angle)
                        {
                            Angle = angle;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(innerData, data.GetTypeName());
                        }
                        continue;
                    }
                    // The origin point goes through ToConvertData rather than a command; if that
                    // yields several PointData results, the last one is kept, and any non-point
                    // result is reported.
                    if (string.Equals(typeName, Constants.originPoint))
                    {
                        var convs = innerData.ToConvertData(data.GetTypeName());
                        foreach (var conv in convs)
                        {
                            if (conv is PointData)
                            {
                                OriginPoint = (PointData)conv;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(innerData, data.GetTypeName());
                            }
                        }
                        continue;
                    }
                    if (string.Equals(typeName, Constants.scalex))
                    {
                        if (ParsecData.Commands[typeName].Excecute(innerData, data.GetTypeName()) is MagnificationData scalex)
                        {
                            ScaleX = scalex;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(innerData, data.GetTypeName());
                        }
                        continue;
                    }
                    else if (string.Equals(typeName, Constants.scaley))
                    {
                        if (ParsecData.Commands[typeName].Excecute(innerData, data.GetTypeName()) is MagnificationData scaley)
                        {
                            ScaleY = scaley;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(innerData, data.GetTypeName());
                        }
                        continue;
                    }
                    // Any child matching none of the four known types is reported.
                    CommandCheck.Instance.SetErrorCommand(innerData, data.GetTypeName());
                }
                return;
            }
            CommandCheck.Instance.SetErrorCommand(data, string.Empty);
        }

        #endregion

        #region Internal Method

        /// <summary>
        /// Applies this transform to data in place, using center as the fixed point for scaling,
        /// mirroring and rotation.
        /// </summary>
        internal void StartConvert(AbstractData data, PointL center)
        {
            void MirrorTranslate(AbstractData a, PointL b)
            {
                // Only mx and my mirror the object, mx through MirrorVertical and my through
                // Mirror; any other mirror value leaves it unchanged.
                switch (ConvertUtility.ConvertMirrorType(Angle.Mirror))
                {
                    case ConvertUtility.MirrorType.mx:
                        a.MirrorVertical(b);
                        break;
                    case ConvertUtility.MirrorType.my:
                        a.Mirror(b);
                        break;
                }
            }
            void AngleTranslate(AbstractData a, PointL b)
            {
                // The angle maps to repeated Rotate calls about the center: r90 calls it once,
                // r180 twice, r270 three times; r0 and unrecognised values leave the object
                // unrotated.
                switch (ConvertUtility.ConvertAngleType(Angle.Angle))
                {
                    case ConvertUtility.AngleType.r90:
                        a.Rotate(b);
                        break;
                    case ConvertUtility.AngleType.r180:
                        a.Rotate(b);
                        a.Rotate(b);
                        break;
                    case ConvertUtility.AngleType.r270:
                        a.Rotate(b);
                        a.Rotate(b);
                        a.Rotate(b);
                        break;
                    case ConvertUtility.AngleType.r0:
                        break;
                    default:
                        break;
                }
            }
            void MoveTranslate(AbstractData a)
            {
                // The origin point's coordinates are passed to Move as the shift.
                a.Move(OriginPoint.PointX, OriginPoint.PointY);
            }

            // Order matters: with unequal X and Y factors, scaling before rotation stretches along
            // the object's unrotated axes, and mirror-then-rotate differs from rotate-then-mirror.
            // Moving last keeps center as the pivot for the first three steps before the object is
            // shifted.
            RescaleTransRate(data, center);
            MirrorTranslate(data, center);
            AngleTranslate(data, center);
            MoveTranslate(data);

            #region ScaleOprate
            void RescaleTransRate(AbstractData a, PointL b)
            {
                double sx = ScaleX.GetMagnificationValue();
                double sy = ScaleY.GetMagnificationValue();

                RescaleData(a, b, sx, sy);
            }
            void RescaleData(AbstractData a, PointL b, double sx, double sy)
            {
                // Factors of exactly 1 on both axes change nothing, so the walk over the inner
                // objects is skipped.
                if (sx == 1d && sy == 1d)
                {
                    return;
                }
                if (a == null || a.SharedInnerObjects == null)
                {
                    return;
                }
                // Walks every ID the shared object list reports, skipping IDs with no entry or a
                // null entry.
                foreach (var key in a.SharedInnerObjects.AllObjectIDs)
                {
                    if (!a.SharedInnerObjects.ContainsKey(key))
                    {
                        continue;
                    }
                    var inner = a.SharedInnerObjects[key];
                    if (inner == null)
                    {
                        continue;
                    }
                    // Single, start and end points are each scaled about b; all three are rescaled
                    // for every inner object, whether or not it uses them.
                    var scale_pl = RescalePoint(b, new PointL(inner.SharedPointX, inner.SharedPointY), sx, sy);
                    inner.SharedPointX = scale_pl.X;
                    inner.SharedPointY = scale_pl.Y;

                    var scale_spl = RescalePoint(b, new PointL(inner.SharedStartPointX, inner.SharedStartPointY), sx, sy);
                    inner.SharedStartPointX = scale_spl.X;
                    inner.SharedStartPointY = scale_spl.Y;
                    var scale_epl = RescalePoint(b, new PointL(inner.SharedEndPointX, inner.SharedEndPointY), sx, sy);
                    inner.SharedEndPointX = scale_epl.X;
                    inner.SharedEndPointY = scale_epl.Y;

                    if (inner.SharedPointXs != null)
                    {
                        // Coordinate lists are paired up to the shorter length and rebuilt from
                        // the scaled pairs, so extra entries in the longer list are dropped; 3 X
                        // values and 2 Y values leave 2 of each.
                        var minc = Math.Min(inner.SharedPointXs.Count, inner.SharedPointYs.Count);
                        List<PointL> temps = new List<PointL>();
                        for (int i = 0; i < minc; i++)
                        {
                            var scale_pls = RescalePoint(b, new PointL(inner.SharedPointXs[i], inner.SharedPointYs[i]), sx, sy);
                            temps.Add(scale_pls);
                        }
                        inner.SharedPointXs.Clear(); inner.SharedPointYs.Clear();
                        inner.SharedPointXs.AddRange(temps.Select(n => n.X));
                        inner.SharedPointYs.AddRange(temps.Select(n => n.Y));
                    }
                    // Radius is scaled only when positive and by the smaller factor: radius 40
                    // with sx 2 and sy 0.5 becomes 20.
                    if (inner.SharedRadius > 0)
                    {
                        var scale_int = RescaleLength(inner.SharedRadius, sx, sy);
                        inner.SharedRadius = scale_int;
                    }
                    // Text size of zero or less is left alone; a positive size is scaled by the
                    // smaller factor, like the radius.
                    if (inner.SharedTextSize <= 0)
                    {
                        continue;
                    }
                    var scale_tint = RescaleLength(inner.SharedTextSize, sx, sy);
                    inner.SharedTextSize = scale_tint;
                }
            }
            // Scales the offset of b from a on each axis and adds it back to a: a = (100, 100), b
            // = (150, 80), sx = 2, sy = 0.5 gives offsets 50 and -20, scaled to 100 and -10, so
            // the result is (200, 90).
            PointL RescalePoint(PointL a, PointL b, double sx, double sy)
            {
                var vx = b.X - a.X;
                // The cast truncates toward zero, so an offset of 3 at factor 0.5 gives 1, and -3
                // gives -1.
                var vcx = (long)(vx * sx);

                var vy = b.Y - a.Y;
                var vcy = (long)(vy * sy);

                var vcxx = a.X + vcx;
                var vcyy = a.Y + vcy;
                return new PointL(vcxx, vcyy);
            }
            long RescaleLength(long x, double sx, double sy)
            {
                // A single length can't take two factors, so the smaller one is used and the
                // product is truncated toward zero.
                var minc = Math.Min(sx, sy);
                var vcx = (long)(x * minc);
                return vcx;
            }
            #endregion
        }
        #endregion

        #region Constructor

        public TransformData()
        {
            // Each part gets a default object with only an after-change notification, so
            // StartConvert has values to read even when the node omitted a child.
            scaley = new MagnificationData(); OnAfterPropertyChanged(Constants.scaley, this);
            scalex = new MagnificationData(); OnAfterPropertyChanged(Constants.scalex, this);
            originPoint = new PointData(); OnAfterPropertyChanged(Constants.originPoint, this);
            angle = new OrientationData(); OnAfterPropertyChanged(Constants.orientation, this);
        }
        #endregion
        #region Property
        [DataMember]
        public OrientationData Angle
        {
            get { return angle; }
            // Each setter notifies before and after a change only when the new value differs by
            // Equals, with a null old value counting as changed.
            set { if ((angle == null || !angle.Equals(value))) { OnBeforePropertyChanged(Constants.orientation, this); angle = value; OnAfterPropertyChanged(Constants.orientation, this); } }
        }

        [DataMember]
        public PointData OriginPoint
        {
            get { return originPoint; }
            set { if ((originPoint == null || !originPoint.Equals(value))) { OnBeforePropertyChanged(Constants.originPoint, this); originPoint = value; OnAfterPropertyChanged(Constants.originPoint, this); } }
        }

        [DataMember]
        public MagnificationData ScaleX
        {
            get { return scalex; }
            set { if ((scalex == null || !scalex.Equals(value))) { OnBeforePropertyChanged(Constants.scalex, this); scalex = value; OnAfterPropertyChanged(Constants.scalex, this); } }
        }

        [DataMember]
        public MagnificationData ScaleY
        {
            get { return scaley; }
            set { if ((scaley == null || !scaley.Equals(value))) { OnBeforePropertyChanged(Constants.scaley, this); scaley = value; OnAfterPropertyChanged(Constants.scaley, this); } }
        }
        #endregion

        #region ICloneble

        public virtual TransformData Clone()
        {
            // Shallow copy: the clone shares its orientation, origin and magnification objects
            // with the original.
            return (TransformData)this.MemberwiseClone();
        }

        #endregion
    }
}
