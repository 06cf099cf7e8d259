/*
 * Models one layer row with a number, a type string and a view name, using the same notify-before,
 * store, notify-after setters as the other ListViewItemModel rows.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "Layer", Namespace = "http://schema.designtool.example/2011")]
    public class Layer : ListViewItemModel
    {
        int layerNo;

        string layerType;

        string viewName;

        public Layer() { }
        /// <summary>
        /// Assigns through the property setters rather than the fields, so construction itself
        /// raises notifications: new Layer(0, "a", "b") raises none for LayerNo, because 0 equals
        /// the int field's default, but raises both calls for LayerType and ViewName, which start
        /// null.
        /// </summary>
        public Layer(int layer_no, string layer_type, string view_name)
        {
            this.LayerNo = layer_no;
            this.LayerType = layer_type;
            this.ViewName = view_name;
        }

        #region プロパティ宣言
        //プロパティ LayerNo
        [DataMember]
        public virtual int LayerNo
        {
            get { return this.layerNo; }
            set
            {
                    // An int has no null state, so only the Equals test decides; assigning the
                    // current number, including 0 on a new object, raises no notifications.
                    if (this.layerNo.Equals(value) == false) {
                        this.OnBeforePropertyChanged("LayerNo", this);
                        this.layerNo = value;
                        OnAfterPropertyChanged("LayerNo", this);
                    }
            }
        }

        //プロパティ LayerType
        [DataMember]
        public virtual string LayerType
        {
            get { return this.layerType; }
            set
            {
                if ((this.layerType == null))
                {
                    this.OnBeforePropertyChanged("LayerType", this);
                    this.layerType = value;
                    OnAfterPropertyChanged("LayerType", this);
                }
                else
                {
                    // A null value makes string.Equals return false, so clearing a LayerType that
                    // was already set still raises both notifications.
                    if (this.layerType.Equals(value) == false)
                    {
                        this.OnBeforePropertyChanged("LayerType", this);
                        this.layerType = value;
                        OnAfterPropertyChanged("LayerType", this);
                    }
                }
            }
        }

        //プロパティ ViewName
        [DataMember]
        public virtual string ViewName {
            get { return this.viewName; }
            set {
                // As with LayerType, any assignment while viewName is still null notifies, even
                // one that passes null.
                if ((this.viewName == null)) {
                    this.OnBeforePropertyChanged("ViewName", this);
                    this.viewName = value;
                    OnAfterPropertyChanged("ViewName", this);
                }
                else {
                    if (this.viewName.Equals(value) == false) {
                        this.OnBeforePropertyChanged("ViewName", this);
                        this.viewName = value;
                        OnAfterPropertyChanged("ViewName", this);
                    }
                }
            }
        }
        #endregion
    }
}
