/*
 * Holds a time-zone string read from one parsed node. Unlike the sibling data classes, it never
 * reports an error and falls back to an empty string instead. The setter raises before- and
 * after-change notifications, and Clone returns a shallow copy.
 */
using System.Runtime.Serialization;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// Represents the QCONV(3.Misc).Library.TimeZone parsec data.
    /// </summary>
    [DataContract(Name = "TimeZoneData", Namespace = "http://schema.zaldarel.com/2011/qconv")]
    public class TimeZoneData : AbstractParsecData
    {
        private string? zone;

        /// <summary>
        /// Uses the text of index 1 when there are at least two properties. A null list or a single
        /// entry sets Zone to string.Empty, so after this call Zone is non-null unless index 1
        /// itself carried null.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                if (data.Propertys.Count > 1)
                {
                    this.Zone = data.Propertys[1].Data;
                }
                else
                {
                    this.Zone = string.Empty;
                }
            }
            else
            {
                this.Zone = string.Empty;
            }
        }

        public TimeZoneData()
        {
        }

        /// <summary>
        /// Gets or sets the zone.
        /// </summary>
        /// <value>
        /// The zone.
        /// </value>
        [DataMember]
        public string? Zone
        {
            get { return this.zone; }
            set
            {
                if (this.zone == null || !(this.zone.Equals(value)))
                {
                    OnBeforePropertyChanged(LogConverter.GetString(48059), this);
                    this.zone = value;
                    OnAfterPropertyChanged(LogConverter.GetString(48059), this);
                }
            }
        }

        public virtual TimeZoneData Clone()
        {
            return (TimeZoneData)this.MemberwiseClone();
        }
    }
}
