/*
 * Holds a pair of whole-number coordinates read from one parsed node and exposes them through
 * change-notifying properties. SetDatas needs at least three properties and parses the second and
 * third as PointX and PointY.
 */
using Renrano.Converter.Sch.CR5000.Utility;
using System;
using System.Runtime.Serialization;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    [DataContract(Name = "GridMapData")]
    public class GridMapData : AbstractParsecData
    {
        #region private parameters

        private long pointX;
        private long pointY;
        #endregion
        #region Public Method

        public void SetDatas(ParsecData data)
        {
            // With a null list or fewer than three properties, nothing is set and no error is
            // reported.
            if (data.Propertys?.Count > 2)
            {
                // Each coordinate is parsed on its own: [p0, "10", "abc"] stores PointX = 10,
                // reports the failure once, and leaves PointY at its prior value.
                if (long.TryParse(data.Propertys[1].Data, out long pointX))
                {
                    PointX = pointX;
                }
                else
                {
                    CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                }

                if (long.TryParse(data.Propertys[2].Data, out long pointY))
                {
                    PointY = pointY;
                }
                else
                {
                    CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                }
            }
        }
        #endregion

        #region Constructor

        public GridMapData()
        {
        }
        #endregion
        #region Property
        [DataMember]
        public long PointX
        {
            get { return pointX; }
            // Setters notify only when the value actually changes.
            set { if (!pointX.Equals(value)) { OnBeforePropertyChanged(Constants.pointX, this); pointX = value; OnAfterPropertyChanged(Constants.pointX, this); } }
        }

        [DataMember]
        public long PointY
        {
            get { return pointY; }
            set { if (!pointY.Equals(value)) { OnBeforePropertyChanged(Constants.pointY, this); pointY = value; OnAfterPropertyChanged(Constants.pointY, this); } }
        }
        #endregion

        #region ICloneble

        /// <summary>
        /// Both fields are longs, so the MemberwiseClone copy does not share state with the
        /// original.
        /// </summary>
        public virtual GridMapData Clone()
        {
            return (GridMapData)this.MemberwiseClone();
        }

        #endregion
    }
}
