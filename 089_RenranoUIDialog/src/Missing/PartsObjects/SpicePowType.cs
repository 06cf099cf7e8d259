using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Kind of a power supply (voltage or current source) as stored text.
    /// Each value is announced through the entity's change notice; parts read before they are set are made empty.
    /// </summary>
    [DataContract(Name = "SpicePowType", Namespace = "http://schema.example/2011")]
    public partial class SpicePowType : VisualBase
    {
        private string _value;

        [DataMember]
        public virtual string Value
        {
            get { return _value; }
            set { Set(nameof(Value), ref _value, value); }
        }
    }
}
