using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Plain DC voltage.
    /// Each value is announced through the entity's change notice; parts read before they are set are made empty.
    /// </summary>
    [DataContract(Name = "SpiceVsNormal", Namespace = "http://schema.example/2011")]
    public partial class SpiceVsNormal : VisualBase
    {
        private SpiceVsDCValue _vsDcValue;

        [DataMember]
        public virtual SpiceVsDCValue VsDcValue
        {
            get
            {
                if (_vsDcValue == null)
                {
                    _vsDcValue = new SpiceVsDCValue();
                    _vsDcValue.SetParent(this);
                }
                return _vsDcValue;
            }
            set
            {
                if (Set(nameof(VsDcValue), ref _vsDcValue, value))
                {
                    value?.SetParent(this);
                }
            }
        }

        private bool _visible;

        [DataMember]
        public virtual bool Visible
        {
            get { return _visible; }
            set { Set(nameof(Visible), ref _visible, value); }
        }
    }
}
