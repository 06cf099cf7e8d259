/*
 * Holds one error-info parameter: a type name, a number and an optional value text. SetDatas takes
 * each child whose type name differs from both the parent's type and the currently stored
 * ParamType. For each such child it records the type name, reads the number through the
 * NumericData command and, when there is a third entry, reads that entry as the value. Later
 * qualifying children overwrite earlier ones.
 */
using System;
using System.Runtime.Serialization;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Name = "ErrorInfoParamData", Namespace = "http://schema.vendor.example/2011/qconv")]
    public class ErrorInfoParamData : AbstractParsecData
    {
        private string _ParamType;
        private long _ParamNumber;
        private string _ParamValue;
        
        /// <summary>
        /// Leaves every field at its default: ParamType and ParamValue are null and ParamNumber is
        /// 0.
        /// </summary>
        public ErrorInfoParamData()
        {}
        [DataMember]
        public string ParamType
        {
            get
            {
                return this._ParamType;
            }
            set
            {
                if (((this._ParamType == null) 
                            || (this._ParamType.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("ParamType", this);
                    this._ParamType = value;
                    this.OnAfterPropertyChanged("ParamType", this);
                }
            }
        }
        [DataMember]
        public long ParamNumber
        {
            get
            {
                return this._ParamNumber;
            }
            set
            {
                if ((this._ParamNumber.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("ParamNumber", this);
                    this._ParamNumber = value;
                    this.OnAfterPropertyChanged("ParamNumber", this);
                }
            }
        }
        [DataMember]
        public string ParamValue
        {
            get
            {
                return this._ParamValue;
            }
            set
            {
                if (((this._ParamValue == null) 
                            || (this._ParamValue.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("ParamValue", this);
                    this._ParamValue = value;
                    this.OnAfterPropertyChanged("ParamValue", this);
                }
            }
        }
        
        /// <summary>
        /// This class's own fields are strings and a long, so the shallow copy leaves them
        /// independent of the original.
        /// </summary>
        public virtual ErrorInfoParamData Clone()
        {
            return ((ErrorInfoParamData)(this.MemberwiseClone()));
        }

        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                foreach (ParsecData d in data.Propertys)
                {
                    var typeName = d.GetTypeName();
                    // A child is skipped only when it repeats the type just stored. Example:
                    // children of types X, X, Y store X, skip the second X, then overwrite with Y.
                    // Children of types X, Y, X process all three and end on X.
                    if (typeName != ParamType && typeName != data.GetTypeName())
                    {
                        ParamType = typeName;
                        // ParamType is assigned before the number is read, so a failed conversion
                        // leaves the new type paired with the previous ParamNumber.
                        var num = ParsecData.Commands[NumericData.Key].Excecute(d, string.Empty) as NumericData;
                        if (num != null)
                        {
                            // GetInt's result is widened into the long field.
                            ParamNumber = num.GetInt();
                        }
                        else
                        {
                            DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                        // Index 2 needs at least three entries. With fewer, ParamValue keeps
                        // whatever an earlier child set.
                        if(d.Propertys.Count > 2)
                        {
                            ParamValue = d.Propertys[2].Data;
                        }
                    }

                }
            }
            else
            {
                DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }
    }
}
