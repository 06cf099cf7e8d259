/*
 * Holds one data-contract serialized flag saying whether a library entry is a variation component,
 * layered on the VisualBase model.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using MessageBox = System.Windows.MessageBox;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// バリエーションライブラリ
    /// </summary>
    [DataContract(Namespace = "http://schema.example/2011", Name = "LibraryHasVariation")]
    public class LibraryHasVariation
        : VisualBase
    {
        /// <summary>
        /// バリエーションであるか
        /// </summary>
        [DataMember]
        public virtual bool IsVariationComponent
        {
            get
            {
                return _is_variation_component;
            }
            set
            {
                // Only a real change of the flag runs the before hook, the store and the after
                // hook, so assigning the current value again raises nothing.
                if (!_is_variation_component.Equals(value))
                {
                    OnBeforePropertyChanged("IsVariationComponent", this);
                    _is_variation_component = value;
                    OnAfterPropertyChanged("IsVariationComponent", this);
                }
            }
        }

        private bool _is_variation_component;
    }
}
