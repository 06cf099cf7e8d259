/*
 * Holds the top-level objects of a design in the serialized Datas list and hands nearly all
 * lookup, indexing, adding, removing and clearing to a private InnerDataDictionary built on demand
 * over that list. When that store is built it subscribes to every object's PropertyChanged. Its
 * add and remove events keep those subscriptions in step before they are raised again here, so
 * edits to an object come out as this dictionary's instance change notifications. The owning data
 * core is pushed to every object when it is set and stamped on each object as it is added. The net
 * index is computed again on every read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;
using Renrano.Core;
using Renrano.Type;
using Renrano.Utility.Collection;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// The objects of one PCB design (or footprint, panel): the list Datas is what the design file stores
    /// (MessagePackSerializeSchemaPcbDataDictionary). Lookups, the layer index and the undo record of additions and
    /// removals are those of InnerDataDictionary over the same list; the net index holds inner objects too.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [DataContract(Name = "DataDictionary", Namespace = "http://schemas.zaldarel.com/2011/pcb"), ProtoContract(IgnoreListHandling = true)]
    public partial class DataDictionary : AbstractDataDictionary
    {
        private RaiseEventList<AbstractData> datasField;
        /// <summary>
        /// Built on demand over datasField; null means it must be built again, so every replacement
        /// of the list clears it.
        /// </summary>
        private InnerDataDictionary _store;
        /// <summary>
        /// Kept here so it can be stamped on objects added later, not only on those present when it
        /// is set.
        /// </summary>
        private IPCBDataCoreInfo _belongDataCore;

        public DataDictionary()
        {
        }

        public DataDictionary(IEnumerable<AbstractData> objs)
        {
            // Assigned through the setter, so the store is reset and the change notifications are
            // raised.
            Datas = new RaiseEventList<AbstractData>(objs);
        }

        [DataMember, XmlElement("Datas")]
        public RaiseEventList<AbstractData> Datas
        {
            get
            {
                // The list is created silently, and the store is cleared so it will be built over
                // this list.
                if (datasField == null)
                {
                    datasField = new RaiseEventList<AbstractData>();
                    _store = null;
                }
                return datasField;
            }
            set
            {
                if (datasField == null || datasField.Equals(value) != true)
                {
                    OnBeforePropertyChanged("Datas", this);
                    datasField = value;
                    // The store is built again over the new list on the next access.
                    _store = null;
                    OnAfterPropertyChanged("Datas", this);
                }
            }
        }

        private InnerDataDictionary Store
        {
            get
            {
                if (_store == null)
                {
                    // Null is passed as the owner here, whereas a void's inner dictionary passes
                    // the void itself.
                    _store = new InnerDataDictionary(null, Datas);
                    // An added object is watched before the addition is raised to this
                    // dictionary's listeners; a removed one is unwatched before its removal is
                    // raised.
                    _store.AddValue += value => { Watch(value); RaiseAddValue(value); };
                    _store.RemoveValue += value => { Unwatch(value); RaiseRemoveValue(value); };
                    // Objects already in the list never pass through AddValue, so they are watched
                    // here, once, when the store is built.
                    foreach (var data in Datas)
                        Watch(data);
                }
                return _store;
            }
        }

        private void Watch(AbstractData value)
        {
            if (value != null) value.PropertyChanged += Data_PropertyChanged;
        }

        private void Unwatch(AbstractData value)
        {
            if (value != null) value.PropertyChanged -= Data_PropertyChanged;
        }

        /// <summary>
        /// Turns any object's PropertyChanged into this dictionary's instance change event; senders
        /// that are not AbstractData are ignored.
        /// </summary>
        private void Data_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (sender is AbstractData data) RaiseInstanceObjectPropertyChanged(data);
        }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override IPCBDataCoreInfo BelongDataCore
        {
            get => _belongDataCore;
            // Setting the core pushes it to every current top-level object in Datas.
            set
            {
                _belongDataCore = value;
                foreach (var data in Datas)
                    data.BelongDataCore = value;
            }
        }

        public override AbstractData this[int id] => Store[id];
        public override IEnumerable<int> Keys => Store.Keys;
        public override IEnumerable<AbstractData> Objects => Store.Objects;
        public override IEnumerable<AbstractData> ObjectTypeObjects(PCBItemType type) => Store.ObjectTypeObjects(type);
        public override IEnumerable<AbstractData> AllObjectTypeObjects(PCBItemType type) => Store.AllObjectTypeObjects(type);
        public override IEnumerable<AbstractData> AllObjects => Store.AllObjects;
        public override IList<AbstractPad> Pads => Store.Pads;
        /// <summary>
        /// The objects of each net, inner ones included (a footprint's pads), a connection point under each of its nets, as
        /// the sheet's dictionary indexes them.
        /// </summary>
        public override Dictionary<string, List<AbstractData>> NetObjects
        {
            get
            {
                // Built from AllObjects, inner objects included. Distinct keeps an object from
                // appearing twice under one net: a pad reporting net A twice is listed once under
                // A, while an object on nets A and B appears in both lists.
                var result = new Dictionary<string, List<AbstractData>>();
                foreach (var obj in Store.AllObjects)
                    foreach (var net in obj.GetNetNames().Distinct())
                    {
                        if (!result.ContainsKey(net))
                            result[net] = new List<AbstractData>();
                        result[net].Add(obj);
                    }
                return result;
            }
        }

        public override bool ContainsKey(int id) => Store.ContainsKey(id);
        public override bool AllObjectsContainsKey(int id) => Store.AllObjectsContainsKey(id);
        public override IEnumerable<int> AllObjectIDs => Store.AllObjectIDs;
        public override int Count() => Store.Count();
        public override Dictionary<int, Dictionary<string, IList<AbstractData>>>.KeyCollection LayerNos => Store.LayerNos;
        public override Dictionary<int, Dictionary<string, IList<AbstractData>>> LayerObjects => Store.LayerObjects;
        public override void ResetLayerObjects() => Store.ResetLayerObjects();
        /// <summary>
        /// A footprint's or pad stack's own dictionary hands the layer change of its objects on to the board's
        /// (InnerDataDictionary): the board's own objects are reset in its index, an inner object takes the layer.
        /// </summary>
        public override void ResetLayer(AbstractData obj, int beforeLayer, int afterLayer)
        {
            if (!Store.ContainsKey(obj.ID)) obj.SharedLayer = afterLayer;
            Store.ResetLayer(obj, beforeLayer, afterLayer);
        }
        public override void ResetLayerType(AbstractData obj, string beforeLayerType, string afterLayerType) => Store.ResetLayerType(obj, beforeLayerType, afterLayerType);
        public override void ResetNetName(AbstractData obj, string beforeNetName, string afterNetName) => Store.ResetNetName(obj, beforeNetName, afterNetName);
        public override IEnumerable<string> NetNames
        {
            get
            {
                // Every read builds the whole net index again and then sorts its keys; Sort uses
                // the default string comparer, which is culture-sensitive.
                var sorted = NetObjects.Keys.ToList();
                sorted.Sort();
                return sorted;
            }
        }

        public override void Add(AbstractData value)
        {
            // The object is stamped with this dictionary's core before the store sees it, so add
            // handlers already find it set.
            value.BelongDataCore = BelongDataCore;
            Store.Add(value);
        }

        public override void Add(AbstractData value, History history)
        {
            value.BelongDataCore = BelongDataCore;
            // As Add, with the history passed on to the store so the addition is recorded there.
            Store.Add(value, history);
        }

        /// <summary>
        /// Removing and clearing go straight to the store; this dictionary itself does not reset
        /// BelongDataCore on the objects taken out.
        /// </summary>
        public override void Remove(int id) => Store.Remove(id);
        public override void Remove(AbstractData value) => Store.Remove(value);
        public override void Remove(int id, History history) => Store.Remove(id, history);
        public override void Remove(AbstractData value, History history) => Store.Remove(value, history);
        public override void Clear() => Store.Clear();
        public override void Clear(History history) => Store.Clear(history);
    }
}
