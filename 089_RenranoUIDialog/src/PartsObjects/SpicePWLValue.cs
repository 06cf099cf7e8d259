/*
 * Stores a Time string and a Value string as a data contract, and no shown code parses them or
 * checks that they are numeric. Each setter guards only its own field and raises the base class's
 * before and after notifications under its own property name.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
    using System;
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SpicePWLValue", Namespace="http://schema.example/2011")]
    public class SpicePWLValue : VisualBase
    {
        
        private string time;
        
        private string valueText;
        
        public SpicePWLValue()
        {
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Time
        {
            get
            {
                return this.time;
            }
            set
            {
                // An ordinal string comparison decides whether anything changed. "1m" to "1m"
                // raises nothing, while "1m" to "2m" raises Before with the old time still stored,
                // then After.
                if ((this.time != null))
                {
                    if ((this.time.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Time", this);
                        this.time = value;
                        this.OnAfterPropertyChanged("Time", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("Time", this);
                    this.time = value;
                    this.OnAfterPropertyChanged("Time", this);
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
                // When the field is null the comparison is skipped, so the first set always
                // notifies, including a set to null.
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
