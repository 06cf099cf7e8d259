// The ID and kind queries of AbstractDataDictionary that the PCB commands (062) call, in the form of the other queries.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;
using Renrano.Type;

namespace Renrano.Data.PCB
{
    public partial class AbstractDataDictionary
    {
        /// <summary>
        /// Each of these properties filters again on every read through ObjectTypeObjects and is
        /// evaluated lazily, so two enumerations scan twice and may differ if the dictionary
        /// changed between them. The three ignore attributes keep the protobuf, XML and data
        /// contract serializers from treating the computed sequences as stored members.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> LineIDs => ObjectTypeIDs(PCBItemType.Line);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> ConnectionPointIDs => ObjectTypeIDs(PCBItemType.ConnectionPoint);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> ViaStackIDs => ObjectTypeIDs(PCBItemType.ViaStack);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> RouteIDs => ObjectTypeIDs(PCBItemType.Route);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> DesignRuleAreaIDs => ObjectTypeIDs(PCBItemType.DesignRuleArea);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> ArcIDs => ObjectTypeIDs(PCBItemType.Arc);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> PolygonIDs => ObjectTypeIDs(PCBItemType.Polygon);
        /// <summary>
        /// Arc routes are their own item type, apart from Arc; ArcIDs does not include them, and
        /// RouteShapeIDs below joins them with routes and poly routes.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> ArcRouteIDs => ObjectTypeIDs(PCBItemType.ArcRoute);
        /// <summary>
        /// Only objects whose ItemType is exactly Text; attribute texts carry their own item type
        /// and come from AttributeTextIDs instead.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> TextIDs => ObjectTypeIDs(PCBItemType.Text);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> CircleIDs => ObjectTypeIDs(PCBItemType.Circle);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> RectangleIDs => ObjectTypeIDs(PCBItemType.Rectangle);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> PolyRouteIDs => ObjectTypeIDs(PCBItemType.PolyRoute);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> HeightLimitAreaIDs => ObjectTypeIDs(PCBItemType.HeightLimitArea);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> RatIDs => ObjectTypeIDs(PCBItemType.Rat);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> FreeDimensionIDs => ObjectTypeIDs(PCBItemType.FreeDimension);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> MountPointIDs => ObjectTypeIDs(PCBItemType.MountPoint);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> ArrowTextIDs => ObjectTypeIDs(PCBItemType.ArrowText);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> PanelIDs => ObjectTypeIDs(PCBItemType.Panel);
        /// <summary>
        /// Each dimension kind has its own query, and an ID appears in at most one of them, as each
        /// object reports a single ItemType.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> PadDimensionIDs => ObjectTypeIDs(PCBItemType.PadDimension);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> LengthDimensionIDs => ObjectTypeIDs(PCBItemType.LengthDimension);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> ImageIDs => ObjectTypeIDs(PCBItemType.Image);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> DistanceDimensionIDs => ObjectTypeIDs(PCBItemType.DistanceDimension);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> CornerRDimensionIDs => ObjectTypeIDs(PCBItemType.CornerRDimension);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> CornerCDimensionIDs => ObjectTypeIDs(PCBItemType.CornerCDimension);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> CircleDimensionIDs => ObjectTypeIDs(PCBItemType.CircleDimension);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> AngleDimensionIDs => ObjectTypeIDs(PCBItemType.AngleDimension);
        /// <summary>
        /// The All forms filter AllObjects instead of Objects. If Objects yields route 5 and
        /// AllObjects yields routes 5 and 7, RouteIDs gives 5 and AllRouteIDs gives 5 then 7, in
        /// AllObjects' order. For a bare AbstractDataDictionary both are empty.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> AllDynamicCopperIDs => AllObjectTypeIDs(PCBItemType.DynamicCopper);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> AllCutoutIDs => AllObjectTypeIDs(PCBItemType.Cutout);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> AllTextIDs => AllObjectTypeIDs(PCBItemType.Text);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> AllThermalLineIDs => AllObjectTypeIDs(PCBItemType.ThermalLine);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> AllPolygonIDs => AllObjectTypeIDs(PCBItemType.Polygon);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> AllRouteIDs => AllObjectTypeIDs(PCBItemType.Route);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> AllPolyRouteIDs => AllObjectTypeIDs(PCBItemType.PolyRoute);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> AllDesignRuleAreaIDs => AllObjectTypeIDs(PCBItemType.DesignRuleArea);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> AllArcRouteIDs => AllObjectTypeIDs(PCBItemType.ArcRoute);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> AllTearDropIDs => AllObjectTypeIDs(PCBItemType.TearDrop);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> AllLineIDs => AllObjectTypeIDs(PCBItemType.Line);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> AllCircleIDs => AllObjectTypeIDs(PCBItemType.Circle);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> AllAssemblyAreaIDs => AllObjectTypeIDs(PCBItemType.AssemblyArea);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> AllArcIDs => AllObjectTypeIDs(PCBItemType.Arc);
        /// <summary>
        /// Typed sequences filter by item type first and then by class with OfType. An object
        /// tagged Line that is not a Line instance is dropped without error, and a Line tagged
        /// otherwise never appears.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<Line> Lines => ObjectTypeObjects(PCBItemType.Line).OfType<Line>();
        /// <summary>
        /// Feeds NetNamesUnitedConnectionPoints below, which adds each connection point's
        /// SharedNetName to NetNames, drops null and empty names, keeps the first of duplicates and
        /// builds a new list on each read.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<ConnectionPoint> ConnectionPoints => ObjectTypeObjects(PCBItemType.ConnectionPoint).OfType<ConnectionPoint>();
        /// <summary>
        /// Holds Route objects only; arc and poly routes have their own item types and are not
        /// included.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<Route> Routes => ObjectTypeObjects(PCBItemType.Route).OfType<Route>();
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<Text> Texts => ObjectTypeObjects(PCBItemType.Text).OfType<Text>();
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<Circle> Circles => ObjectTypeObjects(PCBItemType.Circle).OfType<Circle>();
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<Arc> Arcs => ObjectTypeObjects(PCBItemType.Arc).OfType<Arc>();
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<PolyRoute> PolyRoutes => ObjectTypeObjects(PCBItemType.PolyRoute).OfType<PolyRoute>();
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<MountPoint> MountPoints => ObjectTypeObjects(PCBItemType.MountPoint).OfType<MountPoint>();
        /// <summary>
        /// Only the route kind of restricted area; AllTypeRestrictedAreaIDs below unites the plain,
        /// route, drill and component kinds by ID.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<RouteRestrictedArea> RouteRestrictedAreas => ObjectTypeObjects(PCBItemType.RouteRestrictedArea).OfType<RouteRestrictedArea>();
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<PadDimension> PadDimensions => ObjectTypeObjects(PCBItemType.PadDimension).OfType<PadDimension>();
        /// <summary>
        /// Like the other typed sequences, these read only the directly held objects, and they have
        /// no All form.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<DistanceDimension> DistanceDimensions => ObjectTypeObjects(PCBItemType.DistanceDimension).OfType<DistanceDimension>();
        /// <summary>The tracks: straight, arc and poly routes.</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> RouteShapeIDs => RouteIDs.Concat(ArcRouteIDs).Concat(PolyRouteIDs);
        /// <summary>
        /// The signal track counterpart of RouteShapeIDs over AllObjects: all routes, then all arc
        /// routes, then all poly routes, each in AllObjects' order. The result is not
        /// de-duplicated, but an ID appears once because each object has one ItemType, unless
        /// AllObjects itself repeats an object.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> AllSignalTrackIDs => AllRouteIDs.Concat(AllArcRouteIDs).Concat(AllPolyRouteIDs);
        /// <summary>The coppers: dynamic and static coppers and filling shapes.</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> CopperShapeIDs => DynamicCopperIDs.Concat(StaticCopperIDs).Concat(FillingShapeIDs);
        /// <summary>The restricted areas of every kind.</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> AllTypeRestrictedAreaIDs => ObjectTypeIDs(PCBItemType.RestrictedArea).Concat(ObjectTypeIDs(PCBItemType.RouteRestrictedArea))
            .Concat(ObjectTypeIDs(PCBItemType.DrillRestrictedArea)).Concat(ObjectTypeIDs(PCBItemType.ComponentRestrictedArea));
        /// <summary>The ID of the object added last, inner objects included (IDs are given in increasing order); -1 when empty.</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public int LastAddedID => AllObjectIDs.Any() ? AllObjectIDs.Max() : -1;
        /// <summary>The nets of the objects, united with those the connection points belong to.</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<string> NetNamesUnitedConnectionPoints => NetNames.Concat(ConnectionPoints.Select(a => a.SharedNetName)).Where(a => !string.IsNullOrEmpty(a)).Distinct().ToList();
        /// <summary>The placed footprint of the instance; null when none.</summary>
        public AbstractData FindObjectByInstanceID(string instanceID) => Objects.OfType<FootPrint>().FirstOrDefault(a => a.InstanceID == instanceID);
        /// <summary>
        /// Looks only among the directly held objects and takes the first FootPrint whose
        /// LibraryInstanceID equals the argument by ordinal string equality, or null when none
        /// matches. A null argument matches a footprint whose LibraryInstanceID is null. It scans
        /// Objects linearly on every call.
        /// </summary>
        public AbstractData FindObjectByLibraryInstanceID(string instanceID) => Objects.OfType<FootPrint>().FirstOrDefault(a => a.LibraryInstanceID == instanceID);
    }
}
