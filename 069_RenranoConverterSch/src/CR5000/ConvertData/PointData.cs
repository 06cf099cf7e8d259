/*
 * Holds one point as integer X and Y read from a parsed record and exposes them scaled to Du
 * units. SetDatas parses the second and third property values as integers. PointX and PointY
 * multiply by CR5000FileHelper.Instance.PointZoom and round through UnitConverterD.Mm2DuRound on
 * every read.
 */
using Renrano.Converter.Sch.CR5000.Utility;
using Renrano.Utility.Converter;
using System;
using System.Runtime.Serialization;


namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    /// <summary>
    /// 点情報
    /// </summary>
    [DataContract(Name = "PointData")]
    public class PointData : AbstractParsecData
    {
        /// <summary>
        /// X座標
        /// </summary>
        [DataMember]
        public int X { get => position_X; set { if (position_X.Equals(value)) return; OnBeforePropertyChanged(nameof(X), this); position_X = value; OnAfterPropertyChanged(nameof(X), this); } }

        int position_X;

        /// <summary>
        /// Y座標
        /// </summary>
        [DataMember]
        public int Y { get => position_Y; set { if (position_Y.Equals(value)) return; OnBeforePropertyChanged(nameof(Y), this); position_Y = value; OnAfterPropertyChanged(nameof(Y), this); } }

        int position_Y;

        /// <summary>
        /// 値設定
        /// </summary>
        /// <param name="data"></param>
        public void SetDatas(ParsecData data)
        {
            // At least three properties are required. Index 0 is not read; X comes from index 1
            // and Y from index 2.
            if (data.Propertys != null && data.Propertys.Count > 2)
            {
                // X and Y are parsed independently. A bad X is reported but Y is still parsed, so
                // one coordinate can change while the other keeps its old value, 0 on a new
                // instance.
                if (int.TryParse(data.Propertys[1].Data, out int result))
                {
                    this.X = result;
                }
                else
                {
                    CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                }
                if (int.TryParse(data.Propertys[2].Data, out int result2))
                {
                    this.Y = result2;
                    return;
                }
                else
                {
                    // When both values fail, the same record is reported twice.
                    CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        public long PointX
        {
            get
            {
                // PointZoom is read on each access, so changing it alters the converted
                // coordinates of every existing point afterwards.
                var point = CR5000FileHelper.Instance.PointZoom;
                return UnitConverterD.Mm2DuRound(this.X * point);
            }
        }

        public long PointY
        {
            get
            {
                var point = CR5000FileHelper.Instance.PointZoom;
                return UnitConverterD.Mm2DuRound(this.Y * point);
            }
        }
        public PointData()
        {
        }

        /// <summary>
        /// X and Y are ints, so the copy's coordinates change independently of the original's.
        /// </summary>
        public virtual PointData Clone()
        {
            return (PointData)MemberwiseClone();
        }
    }
}
