/*
 * Base for the converted schematic data objects: it keeps one link to an owning entity and
 * forwards property-change notices up that chain, so a change deep in the tree reaches the
 * PropertyChanged subscribers of every ancestor. The two hooks bracket an assignment in a setter:
 * the before hook only travels upward and raises nothing, while the after hook raises events from
 * the root down to the changed entity. Only SetParent writes the link, so whoever builds the tree
 * must call it, and GetParent walks the same chain to find the nearest ancestor of a given type.
 * Clone gives a shallow copy.
 */
using System;
using Renrano.Converter.Sch.OrCAD.ConvertData;

namespace Renrano.Converter.Sch.OrCAD.ConvertData {
    // Each listed type is named twice, with XmlInclude for XmlSerializer and KnownType for
    // DataContractSerializer, because both serializers must be told in advance which concrete
    // types may turn up where an Entity-typed member is declared; a type missing from this list is
    // rejected when it appears in such a place. DataContract is opt-in and Entity marks no
    // DataMember, so none of the fields below are written by DataContractSerializer.
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.AbstractParsecData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.AbstractParsecData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.OffPageConnectorData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.OffPageConnectorData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.MemberData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.MemberData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.PortRefData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.PortRefData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.NetData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.NetData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.CommentGraphicsData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.CommentGraphicsData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.PageData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.PageData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.ContentsData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.ContentsData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.PortImplementationData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.PortImplementationData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.TransformData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.TransformData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.FigureData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.FigureData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.PortInstanceData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.PortInstanceData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.InstanceData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.InstanceData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.UserData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.UserData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.SymbolData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.SymbolData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.PinArrayData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.PinArrayData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.PortData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.PortData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.InterfaceData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.InterfaceData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.ViewData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.ViewData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.InstanceRefData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.InstanceRefData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.InstanceBackAnnotateData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.InstanceBackAnnotateData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.LibraryRefData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.LibraryRefData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.CellRefData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.CellRefData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.ViewRefData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.ViewRefData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.NetRefData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.NetRefData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.NetBackAnnotateData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.NetBackAnnotateData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.ViewMapData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.ViewMapData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.CellData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.CellData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.FigureGroupData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.FigureGroupData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.GridMapData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.GridMapData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.ScaleData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.ScaleData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.NumberDefinitionData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.NumberDefinitionData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.TechnologyData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.TechnologyData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.LibraryData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.LibraryData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.DataOriginData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.DataOriginData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.ProgramData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.ProgramData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.WrittenData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.WrittenData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.StatusData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.StatusData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.EdifData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.EdifData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.OrientationData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.OrientationData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.PointData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.PointData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.IntegerData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.IntegerData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.StringData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.StringData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.NameData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.NameData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.PropertyData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.PropertyData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.FillPatternData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.FillPatternData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.FigureGroupOverrideData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.FigureGroupOverrideData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.DisplayData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.DisplayData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.StringDisplayData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.StringDisplayData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.AbstractGeometryData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.AbstractGeometryData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.RectangleData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.RectangleData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.PathData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.PathData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.PolygonData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.PolygonData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.DotData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.DotData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.CircleData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.CircleData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.ArcData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.ArcData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.AnnotateData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.AnnotateData))]
    [System.Runtime.Serialization.DataContractAttribute(Name="Entity")]
    public class Entity : System.ComponentModel.INotifyPropertyChanged {

        // The owning entity, or null at the top of the tree. It is private and not a DataMember,
        // so neither serializer writes it, and after deserialization every link is null until
        // SetParent is called again. The chain must end in null, because the hooks and GetParent
        // follow it with no visited check.
        private Renrano.Converter.Sch.OrCAD.ConvertData.Entity _parent;

        // Hands the notice to the parent, which hands it to its own parent, and so on; at the root
        // the call simply ends, so no subscriber hears about a coming change from here. The
        // property name and sender travel unchanged, so every level sees the entity that actually
        // changed.
        protected void OnBeforePropertyChanged(string propertyName, Renrano.Converter.Sch.OrCAD.ConvertData.Entity sender) {
            _parent?.OnBeforePropertyChanged(propertyName, sender);
        }
        
        // Raises PropertyChanged on every entity from the root down to this one. Trace for
        // grandparent G, parent P and child C when C changes "Value": C calls P, P calls G, G has
        // no parent and raises its event first, then P raises, then C raises, all with the name
        // "Value". The event's sender is each raising entity, not the sender argument, which is
        // only forwarded.
        protected void OnAfterPropertyChanged(string propertyName, Renrano.Converter.Sch.OrCAD.ConvertData.Entity sender) {
            _parent?.OnAfterPropertyChanged(propertyName, sender);
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        // Drops every subscriber of this entity's event at once. The parent link is kept, so later
        // changes here still reach the ancestors' subscribers, and subscribers on the ancestors
        // are not affected.
        public void UnHookPropertyChanged() {
            PropertyChanged = null;
        }
        
        // Sets or replaces the owner; null detaches this entity so notices stop bubbling. The link
        // is one-way, as the parent gets no reference to the child, and the caller must make sure
        // the new parent is not this entity or one of its descendants, or the chain loops.
        public void SetParent(Renrano.Converter.Sch.OrCAD.ConvertData.Entity parent) {
            _parent = parent;
        }
        
        // Returns the nearest ancestor that is a T, starting at the parent, so the entity itself
        // is never returned even when it is a T. For G, P, C where only G is a T, C.GetParent<T>()
        // skips P and returns G; when no ancestor matches, the loop runs off the null end and
        // default(T), null for a class, is returned.
        public T GetParent<T>()
            where T : Renrano.Converter.Sch.OrCAD.ConvertData.Entity {
            for (var current = _parent; current != null; current = current._parent) {
                // The as cast also matches subclasses of T, so asking for a base type returns the
                // first ancestor of any type derived from it.
                var found = current as T;
                if (found != null) {
                    return found;
                }
            }
            return default(T);
        }
        
        // Standard INotifyPropertyChanged event, so a binding that watches an ancestor also sees
        // changes bubbled up from its descendants.
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        // Unlike OnAfterPropertyChanged, this raises the event on this entity only and sends
        // nothing to the parent. Being public and virtual, it can be called from outside and
        // overridden by subclasses.
        public virtual void OnPropertyChanged(string propertyName) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        // Shallow copy by MemberwiseClone: the copy shares the parent link and every referenced
        // object. Because the event's backing delegate is a field, it also keeps the same
        // PropertyChanged subscribers until UnHookPropertyChanged is called on it. The copy is not
        // registered with the parent, which holds no list of children here.
        public virtual Renrano.Converter.Sch.OrCAD.ConvertData.Entity Clone() {
            return (Renrano.Converter.Sch.OrCAD.ConvertData.Entity)this.MemberwiseClone();
        }
    }
}
