/*
 * A data-contract serializable button part that adds nothing to what it inherits from VisualBase.
 */
using Renrano.Soap.CCM;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System.Reactive.Linq;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name="ButtonModel", Namespace="http://schema.vendor.example/2011")]
    public class ButtonModel : VisualBase
    {
    }
}
