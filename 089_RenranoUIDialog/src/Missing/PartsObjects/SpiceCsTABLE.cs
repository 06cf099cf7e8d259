using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Current source given by a table of voltage/value points.
    /// Each value is announced through the entity's change notice; parts read before they are set are made empty.
    /// </summary>
    [DataContract(Name = "SpiceCsTABLE", Namespace = "http://schema.example/2011")]
    public partial class SpiceCsTABLE : VisualBase
    {
        private ObservableCollection<SpiceCsTABLEValue> _tABLEValue;

        [DataMember]
        public virtual ObservableCollection<SpiceCsTABLEValue> TABLEValue
        {
            get
            {
                if (_tABLEValue == null)
                {
                    _tABLEValue = new ObservableCollection<SpiceCsTABLEValue>();
                }
                return _tABLEValue;
            }
            set
            {
                Set(nameof(TABLEValue), ref _tABLEValue, value);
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
