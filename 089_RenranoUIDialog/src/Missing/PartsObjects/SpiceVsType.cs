using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Waveform of a voltage source as stored text.
    /// Each value is announced through the entity's change notice; parts read before they are set are made empty.
    /// </summary>
    [DataContract(Name = "SpiceVsType", Namespace = "http://schema.example/2011")]
    public partial class SpiceVsType : VisualBase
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
