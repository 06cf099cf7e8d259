/*
 * Abstract base for voids that sit on one layer and own a list of inner objects. The list is
 * created on first read and wrapped, also on first read, in an InnerDataDictionary that gives
 * dictionary-style access to the same objects. Replacing the list drops that wrapper, so the next
 * access builds it again over the new list. Changing SharedLayer moves every inner object to the
 * new layer as well.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Identifier;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// Area on one layer that holds inner objects (cutouts and others): the base of the polygon and the
    /// restricted areas. Layer and InnerObjects follow the schema (MessagePackSerializeSchemaCutoutableVoid).
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [DataContract(Name = "CutoutableVoid", Namespace = "http://schemas.zaldarel.com/2011/pcb"), ProtoContract]
    public abstract class CutoutableVoid : AbstractVoid
    {
        private int layerField;
        private RaiseEventList<AbstractData> innerObjectsField;
        /// <summary>
        /// Cached dictionary view over innerObjectsField; it must be cleared whenever the list is
        /// replaced, or lookups would still go to the old list.
        /// </summary>
        private AbstractDataDictionary _innerObjectsDic;

        protected CutoutableVoid()
        {
        }

        protected CutoutableVoid(int id) : base(id)
        {
        }

        protected CutoutableVoid(AbstractVoid baseVoid) : base(baseVoid)
        {
            // A CutoutableVoid source has its Layer read directly; any other void gives its
            // SharedLayer. This constructor does not copy inner objects.
            if (baseVoid is CutoutableVoid other)
                Layer = other.Layer;
            else
                Layer = baseVoid.SharedLayer;
        }

        [DataMember]
        public int Layer
        {
            get { return layerField; }
            set
            {
                if (layerField.Equals(value) != true)
                {
                    OnBeforePropertyChanged("Layer", this);
                    layerField = value;
                    OnAfterPropertyChanged("Layer", this);
                }
            }
        }

        [DataMember, XmlElement("InnerObjects")]
        public RaiseEventList<AbstractData> InnerObjects
        {
            get
            {
                // The getter never returns null: the first read creates an empty list and reports
                // the change under the field's name.
                if (innerObjectsField == null)
                {
                    innerObjectsField = new RaiseEventList<AbstractData>();
                    OnAfterPropertyChanged("innerObjectsField", this);
                }
                return innerObjectsField;
            }
            set
            {
                // A null field always takes the new value; otherwise Equals decides whether the
                // list changed, and if it did not, no notification is raised.
                if (innerObjectsField == null || innerObjectsField.Equals(value) != true)
                {
                    OnBeforePropertyChanged("InnerObjects", this);
                    innerObjectsField = value;
                    // The cached view refers to the old list, so it is dropped here and rebuilt on
                    // the next access.
                    _innerObjectsDic = null;
                    OnAfterPropertyChanged("InnerObjects", this);
                }
            }
        }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override int SharedLayer
        {
            get { return Layer; }
            // The loop reads InnerObjects, which creates an empty list if none exists, so it also
            // works on a void that has just been made.
            set
            {
                Layer = value;
                // Inner objects stay on the area's layer.
                foreach (var o in InnerObjects)
                    o.SharedLayer = value;
            }
        }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override AbstractDataDictionary SharedInnerObjects
        {
            get
            {
                // The view is built once, with this void as its owner, over the same list object
                // that InnerObjects serializes.
                if (_innerObjectsDic == null)
                {
                    _innerObjectsDic = new InnerDataDictionary(this, InnerObjects);
                    OnAfterPropertyChanged("SharedInnerObjects");
                }
                return _innerObjectsDic;
            }
        }
    }
}
