using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Plain DC current.
    /// Each value is announced through the entity's change notice; parts read before they are set are made empty.
    /// </summary>
    [DataContract(Name = "SpiceCsNormal", Namespace = "http://schema.example/2011")]
    public partial class SpiceCsNormal : VisualBase
    {
        private SpiceCsDCValue _csDcValue;

        [DataMember]
        public virtual SpiceCsDCValue CsDcValue
        {
            get
            {
                if (_csDcValue == null)
                {
                    _csDcValue = new SpiceCsDCValue();
                    _csDcValue.SetParent(this);
                }
                return _csDcValue;
            }
            set
            {
                if (Set(nameof(CsDcValue), ref _csDcValue, value))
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
