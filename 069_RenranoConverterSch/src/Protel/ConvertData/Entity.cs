/*
 * Base class for the converted data objects, adding property-change notification that travels up a
 * chain of parent entities. A child is linked to its parent with SetParent. Its setters then call
 * OnBeforePropertyChanged and OnAfterPropertyChanged, which hand the property name and the
 * originating sender to each ancestor in turn. GetParent walks the same chain to find the nearest
 * ancestor of a requested type.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Renrano.Data;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
    // Lists the derived types so that DataContractSerializer and XmlSerializer can handle them
    // wherever a member is declared as Entity.
    [XmlInclude(typeof(AbstractParsecData))]
    [KnownType(typeof(AbstractParsecData))]

    [XmlInclude(typeof(NetData))]
    [KnownType(typeof(NetData))]
    [XmlInclude(typeof(NoSOLDAFENData))]
    [KnownType(typeof(NoSOLDAFENData))]
    [XmlInclude(typeof(SymbolData))]
    [KnownType(typeof(SymbolData))]
    [XmlInclude(typeof(TitleBoxData))]
    [KnownType(typeof(TitleBoxData))]
    [XmlInclude(typeof(DeviceBlockData))]
    [KnownType(typeof(DeviceBlockData))]
    [XmlInclude(typeof(FontData))]
    [KnownType(typeof(FontData))]
    [XmlInclude(typeof(HeaderData))]
    [KnownType(typeof(HeaderData))]
    [XmlInclude(typeof(SheetData))]
    [KnownType(typeof(SheetData))]
    [XmlInclude(typeof(AttributeTextData))]
    [KnownType(typeof(AttributeTextData))]
    [XmlInclude(typeof(AbstractNetData))]
    [KnownType(typeof(AbstractNetData))]
    [XmlInclude(typeof(SignalWireData))]
    [KnownType(typeof(SignalWireData))]
    [XmlInclude(typeof(PowerPinData))]
    [KnownType(typeof(PowerPinData))]
    [XmlInclude(typeof(PortPinData))]
    [KnownType(typeof(PortPinData))]
    [XmlInclude(typeof(PinData))]
    [KnownType(typeof(PinData))]
    [XmlInclude(typeof(LabelData))]
    [KnownType(typeof(LabelData))]
    [XmlInclude(typeof(JunctionData))]
    [KnownType(typeof(JunctionData))]
    [XmlInclude(typeof(DevicePinData))]
    [KnownType(typeof(DevicePinData))]
    [XmlInclude(typeof(BusData))]
    [KnownType(typeof(BusData))]
    [XmlInclude(typeof(AbstractEmbedData))]
    [KnownType(typeof(AbstractEmbedData))]
    [XmlInclude(typeof(EmbedImageData))]
    [KnownType(typeof(EmbedImageData))]
    [XmlInclude(typeof(PointData))]
    [KnownType(typeof(PointData))]
    [XmlInclude(typeof(AbstractGeometryData))]
    [KnownType(typeof(AbstractGeometryData))]
    [XmlInclude(typeof(TextData))]
    [KnownType(typeof(TextData))]
    [XmlInclude(typeof(RectangleData))]
    [KnownType(typeof(RectangleData))]
    [XmlInclude(typeof(PolygonData))]
    [KnownType(typeof(PolygonData))]
    [XmlInclude(typeof(BezierData))]
    [KnownType(typeof(BezierData))]
    [XmlInclude(typeof(PathData))]
    [KnownType(typeof(PathData))]
    [XmlInclude(typeof(ImageData))]
    [KnownType(typeof(ImageData))]
    [XmlInclude(typeof(IEEEData))]
    [KnownType(typeof(IEEEData))]
    [XmlInclude(typeof(CircleData))]
    [KnownType(typeof(CircleData))]
    [XmlInclude(typeof(ArcData))]
    [KnownType(typeof(ArcData))]

    [DataContract(Name = "Entity")]
    public class Entity : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged on this object only, without informing any parent.
        /// </summary>
        public virtual void OnPropertyChanged(string propertyName)
        {
            #region C#6.0以前

            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            #endregion
        }

        /// <summary>
        /// The shallow copy keeps the same parent, and because the event's delegate field is copied
        /// too, it keeps the same PropertyChanged subscribers.
        /// </summary>
        public virtual Entity Clone()
        {
            return (Entity)this.MemberwiseClone();
        }

        /// <summary>
        /// Set only through SetParent; null ends both the notification chain and the search in
        /// GetParent.
        /// </summary>
        Entity parentEntity;

        /// <summary>
        /// Passes the call up to the root of the chain; no PropertyChanged event is raised at any
        /// level.
        /// </summary>
        protected void OnBeforePropertyChanged(string propertyName, Entity sender)
        {
            parentEntity?.OnBeforePropertyChanged(propertyName, sender);
        }
        /// <summary>
        /// Forwards to the parent first, so ancestors up to the root raise their PropertyChanged
        /// before this object does. Each ancestor raises it with itself as sender and the child's
        /// property name.
        /// </summary>
        protected void OnAfterPropertyChanged(string propertyName, Entity sender)
        {
            if (parentEntity != null)
            {
                parentEntity.OnAfterPropertyChanged(propertyName, sender);
            }
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Drops every subscriber at once, including ones added by other objects.
        /// </summary>
        public void UnHookPropertyChanged()
        {
            PropertyChanged = null;
        }

        public void SetParent(Entity parent)
        {
            parentEntity = parent;
        }

        /// <summary>
        /// Starts at the parent, not at this object, and returns the nearest ancestor that is a T,
        /// or null if the chain ends first.
        /// </summary>
        public T GetParent<T>() where T : Entity
        {
            var obj = parentEntity;
            while (obj != null)
            {
                if (obj is T)
                {
                    return obj as T;
                }

                obj = obj.parentEntity;
            }

            return null;
        }
    }
}
