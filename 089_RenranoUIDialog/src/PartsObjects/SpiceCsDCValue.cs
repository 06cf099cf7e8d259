/*
 * Holds one text Value as a serializable data contract. The setter is the only writer of the
 * field, and it wraps each change in the base class's before and after notification calls, passing
 * the property name and this object.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
    using System;
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SpiceCsDCValue", Namespace="http://schema.example/2011")]
    public class SpiceCsDCValue : VisualBase
    {
        
        /// <summary>
        /// Starts null because the constructor sets nothing, so the first assignment always
        /// notifies.
        /// </summary>
        private string valueText;
        
        public SpiceCsDCValue()
        {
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
                // The comparison is ordinal: setting "5" to "5" raises nothing, while "5" to "6"
                // or to null raises Before, stores, then After.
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
