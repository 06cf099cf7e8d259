/*
 * Bundles a PCB design's object dictionary and its rule-check error dictionary into one
 * serializable object. Both properties are created on first read, so a freshly constructed
 * instance, or a deserialized one lacking either part, still hands back an empty dictionary
 * instead of null. Objects is a second, unserialized name for the same dictionary, so writing
 * through either one changes both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// The data of a PCB design as its data core holds it (IPCBDataCoreInfo.DataManager): the objects
    /// (DataDictionary) and the rule-check results (ErrorDataDictionary), the two parts the design file
    /// stores (MessagePackSerializeSchemaPcbObjects).
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [DataContract(Name = "PCBObjects", Namespace = "http://schemas.zaldarel.com/2011/pcb"), ProtoContract]
    public partial class PCBObjects : SerializableObject
    {
        private AbstractDataDictionary dataDictionaryField;
        private ErrorDataDictionary errorDataDictionaryField;

        [DataMember]
        public AbstractDataDictionary DataDictionary
        {
            get
            {
                // Lazy creation raises only the after-change notification, and under the field's
                // name rather than the property's, so a listener keyed on "DataDictionary" does
                // not see it.
                if (dataDictionaryField == null)
                {
                    dataDictionaryField = new DataDictionary();
                    OnAfterPropertyChanged("dataDictionaryField", this);
                }
                return dataDictionaryField;
            }
            set
            {
                // A null stored value always takes the write path, so assigning null over null
                // still raises both notifications. Otherwise the stored dictionary's own Equals
                // decides whether the write is skipped.
                if (dataDictionaryField == null || dataDictionaryField.Equals(value) != true)
                {
                    OnBeforePropertyChanged("DataDictionary", this);
                    dataDictionaryField = value;
                    OnAfterPropertyChanged("DataDictionary", this);
                }
            }
        }

        [DataMember]
        public ErrorDataDictionary ErrorDataDictionary
        {
            get
            {
                if (errorDataDictionaryField == null)
                {
                    errorDataDictionaryField = new ErrorDataDictionary();
                    OnAfterPropertyChanged("errorDataDictionaryField", this);
                }
                return errorDataDictionaryField;
            }
            set
            {
                // Same rule as the DataDictionary setter: the stored ErrorDataDictionary's Equals
                // decides whether an assignment counts as a change.
                if (errorDataDictionaryField == null || errorDataDictionaryField.Equals(value) != true)
                {
                    OnBeforePropertyChanged("ErrorDataDictionary", this);
                    errorDataDictionaryField = value;
                    OnAfterPropertyChanged("ErrorDataDictionary", this);
                }
            }
        }

        /// <summary>
        /// The design's objects: the same dictionary as DataDictionary (a preview sets it to show other objects).
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public AbstractDataDictionary Objects { get => DataDictionary; set => DataDictionary = value; }
    }
}
