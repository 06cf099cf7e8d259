/*
 * Holds a single text Value as a data contract. Any differing assignment is bracketed by the base
 * class's before and after hooks, which receive "Value" and this object.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
    using System;
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SpiceVsDCValue", Namespace="http://schema.example/2011")]
    public class SpiceVsDCValue : VisualBase
    {
        
        /// <summary>
        /// Is null until first assigned, so the first set takes the branch that notifies
        /// unconditionally.
        /// </summary>
        private string valueText;
        
        public SpiceVsDCValue()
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
                // Uses string.Equals, an ordinal, case-sensitive test; replacing "1V" with "1v"
                // counts as a change and notifies.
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
