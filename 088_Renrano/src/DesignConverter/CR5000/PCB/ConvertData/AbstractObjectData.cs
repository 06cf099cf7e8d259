/*
 * Holds the authoring metadata shared by pad, pad stack and footprint conversion data: user
 * version, creating and last-editing user, and creation and last-edit time, all stored as plain
 * strings. Each setter wraps its assignment between the before-change and after-change
 * notifications inherited from AbstractParsecData, so those notifications are raised around every
 * actual change. Derived classes fill these properties while parsing and copy instances through
 * Clone.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Renrano.DesignConverter.Utility;


namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// The KnownType and XmlInclude attributes let both the data contract serializer and
    /// XmlSerializer write and read FootprintData, PadStackData and PadData instances through
    /// members typed as this base class. A new subclass needs its own pair of attributes here to
    /// serialize that way.
    /// </summary>
    [DataContract(Name = "AbstractObjectData", Namespace = "http://schema.vendor.example/2011/qconv")]
    [KnownType(typeof(FootprintData))]
    [KnownType(typeof(PadStackData))]
    [KnownType(typeof(PadData))]
    [XmlInclude(typeof(FootprintData))]
    [XmlInclude(typeof(PadStackData))]
    [XmlInclude(typeof(PadData))]
    public class AbstractObjectData : AbstractParsecData
    {
        /// <summary>
        /// Backing fields for the metadata strings; they stay null until a setter runs, because the
        /// constructor assigns nothing.
        /// </summary>
        private string _UserVersion;
        private string _CreateUser;
        private string _LastEditUser;
        private string _CreateTime;
        private string _LastEditTime;
        /// <summary>
        /// constructor
        /// </summary>
        public AbstractObjectData()
        {
        }
        [DataMember]
        public string UserVersion
        {
            get
            {
                return this._UserVersion;
            }
            set
            {
                // The assignment is skipped only when the stored value is non-null and equal to
                // the new one. While the field is null, any assignment, including null, raises
                // both notifications. The other string and object setters in these classes follow
                // the same rule.
                if (this._UserVersion == null || !this._UserVersion.Equals(value))
                {
                    OnBeforePropertyChanged("UserVersion", this);
                    this._UserVersion = value;
                    OnAfterPropertyChanged("UserVersion", this);
                }
            }
        }
        [DataMember]
        public string CreateUser
        {
            get
            {
                return this._CreateUser;
            }
            set
            {
                if (this._CreateUser == null || !this._CreateUser.Equals(value))
                {
                    OnBeforePropertyChanged("CreateUser", this);
                    this._CreateUser = value;
                    OnAfterPropertyChanged("CreateUser", this);
                }
            }
        }
        [DataMember]
        public string LastEditUser
        {
            get
            {
                return this._LastEditUser;
            }
            set
            {
                if (this._LastEditUser == null || !this._LastEditUser.Equals(value))
                {
                    OnBeforePropertyChanged("LastEditUser", this);
                    this._LastEditUser = value;
                    OnAfterPropertyChanged("LastEditUser", this);
                }
            }
        }
        [DataMember]
        public string CreateTime
        {
            get
            {
                return this._CreateTime;
            }
            set
            {
                if (this._CreateTime == null || !this._CreateTime.Equals(value))
                {
                    OnBeforePropertyChanged("CreateTime", this);
                    this._CreateTime = value;
                    OnAfterPropertyChanged("CreateTime", this);
                }
            }
        }
        [DataMember]
        public string LastEditTime
        {
            get
            {
                return this._LastEditTime;
            }
            set
            {
                if (this._LastEditTime == null || !this._LastEditTime.Equals(value))
                {
                    OnBeforePropertyChanged("LastEditTime", this);
                    this._LastEditTime = value;
                    OnAfterPropertyChanged("LastEditTime", this);
                }
            }
        }
        /// <summary>
        /// Clone
        /// </summary>
        public virtual AbstractObjectData Clone()
        {
            // MemberwiseClone makes a shallow copy. Strings are immutable, so the copy is
            // independent for the fields of this class, but reference-typed fields added by
            // subclasses are shared with the original.
            return (AbstractObjectData)this.MemberwiseClone();
        }
    }

}
