/*
 * Provides the shared base for converted schematic data: change notification, shallow cloning, and
 * a parent chain that is used both to pass property-change notices upward and to find enclosing
 * objects of a given type. SetParent links a node into the chain. OnAfterPropertyChanged then
 * raises PropertyChanged on every ancestor, root first, and on the node itself last, while
 * GetParent<T> climbs the same chain. The long attribute lists register each derived data class
 * with DataContractSerializer and XmlSerializer, so a value declared as Entity or
 * AbstractGeometryData can be written and read back as its concrete type.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    [DataContract(Name = "Entity")]
    [XmlInclude(typeof(AbstractParsecData))]
    [XmlInclude(typeof(OffPageConnectorData))]
    [XmlInclude(typeof(InstanceRefData))]
    [XmlInclude(typeof(MemberData))]
    [XmlInclude(typeof(PortRefData))]
    [XmlInclude(typeof(NetData))]
    [XmlInclude(typeof(PageData))]
    [XmlInclude(typeof(ContentsData))]
    [XmlInclude(typeof(PortImplementationData))]
    [XmlInclude(typeof(MagnificationData))]
    [XmlInclude(typeof(TransformData))]
    [XmlInclude(typeof(PortInstanceData))]
    [XmlInclude(typeof(LibraryRefData))]
    [XmlInclude(typeof(CellRefData))]
    [XmlInclude(typeof(ViewRefData))]
    [XmlInclude(typeof(InstanceData))]
    [XmlInclude(typeof(FigureData))]
    [XmlInclude(typeof(CommentGraphicsData))]
    [XmlInclude(typeof(UserData))]
    [XmlInclude(typeof(SymbolData))]
    [XmlInclude(typeof(PinArrayData))]
    [XmlInclude(typeof(PortData))]
    [XmlInclude(typeof(InterfaceData))]
    [XmlInclude(typeof(ViewData))]
    [XmlInclude(typeof(CellData))]
    [XmlInclude(typeof(FigureGroupData))]
    [XmlInclude(typeof(GridMapData))]
    [XmlInclude(typeof(ScaleData))]
    [XmlInclude(typeof(NumberDefinitionData))]
    [XmlInclude(typeof(TechnologyData))]
    [XmlInclude(typeof(LibraryData))]
    [XmlInclude(typeof(StatusData))]
    [XmlInclude(typeof(EdifData))]
    [XmlInclude(typeof(OrientationData))]
    [XmlInclude(typeof(PointData))]
    [XmlInclude(typeof(IntegerData))]
    [XmlInclude(typeof(StringData))]
    [XmlInclude(typeof(NameData))]
    [XmlInclude(typeof(PropertyData))]
    [XmlInclude(typeof(FillPatternData))]
    [XmlInclude(typeof(FigureGroupOverrideData))]
    [XmlInclude(typeof(DisplayData))]
    [XmlInclude(typeof(StringDisplayData))]
    [XmlInclude(typeof(AbstractGeometryData))]
    [XmlInclude(typeof(RectangleData))]
    [XmlInclude(typeof(PathData))]
    [XmlInclude(typeof(PolygonData))]
    [XmlInclude(typeof(DotData))]
    [XmlInclude(typeof(CircleData))]
    [XmlInclude(typeof(ArcData))]
    [XmlInclude(typeof(AnnotateData))]
    [KnownType(typeof(AbstractParsecData))]
    [KnownType(typeof(OffPageConnectorData))]
    [KnownType(typeof(InstanceRefData))]
    [KnownType(typeof(MemberData))]
    [KnownType(typeof(PortRefData))]
    [KnownType(typeof(NetData))]
    [KnownType(typeof(PageData))]
    [KnownType(typeof(ContentsData))]
    [KnownType(typeof(PortImplementationData))]
    [KnownType(typeof(MagnificationData))]
    [KnownType(typeof(TransformData))]
    [KnownType(typeof(PortInstanceData))]
    [KnownType(typeof(LibraryRefData))]
    [KnownType(typeof(CellRefData))]
    [KnownType(typeof(ViewRefData))]
    [KnownType(typeof(InstanceData))]
    [KnownType(typeof(FigureData))]
    [KnownType(typeof(CommentGraphicsData))]
    [KnownType(typeof(UserData))]
    [KnownType(typeof(SymbolData))]
    [KnownType(typeof(PinArrayData))]
    [KnownType(typeof(PortData))]
    [KnownType(typeof(InterfaceData))]
    [KnownType(typeof(ViewData))]
    [KnownType(typeof(CellData))]
    [KnownType(typeof(FigureGroupData))]
    [KnownType(typeof(GridMapData))]
    [KnownType(typeof(ScaleData))]
    [KnownType(typeof(NumberDefinitionData))]
    [KnownType(typeof(TechnologyData))]
    [KnownType(typeof(LibraryData))]
    [KnownType(typeof(StatusData))]
    [KnownType(typeof(EdifData))]
    [KnownType(typeof(OrientationData))]
    [KnownType(typeof(PointData))]
    [KnownType(typeof(IntegerData))]
    [KnownType(typeof(StringData))]
    [KnownType(typeof(NameData))]
    [KnownType(typeof(PropertyData))]
    [KnownType(typeof(FillPatternData))]
    [KnownType(typeof(FigureGroupOverrideData))]
    [KnownType(typeof(DisplayData))]
    [KnownType(typeof(StringDisplayData))]
    [KnownType(typeof(AbstractGeometryData))]
    [KnownType(typeof(RectangleData))]
    [KnownType(typeof(PathData))]
    [KnownType(typeof(PolygonData))]
    [KnownType(typeof(DotData))]
    [KnownType(typeof(CircleData))]
    [KnownType(typeof(ArcData))]
    [KnownType(typeof(AnnotateData))]
    public class Entity : INotifyPropertyChanged
    {
        // Raised with this object as sender; the same propertyName is also raised on each ancestor
        // when OnAfterPropertyChanged is used.
        public event PropertyChangedEventHandler PropertyChanged;
        // Raises only this object's event and does not walk the parent chain;
        // OnAfterPropertyChanged is the variant that also notifies ancestors.
        public virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        // MemberwiseClone makes a shallow copy: the copy shares referenced objects, its parent
        // link and the PropertyChanged subscriber list with the source. Call UnHookPropertyChanged
        // or SetParent on the copy if it should stand on its own.
        public virtual Entity Clone()
        {
            return MemberwiseClone() as Entity;
        }

        // Has no DataMember attribute and is private, so DataContract and XML serialization both
        // skip it; after deserialization the chain is empty until SetParent is called again.
        private Entity ParentObj;
        // Walks to the root without raising any event; sender is passed along unchanged, so every
        // level sees the node where the change began.
        protected void OnBeforePropertyChanged(string propertyName, Entity sender)
        {
            ParentObj?.OnBeforePropertyChanged(propertyName, sender);
        }

        // Calls the parent before raising locally. For a chain A ← B ← C, a change on C fires A's
        // event, then B's, then C's, each with the same propertyName. Each event reports its own
        // object as sender, not the forwarded sender argument.
        protected void OnAfterPropertyChanged(string propertyName, Entity sender)
        {
            ParentObj?.OnAfterPropertyChanged(propertyName, sender);
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        // Assigning null to the event field drops every subscriber at once, including any a clone
        // shares with its source.
        public void UnHookPropertyChanged()
        {
            PropertyChanged = null;
        }

        // Replaces any earlier parent; passing null detaches this node, so notifications and
        // GetParent stop here. The chain must have no cycles, because every walk follows ParentObj
        // until it reaches null.
        public void SetParent(Entity parent)
        {
            ParentObj = parent;
        }

        // Starts at the parent, never at this object, and returns the nearest ancestor that is a
        // T. For example, with C under B under A where only A is a T, it skips B and returns A. It
        // returns null once it passes the root without a match.
        public T GetParent<T>() where T : Entity
        {
            Entity myparent = ParentObj;
            while (myparent != null)
            {
                // The as-cast also accepts subclasses of T, so asking for Entity returns the
                // immediate parent.
                if (myparent as T != null) return myparent as T;
                myparent = myparent.ParentObj;
            }
            return null;
        }
    }

    /// <summary>
    /// Lists only the geometry subclasses, so serializers can resolve them where a member is
    /// declared as AbstractGeometryData.
    /// </summary>
    [DataContract(Name = "AbstractGeometryData")]
    [XmlInclude(typeof(RectangleData))]
    [XmlInclude(typeof(PathData))]
    [XmlInclude(typeof(PolygonData))]
    [XmlInclude(typeof(DotData))]
    [XmlInclude(typeof(CircleData))]
    [XmlInclude(typeof(ArcData))]
    [XmlInclude(typeof(AnnotateData))]
    [KnownType(typeof(RectangleData))]
    [KnownType(typeof(PathData))]
    [KnownType(typeof(PolygonData))]
    [KnownType(typeof(DotData))]
    [KnownType(typeof(CircleData))]
    [KnownType(typeof(ArcData))]
    [KnownType(typeof(AnnotateData))]
    public class AbstractGeometryData : AbstractParsecData
    {
        /// <summary>
        /// Returns a shallow copy already typed as AbstractGeometryData, so callers need no cast;
        /// it copies memberwise in the same way as Entity.Clone, including shared references and
        /// subscribers.
        /// </summary>
        public virtual AbstractGeometryData Clone()
        {
            return MemberwiseClone() as AbstractGeometryData;
        }
    }
}
