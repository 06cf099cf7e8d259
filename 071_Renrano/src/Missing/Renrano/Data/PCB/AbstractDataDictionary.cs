/*
 * Gives every PCB object store one query surface. Storage and indexing members are virtual with
 * empty defaults (null from the indexer, empty sequences, fresh empty dictionaries, no-op mutators
 * and Reset hooks), and a subclass overrides them. The remaining queries, here and in the command
 * queries of this partial class, are built on Objects, AllObjects, Keys and the indexer, so they
 * work once those are supplied. Subclasses report changes through the protected Raise methods,
 * which fire AddValue, RemoveValue and InstanceObjectPropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;
using Renrano.Core;
using Renrano.Type;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// Set of PCB objects keyed by ID, with lookups by item type, layer and net. The storage is the
    /// subclass's (DataDictionary holds a design's objects, InnerDataDictionary wraps an owner's inner
    /// object list); a bare AbstractDataDictionary holds nothing. The typed accessors here are built on
    /// ObjectTypeObjects / AllObjectTypeObjects.
    /// </summary>
    [Serializable]
    [DataContract(Name = "AbstractDataDictionary", Namespace = "http://schemas.zaldarel.com/2011/pcb"), ProtoContract(IgnoreListHandling = true)]
    public partial class AbstractDataDictionary : SerializableObject, System.Collections.IEnumerable
    {
        /// <summary>
        /// The held objects (Objects), so that a dictionary can be filled with a collection
        /// initializer through Add; serializers keep treating it as an object, not a list.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => Objects.GetEnumerator();

        public delegate void DataDictionaryEventDelegate(AbstractData value);

        /// <summary>
        /// Raised only through RaiseAddValue; since the base Add does nothing, an object added to a
        /// bare dictionary raises nothing.
        /// </summary>
        public event DataDictionaryEventDelegate AddValue;

        /// <summary>
        /// Handler of InstanceObjectPropertyChanged: key is the ID (as text) of the object that changed.
        /// </summary>
        public delegate void InstanceObjectVisualDrawingChangedEventDelegate(string key);

        /// <summary>
        /// A property of one of the held objects changed (so what is drawn from it may change).
        /// </summary>
        public event InstanceObjectVisualDrawingChangedEventDelegate InstanceObjectPropertyChanged;

        /// <summary>
        /// Sends the ID as decimal text, so an object with ID 42 is reported as "42"; a null value
        /// throws NullReferenceException.
        /// </summary>
        protected void RaiseInstanceObjectPropertyChanged(AbstractData value) => InstanceObjectPropertyChanged?.Invoke(value.ID.ToString());
        public event DataDictionaryEventDelegate RemoveValue;

        /// <summary>
        /// With no subscriber the call does nothing; subclasses may override to act before or after
        /// notifying.
        /// </summary>
        protected virtual void RaiseAddValue(AbstractData value) => AddValue?.Invoke(value);
        protected virtual void RaiseRemoveValue(AbstractData value) => RemoveValue?.Invoke(value);

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public virtual IPCBDataCoreInfo BelongDataCore { get; set; }

        /// <summary>
        /// The base returns null for every ID, which For treats as not held.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public virtual AbstractData this[int id] => null;
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public virtual IEnumerable<int> Keys => Enumerable.Empty<int>();
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public virtual IEnumerable<AbstractData> Objects => Enumerable.Empty<AbstractData>();
        /// <summary>
        /// Compares ItemType for equality and scans all of Objects on each call; a subclass with a
        /// per-type index can override it, and every typed query here follows that override.
        /// </summary>
        public virtual IEnumerable<AbstractData> ObjectTypeObjects(PCBItemType type) => Objects.Where(a => a.ItemType == type);
        public virtual IEnumerable<AbstractData> AllObjectTypeObjects(PCBItemType type) => AllObjects.Where(a => a.ItemType == type);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public virtual IEnumerable<AbstractData> AllObjects => Enumerable.Empty<AbstractData>();
        /// <summary>
        /// Builds a new list on each read, so adding to it or removing from it leaves the
        /// dictionary unchanged.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public virtual IList<AbstractPad> Pads => Objects.OfType<AbstractPad>().ToList();
        /// <summary>
        /// A new empty dictionary on each read in the base, so NetNames is empty and writes to it
        /// are lost unless a subclass keeps a real one.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public virtual Dictionary<string, List<AbstractData>> NetObjects => new Dictionary<string, List<AbstractData>>();
        /// <summary>
        /// Enumerable.Contains uses the collection's own Contains when Keys is an ICollection of
        /// int and otherwise scans it. An ID known only through AllObjects is found by
        /// AllObjectsContainsKey but not here.
        /// </summary>
        public virtual bool ContainsKey(int id) => Keys.Contains(id);
        public virtual bool AllObjectsContainsKey(int id) => AllObjectIDs.Contains(id);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public virtual IEnumerable<int> AllObjectIDs => AllObjects.Select(a => a.ID);
        /// <summary>
        /// A method, not a property; Enumerable.Count takes the collection's count when Keys
        /// provides one and otherwise enumerates.
        /// </summary>
        public virtual int Count() => Keys.Count();
        /// <summary>
        /// Keys of LayerObjects; over the base's fresh empty dictionary this is empty.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public virtual Dictionary<int, Dictionary<string, IList<AbstractData>>>.KeyCollection LayerNos => LayerObjects.Keys;
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public virtual Dictionary<int, Dictionary<string, IList<AbstractData>>> LayerObjects => new Dictionary<int, Dictionary<string, IList<AbstractData>>>();
        /// <summary>
        /// No-op hooks in the base. Each takes the old and new value so that a subclass indexing by
        /// layer, layer type or net can move obj from one entry to the other.
        /// </summary>
        public virtual void ResetLayerObjects() { }
        public virtual void ResetLayer(AbstractData obj, int beforeLayer, int afterLayer) { }
        public virtual void ResetLayerType(AbstractData obj, string beforeLayerType, string afterLayerType) { }
        public virtual void ResetNetName(AbstractData obj, string beforeNetName, string afterNetName) { }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public virtual IEnumerable<string> NetNames => NetObjects.Keys;
        /// <summary>
        /// Mutators do nothing in the base; the History overloads take the history the change
        /// belongs to, and only a subclass gives them effect.
        /// </summary>
        public virtual void Add(AbstractData value) { }
        public virtual void Add(AbstractData value, History history) { }
        public virtual void Remove(int id) { }
        public virtual void Remove(AbstractData value) { }
        public virtual void Remove(int id, History history) { }
        public virtual void Remove(AbstractData value, History history) { }
        public virtual void Clear() { }
        public virtual void Clear(History history) { }

        /// <summary>
        /// The objects of the given IDs that this dictionary holds; unknown IDs are skipped.
        /// </summary>
        public IEnumerable<AbstractData> For(IEnumerable<int> ids)
        {
            // Lazy: nothing is looked up until enumeration, and ids is read once at that point.
            // IDs 3, 99, 3 with only 3 held yield object 3 twice; a null ids throws when
            // enumeration starts.
            foreach (var id in ids)
            {
                var obj = this[id];
                if (obj != null) yield return obj;
            }
        }

        /// <summary>
        /// Protected helpers shared with the command queries of this partial class; they project
        /// IDs from the same filters the typed object queries use.
        /// </summary>
        protected IEnumerable<int> ObjectTypeIDs(PCBItemType type) => ObjectTypeObjects(type).Select(a => a.ID);
        protected IEnumerable<int> AllObjectTypeIDs(PCBItemType type) => AllObjectTypeObjects(type).Select(a => a.ID);

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> CutoutIDs => ObjectTypeIDs(PCBItemType.Cutout);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<Cutout> Cutouts => ObjectTypeObjects(PCBItemType.Cutout).OfType<Cutout>();
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> StaticCopperIDs => ObjectTypeIDs(PCBItemType.StaticCopper);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<StaticCopper> StaticCoppers => ObjectTypeObjects(PCBItemType.StaticCopper).OfType<StaticCopper>();
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> FillingShapeIDs => ObjectTypeIDs(PCBItemType.FillingShape);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<FillingShape> FillingShapes => ObjectTypeObjects(PCBItemType.FillingShape).OfType<FillingShape>();
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> DynamicCopperIDs => ObjectTypeIDs(PCBItemType.DynamicCopper);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<DynamicCopper> DynamicCoppers => ObjectTypeObjects(PCBItemType.DynamicCopper).OfType<DynamicCopper>();
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> AssemblyAreaIDs => ObjectTypeIDs(PCBItemType.AssemblyArea);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<AssemblyArea> AssemblyAreas => ObjectTypeObjects(PCBItemType.AssemblyArea).OfType<AssemblyArea>();
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> PadStackIDs => ObjectTypeIDs(PCBItemType.PadStack);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<PadStack> PadStacks => ObjectTypeObjects(PCBItemType.PadStack).OfType<PadStack>();
        /// <summary>
        /// Reaches pad stacks that AllObjects adds beyond Objects; PadStackIDs above sees only held
        /// ones.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> AllPadStackIDs => AllObjectTypeIDs(PCBItemType.PadStack);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> ThermalLineIDs => ObjectTypeIDs(PCBItemType.ThermalLine);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<ThermalLine> ThermalLines => ObjectTypeObjects(PCBItemType.ThermalLine).OfType<ThermalLine>();
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> AttributeTextIDs => ObjectTypeIDs(PCBItemType.AttributeText);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<AttributeText> AttributeTexts => ObjectTypeObjects(PCBItemType.AttributeText).OfType<AttributeText>();
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> AllAttributeTextIDs => AllObjectTypeIDs(PCBItemType.AttributeText);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> RoundPadIDs => ObjectTypeIDs(PCBItemType.RoundPad);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> SquarePadIDs => ObjectTypeIDs(PCBItemType.SquarePad);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> RectanglePadIDs => ObjectTypeIDs(PCBItemType.RectanglePad);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> OctagonPadIDs => ObjectTypeIDs(PCBItemType.OctagonPad);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> OblongPadIDs => ObjectTypeIDs(PCBItemType.OblongPad);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> ImitationPadIDs => ObjectTypeIDs(PCBItemType.ImitationPad);
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> CustomPadIDs => ObjectTypeIDs(PCBItemType.CustomPad);
        /// <summary>
        /// Seven separate scans joined in a fixed kind order (round, square, rectangle, octagon,
        /// oblong, imitation, custom), each scan keeping storage order.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> PadShapeIDs => RoundPadIDs.Concat(SquarePadIDs).Concat(RectanglePadIDs).Concat(OctagonPadIDs).Concat(OblongPadIDs).Concat(ImitationPadIDs).Concat(CustomPadIDs);
        /// <summary>
        /// The four drill kinds (round, square, rectangle, slot) are joined the same way, and these
        /// drill IDs come from Objects only.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> DrillIDs => ObjectTypeIDs(PCBItemType.RoundDrill).Concat(ObjectTypeIDs(PCBItemType.SquareDrill)).Concat(ObjectTypeIDs(PCBItemType.RectangleDrill)).Concat(ObjectTypeIDs(PCBItemType.SlotDrill));
    }
}
