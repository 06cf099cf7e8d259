/*
 * A serializable check-box part whose three-state IsChecked raises before- and after-change
 * notifications.
 */
using Renrano.Soap.CCM;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System.Reactive.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name="CheckBoxModel", Namespace="http://schema.vendor.example/2011")]
    public class CheckBoxModel : VisualBase
    {

        private System.Nullable<bool> isChecked;
        public CheckBoxModel() : 
                base()
        {
        }

        [System.Runtime.Serialization.DataMember()]
        public virtual System.Nullable<bool> IsChecked
        {
            get
            {
                return this.isChecked;
            }
            set
            {
                // While isChecked has no value, every assignment notifies, even null to null. Once
                // it holds true or false, the same value is ignored, and any other value, null
                // included, notifies.
                if ((this.isChecked.HasValue == false) 
                            || (this.isChecked.Equals(value) == false))
                {
                    this.OnBeforePropertyChanged(StringTable.GetString(227057), this);
                    this.isChecked = value;
                    this.OnAfterPropertyChanged(StringTable.GetString(227057), this);
                }
            }
        }
    }
}
