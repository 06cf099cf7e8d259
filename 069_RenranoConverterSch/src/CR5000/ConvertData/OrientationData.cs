/*
 * Reads an orientation from a parsed record's text into two strings, Angle and Mirror, holding
 * OrientationHelper enum names. SetDatas searches each child's lower-cased text for the degree
 * strings StringHelper gives for r90, r180 and r270, and for the mirror strings for left and
 * bottom. Angle falls back to r0 and Mirror to none when nothing matches. DuAngle converts the
 * stored Angle string back to a number through OrientationHelper.
 */
using Renrano.Converter.Sch.CR5000.Utility;
using System;
using System.Linq;
using System.Runtime.Serialization;


namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    [DataContract(Name = "OrientationData")]
    public class OrientationData : AbstractParsecData
    {
        /// <summary>
        /// 角度
        /// </summary>
        [DataMember]
        public string Angle { get => angle; set { if (angle != null && angle.Equals(value)) return; OnBeforePropertyChanged(nameof(Angle), this); angle = value; OnAfterPropertyChanged(nameof(Angle), this); } }

        string angle;

        /// <summary>
        /// 鏡像
        /// </summary>
        [DataMember]
        public string Mirror { get => mirror; set { if (mirror != null && mirror.Equals(value)) return; OnBeforePropertyChanged(nameof(Mirror), this); mirror = value; OnAfterPropertyChanged(nameof(Mirror), this); } }

        string mirror;

        /// <summary>
        /// 値設定
        /// </summary>
        /// <param name="data"></param>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                // With fewer than two properties nothing is reported, and Angle and Mirror keep
                // their values, which are null on a fresh instance.
                if (data.Propertys.Count > 1)
                {
                    foreach (var i in data.Propertys)
                    {
                        if (i.GetTypeName() != data.GetTypeName())
                        {
                            // A child whose Data is null throws NullReferenceException at the
                            // first ToLower call.
                            var w_S = i.Data;
                            // Each qualifying child resets Angle and Mirror before searching, so
                            // with several children only the last one's text decides.
                            Angle = OrientationHelper.AngleType.r0.ToString();
                            // The angles are tried in the order r90, r180, r270, and the first
                            // contained string wins. Only the child's text is lower-cased, not the
                            // searched string.
                            if (w_S.ToLower().Contains(Renrano.Converter.Sch.CR5000.Utility.StringHelper.AngleDegreeString(OrientationHelper.AngleType.r90)))
                            {
                                // The degree string is mapped back through ToAngleType, and the
                                // enum name is stored rather than the degree text.
                                Angle = OrientationHelper.ToAngleType(Renrano.Converter.Sch.CR5000.Utility.StringHelper.AngleDegreeString(OrientationHelper.AngleType.r90)).ToString();
                            }
                            else if (w_S.ToLower().Contains(Renrano.Converter.Sch.CR5000.Utility.StringHelper.AngleDegreeString(OrientationHelper.AngleType.r180)))
                            {
                                Angle = OrientationHelper.ToAngleType(Renrano.Converter.Sch.CR5000.Utility.StringHelper.AngleDegreeString(OrientationHelper.AngleType.r180)).ToString();
                            }
                            else if (w_S.ToLower().Contains(Renrano.Converter.Sch.CR5000.Utility.StringHelper.AngleDegreeString(OrientationHelper.AngleType.r270)))
                            {
                                Angle = OrientationHelper.ToAngleType(Renrano.Converter.Sch.CR5000.Utility.StringHelper.AngleDegreeString(OrientationHelper.AngleType.r270)).ToString();
                            }
                            // The mirror is decided independently of the angle, with left checked
                            // before bottom.
                            Mirror = OrientationHelper.MirrorType.none.ToString();
                            if (w_S.ToLower().Contains(Renrano.Converter.Sch.CR5000.Utility.StringHelper.MirrorString(OrientationHelper.MirrorType.left)))
                            {
                                Mirror = OrientationHelper.FromMirrorString(Renrano.Converter.Sch.CR5000.Utility.StringHelper.MirrorString(OrientationHelper.MirrorType.left)).ToString();
                            }
                            else if (w_S.ToLower().Contains(Renrano.Converter.Sch.CR5000.Utility.StringHelper.MirrorString(OrientationHelper.MirrorType.bottom)))
                            {
                                Mirror = OrientationHelper.FromMirrorString(Renrano.Converter.Sch.CR5000.Utility.StringHelper.MirrorString(OrientationHelper.MirrorType.bottom)).ToString();
                            }
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Computed on every read from the current Angle string; no number is stored.
        /// </summary>
        public long DuAngle => OrientationHelper.FromAngleString(this.Angle);
        public OrientationData() { }
        /// <summary>
        /// Both fields are strings, which are immutable, so the shallow copy shares nothing that
        /// can change.
        /// </summary>
        public virtual OrientationData Clone()
        {
            return (OrientationData)MemberwiseClone();
        }
    }
}
