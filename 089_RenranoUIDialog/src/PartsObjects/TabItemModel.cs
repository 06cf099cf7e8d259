/*
 * A serializable tab part with a selected flag and a header text, each setter wrapping a real
 * change in before- and after-change notifications.
 */
using Renrano.Soap.CCM;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System.Reactive.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name="TabItemModel", Namespace="http://schema.vendor.example/2011")]
    public class TabItemModel : VisualBase
    {
        private bool isSelected;
        private string header;

        [System.Runtime.Serialization.DataMember()]
        public virtual bool IsSelected
        {
            get
            {
                return this.isSelected;
            }
            set
            {
                // A plain bool comparison, so assigning the current value does nothing.
                if ((this.isSelected.Equals(value) == false))
                {
                    // The before-notification fires while the old value is still stored.
                    this.OnBeforePropertyChanged(StringTable.GetString(226567), this);
                    this.isSelected = value;
                    this.OnAfterPropertyChanged(StringTable.GetString(226567), this);
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public virtual string Header
        {
            get
            {
                return this.header;
            }
            set
            {
                // While header is null, every assignment notifies, null included. Afterwards, only
                // a string with different content notifies, since string Equals compares
                // characters rather than references.
                if ((this.header == null) 
                            || (this.header.Equals(value) == false))
                {
                    this.OnBeforePropertyChanged(StringTable.GetString(226586), this);
                    this.header = value;
                    this.OnAfterPropertyChanged(StringTable.GetString(226586), this);
                }
            }
        }
    }
}
