/*
 * Holds a serializable enable flag and height value. Each setter ignores an unchanged value;
 * otherwise it wraps the field write in before and after change notifications. The before hook
 * calls Breath for both properties, so Breath runs while the old value is still stored. The
 * constructor sets IsEnable to false, which is already the field's default, so building an
 * instance raises no notifications.
 */
using System.Runtime.Serialization;
namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name= "ComponentHeight", Namespace = "http://schema.partslib.example/2011")]
    public class ComponentHeight : Entity
    {
        private bool _is_enable;
        private long _height;

        public ComponentHeight()
        {
            // _is_enable already starts as false, so this assignment stops at the equality check
            // and neither notifies nor calls Breath.
            IsEnable = false;
        }

        [OnDeserialized()]
        void _on_deserialized(StreamingContext context)
        {
        }

        protected override void OnBeforePropertyChanged(string property_name, EntityBase sender)
        {
            base.OnBeforePropertyChanged(property_name, sender);
            // The base hook runs first. Breath then runs for Height and IsEnable only, and before
            // the setter writes the field, so it still sees the previous value.
            switch(property_name)
            {
                case nameof(Height):
                case nameof(IsEnable):
                    Breath();
                    break;
            }
        }

        [DataMember]
        public virtual bool IsEnable
        {
            get { return _is_enable; }
            set
            {
                // An equal value returns here, so setting IsEnable to what it already holds raises
                // no notification and no Breath call.
                if (_is_enable.Equals(value))
                    return;

                OnBeforePropertyChanged(nameof(IsEnable), this);
                this._is_enable = value;
                OnAfterPropertyChanged(nameof(IsEnable), this);
            }
        }
        [DataMember]
        public virtual long Height
        {
            get { return _height; }
            set
            {
                // Comparing longs by value means that writing the same height, for example 40 over
                // 40, does nothing at all.
                if (_height.Equals(value))
                    return;

                OnBeforePropertyChanged(nameof(Height), this);
                this._height = value;
                OnAfterPropertyChanged(nameof(Height), this);
            }
        }
    }
}
