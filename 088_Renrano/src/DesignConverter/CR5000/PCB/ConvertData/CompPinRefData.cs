/*
 * Holds a component reference and a pin number read from a parsed node, serialized under a
 * DataContract. SetDatas takes the reference from the node's child at index 1 and the pin number
 * from a PINNUMBER child. Any other child is reported to CommandCheck rather than stored. The
 * record owns no collections, so the constructor does nothing and Clone's shallow copy shares only
 * strings.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Renrano.Data;
using Renrano.DesignConverter.CR5000.PCB;
using Renrano.DesignConverter.CR5000.PCB.ConvertData;
using Renrano.DesignConverter.Utility;
using Renrano.DesignConverter;
using Renrano.Data.PCB;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Name = "CompPinRefData", Namespace = "http://schema.converter.example/2011/qconv")]
    public class CompPinRefData : AbstractParsecData
    {
        private String mReference;
        private String mPinNumber;
        public CompPinRefData()
        {
        }
        [DataMember()]
        public String Reference
        {
            get
            {
                return mReference;
            }
            set
            {
                // A null field always counts as a change, so even assigning null raises both
                // notifications.
                if (mReference == null || !mReference.Equals(value))
                {
                    OnBeforePropertyChanged("Reference", this);
                    mReference = value;
                    OnAfterPropertyChanged("Reference", this);
                }
            }
        }
        [DataMember()]
        public String PinNumber
        {
            get
            {
                return mPinNumber;
            }
            set
            {
                if (mPinNumber == null || !mPinNumber.Equals(value))
                {
                    OnBeforePropertyChanged("PinNumber", this);
                    mPinNumber = value;
                    OnAfterPropertyChanged("PinNumber", this);
                }
            }
        }
        public virtual CompPinRefData Clone()
        {
            return (this.MemberwiseClone() as CompPinRefData);
        }
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys == null)
            {
                // With no children the node is reported with an empty context and both fields stay
                // as they were.
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                return;
            }
            if (data.Propertys.Count > 1)
            {
                // The child at index 1 supplies the reference. With fewer than two children,
                // Reference keeps its previous value.
                Reference = data.Propertys[1].Data;
            }

            foreach (ParsecData propertyData in data.Propertys)
            {
                // Skips any child whose Data equals the reference. For example, with reference "1"
                // a PINNUMBER child holding "1" is skipped as well, and PinNumber stays null.
                if (Reference == propertyData.Data)
                {
                    continue;
                }
                string propertyType = propertyData.GetTypeName();
                if (propertyType == data.GetTypeName())
                {
                    continue;
                }
                if (propertyType.Equals("PINNUMBER"))
                {
                    // The pin number is taken from the child's own Data, not from a nested child.
                    // A later PINNUMBER child overwrites an earlier one.
                    PinNumber = propertyData.Data;
                }
                else
                {
                    // Every type name other than PINNUMBER is reported, because this record has no
                    // general property list to hold it.
                    CommandCheck.Instance.SetErrorCommand(propertyData, data.GetTypeName());
                }
            }
        }
        public override System.Collections.Generic.List<AbstractData> ToObjects()
        {
            return new List<AbstractData> { };
        }
        public override void CreateLayerList()
        {

        }
    }
}
