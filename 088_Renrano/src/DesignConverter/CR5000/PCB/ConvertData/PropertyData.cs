/*
 * Stores a property's type, name and value as strings taken from one parsed node. SetDatas copies
 * the raw text of the second and third entries and turns the first entry into a type name through
 * BinEnumConverter.PropertyType. Each assignment goes through a setter that raises before- and
 * after-change notifications. All three strings start as null because the constructor sets
 * nothing.
 */
using System.Runtime.Serialization;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// Represents the QCONV(6.Footprint).FootprintAttribute.PropertyStrings parsec data.
    /// </summary>
    [DataContract(Name = "PropertyData", Namespace = "http://schema.zaldarel.com/2011/qconv")]
    public class PropertyData : AbstractParsecData
    {
        private string? propertyType;

        private string? propertyName;

        private string? propertyValue;

        /// <summary>
        /// Requires at least three properties; with fewer, or with a null list, the node is
        /// recorded with CommandCheck and every field stays unchanged. The setters run in the order
        /// name, value, type, and each raises its own pair of notifications.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                if (data.Propertys.Count > 2)
                {
                    this.PropertyName = data.Propertys[1].Data;
                    this.PropertyValue = data.Propertys[2].Data;
                    // The converted result is kept as its ToString text, so PropertyType holds the
                    // string form of whatever PropertyType returns.
                    this.PropertyType = RenranoDataIO._2010c.BinEnumConverter.PropertyType(data.Propertys[0].Data).ToString();
                }
                else
                {
                    CommandCheck.Instance.SetErrorCommand(data);
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data);
            }

        }

        public PropertyData()
        {
        }

        /// <summary>
        /// Gets or sets the type of the property.
        /// </summary>
        /// <value>
        /// The type of the property.
        /// </value>
        [DataMember]
        public string? PropertyType
        {
            get { return this.propertyType; }
            set
            {
                // String.Equals compares content ordinally. When the stored string is null the
                // assignment always goes through and raises notifications, even if the new value
                // is also null.
                if (this.propertyType == null || !(this.propertyType.Equals(value)))
                {
                    OnBeforePropertyChanged(LogConverter.GetString(47971), this);
                    this.propertyType = value;
                    OnAfterPropertyChanged(LogConverter.GetString(47971), this);
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the property.
        /// </summary>
        /// <value>
        /// The name of the property.
        /// </value>
        [DataMember]
        public string? PropertyName
        {
            get { return this.propertyName; }
            set
            {
                if (this.propertyName == null || !(this.propertyName.Equals(value)))
                {
                    OnBeforePropertyChanged(LogConverter.GetString(47966), this);
                    this.propertyName = value;
                    OnAfterPropertyChanged(LogConverter.GetString(47966), this);
                }
            }
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        [DataMember]
        public string? PropertyValue
        {
            get { return this.propertyValue; }
            set
            {
                if (this.propertyValue == null || !(this.propertyValue.Equals(value)))
                {
                    OnBeforePropertyChanged(LogConverter.GetString(47949), this);
                    this.propertyValue = value;
                    OnAfterPropertyChanged(LogConverter.GetString(47949), this);
                }
            }
        }

        /// <summary>
        /// Strings are immutable, so after MemberwiseClone, reassigning any of the three properties
        /// on the copy leaves the original's value unchanged.
        /// </summary>
        public virtual PropertyData Clone()
        {
            return (PropertyData)this.MemberwiseClone();
        }
    }
}
