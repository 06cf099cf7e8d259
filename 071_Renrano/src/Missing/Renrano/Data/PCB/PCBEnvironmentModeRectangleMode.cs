/*
 * Adds corner shape and arc radius to the thickness and line type inherited from LineModeSetting.
 * Both setters use the same guard-then-notify pattern: equal values are ignored, and different
 * ones are bracketed by OnBeforePropertyChanged and OnAfterPropertyChanged. These members shadow
 * nothing in PolygonMode. The two classes hold separate fields, so changing one never changes the
 * other.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// Settings of the rectangle drawing mode (thickness and line type come from LineModeSetting). Fields as the design file stores them (MessagePackSerializeSchemaPcbEnvironmentModeRectangleMode).
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [DataContract(Name = "PCBEnvironmentModeRectangleMode", Namespace = "http://schemas.zaldarel.com/2011/pcb"), ProtoContract]
    public partial class PCBEnvironmentModeRectangleMode : LineModeSetting
    {
        private string cornerShapeTypeField;
        private long arcCornerRadiusField;

        [DataMember]
        public string CornerShapeType
        {
            get { return this.cornerShapeTypeField; }
            set
            {
                // The null-or-different test means the first assignment always notifies. After
                // that, only an ordinal text difference does.
                if ((this.cornerShapeTypeField == null || this.cornerShapeTypeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("CornerShapeType", this);
                    this.cornerShapeTypeField = value;
                    this.OnAfterPropertyChanged("CornerShapeType", this);
                }
            }
        }

        [DataMember]
        public long ArcCornerRadius
        {
            get { return this.arcCornerRadiusField; }
            set
            {
                // The value is compared as a long. 120 over 120 returns silently, and any other
                // value fires before with 120 still readable, then after.
                if (this.arcCornerRadiusField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("ArcCornerRadius", this);
                    this.arcCornerRadiusField = value;
                    this.OnAfterPropertyChanged("ArcCornerRadius", this);
                }
            }
        }
    }
}
