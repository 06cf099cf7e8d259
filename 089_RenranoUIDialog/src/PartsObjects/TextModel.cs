/*
 * A serializable text part whose Text setter wraps each real change in before- and after-change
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
    [DataContract(Name="TextModel", Namespace="http://schema.vendor.example/2011")]
    public class TextModel : VisualBase
    {

        private string text;

        [System.Runtime.Serialization.DataMember()]
        public virtual string Text
        {
            get
            {
                return this.text;
            }
            set
            {
                // While text is null, every assignment notifies, null included. Afterwards, an
                // equal string compared by content is ignored, so setting "ab" and then "ab"
                // raises nothing the second time.
                if ((this.text == null) 
                            || (this.text.Equals(value) == false))
                {
                    this.OnBeforePropertyChanged(StringTable.GetString(227060), this);
                    this.text = value;
                    this.OnAfterPropertyChanged(StringTable.GetString(227060), this);
                }
            }
        }
    }
}
