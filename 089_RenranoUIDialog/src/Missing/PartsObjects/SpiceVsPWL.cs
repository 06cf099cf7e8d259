using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Piecewise linear voltage waveform (time/value points).
    /// Each value is announced through the entity's change notice; parts read before they are set are made empty.
    /// </summary>
    [DataContract(Name = "SpiceVsPWL", Namespace = "http://schema.example/2011")]
    public partial class SpiceVsPWL : VisualBase
    {
        private ObservableCollection<SpicePWLValue> _pWLValue;

        [DataMember]
        public virtual ObservableCollection<SpicePWLValue> PWLValue
        {
            get
            {
                if (_pWLValue == null)
                {
                    _pWLValue = new ObservableCollection<SpicePWLValue>();
                }
                return _pWLValue;
            }
            set
            {
                Set(nameof(PWLValue), ref _pWLValue, value);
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
