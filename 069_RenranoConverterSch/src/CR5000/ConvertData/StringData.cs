/*
 * Holds one parsed string command's text value and its optional display attributes. SetDatas takes
 * the value either from a Disp_attr child, which also supplies Display, or from any other child's
 * raw data, with later children overwriting earlier ones. GetString returns the encoded value, and
 * ToBool reads it as a boolean flag.
 */
using System;
using System.Runtime.Serialization;
using Renrano.Converter.Sch.CR5000.Utility;
using Renrano.Data;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    [DataContract(Name = "StringData")]
    public class StringData:AbstractParsecData
    {
        string value;
        [DataMember]
        public string Value
        {
            get { return value; }
            set
            {
                if (this.value == null || !this.value.Equals(value))
                {
                    OnBeforePropertyChanged("Value", this);
                    this.value = value;
                    OnAfterPropertyChanged("Value", this);
                }
            }
        }

        StringDisplayData display;
        [DataMember]
        public StringDisplayData Display
        {
            get { return display; }
            set
            {
                if (display == null || !display.Equals(value))
                {
                    OnBeforePropertyChanged("Display", this);
                    display = value;
                    OnAfterPropertyChanged("Display", this);
                }
            }
        }

        public void SetDatas(ParsecData data)
        {
            // Value is reset so a node with no usable child ends with an empty string.
            Value = string.Empty;
            foreach (var item in data.Propertys)
            {
                var itemType = item.GetTypeName();
                if (itemType == data.GetTypeName())
                {
                    continue;
                }
                // The type comparison is case-sensitive. A successful conversion sets both Display
                // and Value from the same object; a failure is reported and leaves both unchanged.
                if (string.Equals(itemType, "Disp_attr"))
                {
                    var convert = ParsecData.Commands[itemType].Excecute(item, data.GetTypeName()) as StringDisplayData;
                    if (convert != null)
                    {
                        Display = convert;
                        Value = convert.Value;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        continue;
                    }
                }
                else if (!string.IsNullOrEmpty(item.Data))
                {
                    Value = item.Data;
                }
                else
                {
                    CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                }
            }
        }

        public string GetString()
        {
            if (!string.IsNullOrEmpty(Value))
            {
                return StringHelper.EncodeString(Value);
            }
            return string.Empty;
        }

        /// <summary>
        /// The value is compared with "True" ignoring case, so "true" and "TRUE" give true, while
        /// null or any other text gives false.
        /// </summary>
        public bool ToBool()
        {
            return string.Equals(Value, true.ToString(), StringComparison.CurrentCultureIgnoreCase);
        }

        public override string ToString()
        {
            return Value ?? "";
        }

        /// <summary>
        /// Display starts as an empty instance, while Value stays null until SetDatas runs;
        /// GetString and ToString both turn null into an empty string.
        /// </summary>
        public StringData()
        {
            display = new StringDisplayData();
            OnAfterPropertyChanged("Display", this);
        }

        /// <summary>
        /// The copy is shallow: the Display object is shared with the original.
        /// </summary>
        public virtual StringData Clone()
        {
            return (StringData)this.MemberwiseClone();
        }
    }
}
