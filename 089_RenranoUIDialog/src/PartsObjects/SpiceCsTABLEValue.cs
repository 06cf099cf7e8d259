/*
 * Holds a Voltage and a Value as text in a serializable data contract, and nothing here parses
 * either string. The two properties are independent: each setter compares only its own field and
 * raises the base class's before and after notifications under its own name. Changing both
 * therefore raises two separate pairs.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
    using System;
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SpiceCsTABLEValue", Namespace="http://schema.example/2011")]
    public class SpiceCsTABLEValue : VisualBase
    {
        
        private string voltage;
        
        private string valueText;
        
        public SpiceCsTABLEValue()
        {
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Voltage
        {
            get
            {
                return this.voltage;
            }
            set
            {
                // Before fires while the old voltage is still stored, and After fires once the new
                // one is. An equal string skips both, but while the field is null any set
                // notifies, even a set to null.
                if ((this.voltage != null))
                {
                    if ((this.voltage.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Voltage", this);
                        this.voltage = value;
                        this.OnAfterPropertyChanged("Voltage", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("Voltage", this);
                    this.voltage = value;
                    this.OnAfterPropertyChanged("Voltage", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Value
        {
            get
            {
                return this.valueText;
            }
            set
            {
                // Follows the same rule as Voltage, keyed on "Value"; for example, "1" to "2"
                // raises exactly one Before and one After.
                if ((this.valueText != null))
                {
                    if ((this.valueText.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Value", this);
                        this.valueText = value;
                        this.OnAfterPropertyChanged("Value", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("Value", this);
                    this.valueText = value;
                    this.OnAfterPropertyChanged("Value", this);
                }
            }
        }
    }
}
