/*
 * Stores the polygon mode's line break and corner settings as four separate properties. Each
 * setter skips equal values and otherwise surrounds the store with the base class's before and
 * after callbacks, naming the property. Corner shape and radius are held side by side, with no
 * rule here linking the radius to the chosen shape.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// Settings of the polygon drawing mode: line break and corner shape. Fields as the design file stores them (MessagePackSerializeSchemaPcbEnvironmentModePolygonMode).
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [DataContract(Name = "PCBEnvironmentModePolygonMode", Namespace = "http://schemas.zaldarel.com/2011/pcb"), ProtoContract]
    public partial class PCBEnvironmentModePolygonMode : AbstractModeSetting
    {
        /// <summary>
        /// Both type fields start null. Their first assignment therefore always raises the
        /// callbacks, even when null is assigned.
        /// </summary>
        private string lineBrokenTypeField;
        private string cornerShapeTypeField;
        private long arcCornerRadiusField;
        private bool isSwapLineBrokenTypeField;

        [DataMember]
        public string LineBrokenType
        {
            get { return this.lineBrokenTypeField; }
            set
            {
                // A null stored value forces notification. Otherwise ordinal Equals decides, so
                // only an exact text match counts as unchanged.
                if ((this.lineBrokenTypeField == null || this.lineBrokenTypeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("LineBrokenType", this);
                    this.lineBrokenTypeField = value;
                    this.OnAfterPropertyChanged("LineBrokenType", this);
                }
            }
        }

        [DataMember]
        public string CornerShapeType
        {
            get { return this.cornerShapeTypeField; }
            set
            {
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
                // ArcCornerRadius is any long, with no sign check. Assigning 0 over 0 is silent,
                // and 0 to 50 raises both callbacks around the store.
                if (this.arcCornerRadiusField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("ArcCornerRadius", this);
                    this.arcCornerRadiusField = value;
                    this.OnAfterPropertyChanged("ArcCornerRadius", this);
                }
            }
        }

        [DataMember]
        public bool IsSwapLineBrokenType
        {
            get { return this.isSwapLineBrokenTypeField; }
            set
            {
                // The flag is stored alone. Flipping it does not touch LineBrokenType, and a
                // consumer reads both to decide the break direction.
                if (this.isSwapLineBrokenTypeField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("IsSwapLineBrokenType", this);
                    this.isSwapLineBrokenTypeField = value;
                    this.OnAfterPropertyChanged("IsSwapLineBrokenType", this);
                }
            }
        }
    }
}
