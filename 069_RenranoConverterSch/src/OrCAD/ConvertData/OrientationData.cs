/*
 * Holds a rotation and a mirror setting read from a parsed node as text, and exposes the rotation
 * converted by OrientationHelper.ToDuAngle. SetDatas finds both settings by substring matches in
 * each child's Data.
 */
using System.Runtime.Serialization;
using Renrano.Converter.Sch.OrCAD.Utility;

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
    [DataContract(Name = "OrientationData")]
    public class OrientationData : AbstractParsecData
    {
        #region プロパティ
        private string _Angle;
        [DataMember]
        public string Angle
        {
            get
            {
                return this._Angle;
            }

            set
            {
                if (!(this._Angle?.Equals(value) ?? false))
                {
                    this.OnBeforePropertyChanged("Angle", this);
                    this._Angle = value;
                    this.OnAfterPropertyChanged("Angle", this);
                }
            }
        }

        private string _Mirror;
        [DataMember]
        public string Mirror
        {
            get
            {
                return this._Mirror;
            }

            set
            {
                if (!(this._Mirror?.Equals(value) ?? false))
                {
                    this.OnBeforePropertyChanged("Mirror", this);
                    this._Mirror = value;
                    this.OnAfterPropertyChanged("Mirror", this);
                }
            }
        }
        #endregion プロパティ

        /// <summary>
        /// Does nothing and logs nothing when the list is missing or has at most one entry, leaving
        /// Angle and Mirror null.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                if (data.Propertys.Count > 1)
                {
                    foreach (ParsecData childData in data.Propertys)
                    {
                        // Each child not of the node's own type resets both values and then
                        // derives them again, so the last such child decides the result.
                        if (childData.GetTypeName() != data.GetTypeName())
                        {
                            string value = childData.Data;
                            this.Angle = OrientationHelper.AngleType.r0.ToString();
                            // Checks run in the order r0, r90, r180, r270, and the first substring
                            // found wins. Data containing none of them keeps r0.
                            if (value.Contains("r0"))
                            {
                                this.Angle = OrientationHelper.ToAngleType("r0").ToString();
                            }
                            else if (value.Contains("r90"))
                            {
                                this.Angle = OrientationHelper.ToAngleType("r90").ToString();
                            }
                            else if (value.Contains("r180"))
                            {
                                this.Angle = OrientationHelper.ToAngleType("r180").ToString();
                            }
                            else if (value.Contains("r270"))
                            {
                                this.Angle = OrientationHelper.ToAngleType("r270").ToString();
                            }

                            this.Mirror = OrientationHelper.MirrorType.none.ToString();
                            // A value containing no is tested before y, so text containing both
                            // maps to the no mirror type. Text containing neither leaves the
                            // mirror as none.
                            if (value.Contains("no"))
                            {
                                this.Mirror = OrientationHelper.ToMirrorType("no").ToString();
                            }
                            else if (value.Contains("y"))
                            {
                                this.Mirror = OrientationHelper.ToMirrorType("y").ToString();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Computed on each read from the stored Angle text; nothing is cached, so a later change
        /// to Angle shows at once.
        /// </summary>
        public long DuAngle
        {
            get
            {
                return OrientationHelper.ToDuAngle(this.Angle);
            }
        }

        public OrientationData()
        {
        }

        public virtual OrientationData Clone()
        {
            return (OrientationData)this.MemberwiseClone();
        }
    }
}
