/*
 * Base type for the schematic net elements. The attribute list registers eight concrete subclasses
 * with both the XML and data-contract serializers, so a field typed as this class can round-trip
 * any of them. Subclasses supply SetNetName and GetConnectPoints, and both owner properties raise
 * the base change notifications.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
    [DataContract(Name = "AbstractNetData")]
    [XmlInclude(typeof(SignalWireData))]
    [KnownType(typeof(SignalWireData))]
    [XmlInclude(typeof(PowerPinData))]
    [KnownType(typeof(PowerPinData))]
    [XmlInclude(typeof(PortPinData))]
    [KnownType(typeof(PortPinData))]
    [XmlInclude(typeof(PinData))]
    [KnownType(typeof(PinData))]
    [XmlInclude(typeof(LabelData))]
    [KnownType(typeof(LabelData))]
    [XmlInclude(typeof(JunctionData))]
    [KnownType(typeof(JunctionData))]
    [XmlInclude(typeof(DevicePinData))]
    [KnownType(typeof(DevicePinData))]
    [XmlInclude(typeof(BusData))]
    [KnownType(typeof(BusData))]
    public abstract class AbstractNetData : AbstractParsecData
    {
        private int _OwernerDisplayMode;
        private int _OwernerPartID;

        public AbstractNetData()
        {
        }

        [DataMember]
        public int OwernerDisplayMode
        {
            get
            {
                return this._OwernerDisplayMode;
            }
            set
            {
                // Only a real change raises the before and after notifications, in that order
                // around the assignment; setting the same value is silent.
                if (!this._OwernerDisplayMode.Equals(value))
                {
                    base.OnBeforePropertyChanged("OwernerDisplayMode", this);
                    this._OwernerDisplayMode = value;
                    base.OnAfterPropertyChanged("OwernerDisplayMode", this);
                }
            }
        }
        [DataMember]
        public int OwernerPartID
        {
            get
            {
                return this._OwernerPartID;
            }
            set
            {
                if (!this._OwernerPartID.Equals(value))
                {
                    base.OnBeforePropertyChanged("OwernerPartID", this);
                    this._OwernerPartID = value;
                    base.OnAfterPropertyChanged("OwernerPartID", this);
                }
            }
        }
        /// <summary>
        /// Each subclass attaches itself to a net here; BusData, for example, joins, merges or
        /// creates entries in the shared net list.
        /// </summary>
        public abstract void SetNetName();
        public abstract System.Collections.Generic.List<PointData> GetConnectPoints();
        public virtual AbstractNetData Clone()
        {
            // MemberwiseClone is shallow, so reference-typed fields added by subclasses are shared
            // with the copy.
            return (AbstractNetData)MemberwiseClone();
        }
    }
}
