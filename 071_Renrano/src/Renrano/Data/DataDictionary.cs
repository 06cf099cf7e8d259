using MessagePack;
using ProtoBuf;
using Renrano.Core;
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Debug = Renrano.Utility.Debug;
using Rectangle = Renrano.Data.Rectangle;

namespace Renrano.Data
{
    [Serializable()]
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.vendor.example/2011")]
    [XmlRootAttribute("DataDictionary", Namespace = "http://schemas.vendor.example/2011", IsNullable = true)]
    [DataContractAttribute(Name = "DataDictionary", Namespace = "http://schemas.vendor.example/2011")]
    [ProtoContractAttribute]
    public class DataDictionary : SerializableObject, IMemorable, IDisposable
    {
        private class EditMemento : Memento<DataDictionary>
        {
            private readonly HashSet<AbstractData> _after;
            private readonly HashSet<AbstractData> _before;

            public override IEnumerable<int> TargetIds
            {
                get
                {
                    foreach (var x in AfterIds)
                    {
                        yield return x;
                    }
                    foreach (var x in BeforeIds)
                    {
                        yield return x;
                    }
                }
            }

            public override IEnumerable<int> BeforeIds
            {
                get
                {
                    foreach (var before in _before)
                    {
                        yield return before.ID;
                    }
                }
            }

            public override IEnumerable<int> AfterIds
            {
                get
                {
                    foreach (var after in _after)
                    {
                        yield return after.ID;
                    }
                }
            }

            public EditMemento()
            {
                _before = new HashSet<AbstractData>();
                _after = new HashSet<AbstractData>();
            }

            public void RecordAdded(int id, AbstractData value)
            {
                _after.Add(value);
            }

            public void RecordRemoved(int id, AbstractData value)
            {
                if (!_before.Contains(value))
                {
                    if (!_after.Contains(value))
                    {
                        _before.Add(value);
                    }
                }
                _after.Remove(value);
            }

            public override void Replay(DataDictionary self)
            {
                foreach (var value in _before)
                {
                    if (!_after.Contains(value))
                    {
                        self.Remove(value);
                        History.Release(value);
                    }
                }
                foreach (var value in _after)
                {
                    if (!self.ContainsKey(value.ID))
                    {
                        self.Add(value);
                        History.AddRef(value);
                    }
                    else if (!self[value.ID].Equals(value))
                    {
                        History.Release(self[value.ID]);
                        History.AddRef(value);
                        self.Add(value);
                    }
                }
            }

            public override void Rollback(DataDictionary self)
            {
                foreach (var after in _after)
                {
                    var notIncludes = false;
                    foreach (var before in _before)
                    {
                        if (after.ID != before.ID)
                        {
                            continue;
                        }
                        notIncludes = true;
                        break;
                    }
                    if (notIncludes)
                    {
                        continue;
                    }
                    self.Remove(after.ID);
                    if (self._memorable.RefCount >= 0)
                    {
                        History.Release(after);
                    }
                }
                foreach (var before in _before)
                {
                    if (!self.ContainsKey(before.ID))
                    {
                        self.Add(before);
                        if (self._memorable.RefCount >= 0)
                        {
                            History.AddRef(before);
                        }
                    }
                    else if (!self[before.ID].Equals(before))
                    {
                        if (self._memorable.RefCount >= 0)
                        {
                            History.Release(self[before.ID]);
                            History.AddRef(before);
                        }
                        self.Add(before);
                    }
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private RaiseEventList<AbstractData> objectsField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string tempField;
        private Memorable<EditMemento> _memorable;
        private Dictionary<int, AbstractData> _idTable;
        private Dictionary<int, AbstractData> _allObjectsIdTable;
        private Dictionary<string, List<AbstractData>> _netObjects;
        private bool _touchNetObjects;
        private List<int>[] _objectTypeIDTable;
        private List<int>[] _allObjectTypeIDTable;
        private Dictionary<int, ConnectionPoint.NetNameChangeEventDelegate> _netNamesAddDelegates;
        private Dictionary<int, ConnectionPoint.NetNameChangeEventDelegate> _netNamesRemoveDelegates;
        private IDataCoreInfo _BelongDataCore;

        public DataDictionary()
        {
        }

        public void Add(AbstractData value)
        {
            Objects.Add(value);
        }

        public void Add(AbstractData value, History history)
        {
            if (!ContainsKey(value.ID))
            {
                Objects.Add(value);
                AddRecord(value.ID, value, history);
            }
        }

        private void AddRecord(int id, AbstractData value, History history)
        {
            var memento = _memorable.StartEdit(history, this);
            memento?.RecordAdded(id, value);
            if (_memorable.RefCount >= 0)
            {
                History.AddRef(value);
            }
        }

        public void Remove(int id)
        {
            if (AllObjectsContainsKey(id))
            {
                Objects.Remove(this[id]);
            }
        }

        public void Remove(AbstractData value)
        {
            Objects.Remove(value);
        }

        public void Remove(int id, History history)
        {
            if (AllObjectsContainsKey(id))
            {
                Remove(this[id], history);
            }
        }

        public void Remove(AbstractData value, History history)
        {
            RemoveRecord(value.ID, history);
            Objects.Remove(value);
        }

        private void RemoveRecord(int id, History history)
        {
            if (ContainsKey(id))
            {
                _memorable.StartEdit(history, this)?.RecordRemoved(id, this[id]);
                if (_memorable.RefCount >= 0)
                {
                    History.Release(this[id]);
                }
            }
        }

        public IEnumerable<AbstractData> Values => Keys.Select(x => this[x]);

        void IMemorable.AddRef()
        {
            _memorable.AddRef();
            foreach (var obj in Values)
            {
                History.AddRef(obj);
            }
        }

        void IMemorable.Release()
        {
            _memorable.Release();
            foreach (var obj in Values)
            {
                History.Release(obj);
            }
        }

        IEnumerable<int> IMemorable.TargetIds => null;

        bool IMemorable.IsRecalcTearDrop => false;

        int IMemorable.Priority => 10;

        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnBeforePropertyChanged(propertyName, sender);
            switch (propertyName)
            {
                case "Objects":
                    Objects.AddValue -= new RaiseEventList<AbstractData>.CollectionEventDelegate(OnAddObjectQuickCall);
                    Objects.RemoveValue -= new RaiseEventList<AbstractData>.CollectionEventDelegate(OnRemoveObjectQuickCall);
                    break;
                default:
                    break;
            }
        }

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            switch (propertyName)
            {
                case "Objects":
                case "objectsField":
                    Objects.AddValue -= new RaiseEventList<AbstractData>.CollectionEventDelegate(OnAddObjectQuickCall);
                    Objects.RemoveValue -= new RaiseEventList<AbstractData>.CollectionEventDelegate(OnRemoveObjectQuickCall);
                    Objects.AddValue += new RaiseEventList<AbstractData>.CollectionEventDelegate(OnAddObjectQuickCall);
                    Objects.RemoveValue += new RaiseEventList<AbstractData>.CollectionEventDelegate(OnRemoveObjectQuickCall);
                    break;
            }
            base.OnAfterPropertyChanged(propertyName, sender);
        }

        public EntityHash CreateHash()
        {
            var hashList = new List<EntityHash>();
            foreach (var o in Objects)
            {
                hashList.Add(o.CreateHash());
            }
            hashList.Sort();
            var hashSbItem = new StringBuilder();
            var hashSbState = new StringBuilder();
            var hashSbNet = new StringBuilder();
            EntityHash prev = new EntityHash();
            foreach (var o in hashList)
            {
                if (prev.v1 != o.v1)
                {
                    hashSbItem.Append(o.v1);
                    hashSbState.Append(o.v2);
                }
                else if (prev.v2 != o.v2)
                {
                    hashSbState.Append(o.v2);
                }
                if (prev.v3 != o.v3)
                {
                    hashSbNet.Append(o.v3);
                }
                prev = o;
            }
            return new EntityHash { v1 = hashSbItem.ToMD5(), v2 = hashSbState.ToMD5(), v3 = hashSbNet.ToMD5() };
        }

        [Serializable()]
        public delegate void DataDictionaryEventDelegate(AbstractData value);

        private DataDictionaryEventDelegate addValueEventBack;

        public event DataDictionaryEventDelegate AddValue
        {
            add
            {
                DataDictionaryEventDelegate handler = this.addValueEventBack;
                DataDictionaryEventDelegate assumed;
                do
                {
                    assumed = handler;
                    DataDictionaryEventDelegate newHandler = (DataDictionaryEventDelegate)System.Delegate.Combine(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange<DataDictionaryEventDelegate>(ref this.addValueEventBack, newHandler, assumed);
                } while ((object)handler != (object)assumed);
            }
            remove
            {
                DataDictionaryEventDelegate handler = this.addValueEventBack;
                DataDictionaryEventDelegate assumed;
                do
                {
                    assumed = handler;
                    DataDictionaryEventDelegate newHandler = (DataDictionaryEventDelegate)System.Delegate.Remove(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange<DataDictionaryEventDelegate>(ref this.addValueEventBack, newHandler, assumed);
                } while ((object)handler != (object)assumed);
            }
        }

        private DataDictionaryEventDelegate removeValueEventBack;

        public event DataDictionaryEventDelegate RemoveValue
        {
            add
            {
                DataDictionaryEventDelegate handler = this.removeValueEventBack;
                DataDictionaryEventDelegate assumed;
                do
                {
                    assumed = handler;
                    DataDictionaryEventDelegate newHandler = (DataDictionaryEventDelegate)System.Delegate.Combine(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange<DataDictionaryEventDelegate>(ref this.removeValueEventBack, newHandler, assumed);
                } while ((object)handler != (object)assumed);
            }
            remove
            {
                DataDictionaryEventDelegate handler = this.removeValueEventBack;
                DataDictionaryEventDelegate assumed;
                do
                {
                    assumed = handler;
                    DataDictionaryEventDelegate newHandler = (DataDictionaryEventDelegate)System.Delegate.Remove(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange<DataDictionaryEventDelegate>(ref this.removeValueEventBack, newHandler, assumed);
                } while ((object)handler != (object)assumed);
            }
        }

        private bool isDisposed;

        [XmlIgnore()]
        [IgnoreDataMember]
        public bool IsDisposed
        {
            get
            {
                return isDisposed;
            }
            private set
            {
                isDisposed = value;
            }
        }

        void IDisposable.Dispose()
        {
            if (IsDisposed)
            {
                return;
            }
            IsDisposed = true;

            foreach (var o in Objects)
            {
                o.Dispose();
            }
            Objects.RaiseListChangedEvents = false;
            Objects.Clear();


            _idTable = null;
            _allObjectsIdTable = null;
            _netObjects = null;
            _objectTypeIDTable = null;
            _netNamesAddDelegates = null;
            _netNamesRemoveDelegates = null;

            if (Debug.Setting.SafetyDestroy_DataDictionaryContainer)
            {
                _idTable = new Dictionary<int, AbstractData>();
                _allObjectsIdTable = new Dictionary<int, AbstractData>();
                _netObjects = new Dictionary<string, List<AbstractData>>();
                _objectTypeIDTable = new List<int>[32];
                _allObjectTypeIDTable = new List<int>[32];
                _netNamesAddDelegates = new Dictionary<int, ConnectionPoint.NetNameChangeEventDelegate>();
                _netNamesRemoveDelegates = new Dictionary<int, ConnectionPoint.NetNameChangeEventDelegate>();
                for (int i = 0; i < 32; i++)
                {
                    _objectTypeIDTable[i] = new List<int>();
                    _allObjectTypeIDTable[i] = new List<int>();
                }
            }
        }

        public DataDictionary(IEnumerable<AbstractData> objs)
        {
            AddRange(objs);
        }

        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();

            RegisterQuickCall(default(StreamingContext));
        }

        [OnDeserialized()]
        private void RegisterQuickCall(StreamingContext context)
        {
            _idTable = new Dictionary<int, AbstractData>();
            _allObjectsIdTable = new Dictionary<int, AbstractData>();
            _netObjects = new Dictionary<string, List<AbstractData>>();
            _objectTypeIDTable = new List<int>[32];
            _allObjectTypeIDTable = new List<int>[32];
            _netNamesAddDelegates = new Dictionary<int, ConnectionPoint.NetNameChangeEventDelegate>();
            _netNamesRemoveDelegates = new Dictionary<int, ConnectionPoint.NetNameChangeEventDelegate>();
            for (int i = 0; i < 32; i++)
            {
                _objectTypeIDTable[i] = new List<int>();
                _allObjectTypeIDTable[i] = new List<int>();
            }

            foreach (var o in Objects.ToIndexPair())
            {
                OnAddObjectQuickCall(o.Type1, o.Type2);
            }

            Objects.AddValue -= new RaiseEventList<AbstractData>.CollectionEventDelegate(OnAddObjectQuickCall);
            Objects.RemoveValue -= new RaiseEventList<AbstractData>.CollectionEventDelegate(OnRemoveObjectQuickCall);
            Objects.AddValue += new RaiseEventList<AbstractData>.CollectionEventDelegate(OnAddObjectQuickCall);
            Objects.RemoveValue += new RaiseEventList<AbstractData>.CollectionEventDelegate(OnRemoveObjectQuickCall);
        }

        private void OnAddObjectQuickCall(int idx, AbstractData value)
        {
            _idTable.Add(value.ID, value);
            _objectTypeIDTable[(int)value.ObjectType.ToBitType()].Add(value.ID);
            OnAddAllObjectQuickCall(value.ID, value);
            value.BelongDataCore = BelongDataCore;

            addValueEventBack?.Invoke(value);
        }

        private void OnRemoveObjectQuickCall(int idx, AbstractData value)
        {
            if (!string.IsNullOrEmpty(value.SharedNetName))
            {
                _touchNetObjects = true;
                if (!Debug.Setting.OptimizeDynamicMakeNetName)
                {
                    if (_netObjects.ContainsKey(value.SharedNetName))
                    {
                        _netObjects[value.SharedNetName].Remove(value);
                        if (_netObjects[value.SharedNetName].Count == 0)
                        {
                            _netObjects.Remove(value.SharedNetName);
                        }
                    }
                }
            }
            else if (value is ConnectionPoint)
            {
                var connectionpoint = value as ConnectionPoint;
                _touchNetObjects = true;
                if (!Debug.Setting.OptimizeDynamicMakeNetName)
                {
                    foreach (var sharedNetName in connectionpoint.SharedNetNames)
                    {
                        if (_netObjects.ContainsKey(sharedNetName))
                        {
                            _netObjects[sharedNetName].Remove(connectionpoint);
                            if (_netObjects[sharedNetName].Count == 0)
                            {
                                _netObjects.Remove(sharedNetName);
                            }
                        }
                    }
                }
                connectionpoint.AddNetName -= _netNamesAddDelegates[value.ID];
                connectionpoint.RemoveNetName -= _netNamesRemoveDelegates[value.ID];
                _netNamesAddDelegates[value.ID] = _netNamesRemoveDelegates[value.ID] = null;
            }

            _idTable.Remove(value.ID);
            _objectTypeIDTable[(int)value.ObjectType.ToBitType()].Remove(value.ID);
            OnRemoveAllObjectQuickCall(value.ID, value);
            value.BelongDataCore = null;

            removeValueEventBack?.Invoke(value);
        }

        private void OnAddAllObjectQuickCall(int idx, AbstractData value)
        {
            try
            {
                _allObjectsIdTable.Add(value.ID, value);
                _allObjectTypeIDTable[(int)value.ObjectType.ToBitType()].Add(value.ID);
                if (!string.IsNullOrEmpty(value.SharedNetName))
                {
                    _touchNetObjects = true;
                    if (!Debug.Setting.OptimizeDynamicMakeNetName)
                    {
                        if (!_netObjects.ContainsKey(value.SharedNetName))
                        {
                            _netObjects.Add(value.SharedNetName, new List<AbstractData>());
                        }

                        _netObjects[value.SharedNetName].Add(value);
                    }
                }
                else if (value is ConnectionPoint)
                {
                    var connectionpoint = value as ConnectionPoint;
                    _touchNetObjects = true;
                    if (!Debug.Setting.OptimizeDynamicMakeNetName)
                    {
                        foreach (var sharedNetName in connectionpoint.SharedNetNames)
                        {
                            if (!_netObjects.ContainsKey(sharedNetName))
                            {
                                _netObjects.Add(sharedNetName, new List<AbstractData>());
                            }
                            _netObjects[sharedNetName].Add(connectionpoint);
                        }
                    }
                    connectionpoint.AddNetName += _netNamesAddDelegates[value.ID] = Obj_AddNetName;
                    connectionpoint.RemoveNetName += _netNamesRemoveDelegates[value.ID] = Obj_RemoveNetName;
                }
                if (value.SharedInnerObjects != null)
                {
                    value.SharedInnerObjects.Objects.AddValue += OnAddAllObjectQuickCall;
                    value.SharedInnerObjects.Objects.RemoveValue += OnRemoveAllObjectQuickCall;
                    foreach (var innerObj in value.SharedInnerObjects.Objects)
                    {
                        OnAddAllObjectQuickCall(innerObj.ID, innerObj);
                    }
                }
            }
            catch (Exception e)
            {

            }
        }

        private void Obj_RemoveNetName(AbstractData item1, string item2)
        {
            _touchNetObjects = true;
            if (!Debug.Setting.OptimizeDynamicMakeNetName)
            {
                if (_netObjects.ContainsKey(item2))
                {
                    _netObjects[item2].Remove(item1);
                    if (_netObjects[item2].Count == 0)
                    {
                        _netObjects.Remove(item2);
                    }
                }
            }
        }

        private void Obj_AddNetName(AbstractData item1, string item2)
        {
            _touchNetObjects = true;
            if (!Debug.Setting.OptimizeDynamicMakeNetName)
            {
                if (!_netObjects.ContainsKey(item2))
                {
                    _netObjects.Add(item2, new List<AbstractData>());
                }
                _netObjects[item2].Add(item1);
            }
        }

        private void OnRemoveAllObjectQuickCall(int idx, AbstractData value)
        {
            bool r1 = _allObjectsIdTable.Remove(value.ID);
            bool r = _allObjectTypeIDTable[(int)value.ObjectType.ToBitType()].Remove(value.ID);
            if (!Debug.Setting.OptimizeDynamicMakeNetName)
            {
                if (!string.IsNullOrEmpty(value.SharedNetName))
                {
                    if (_netObjects.ContainsKey(value.SharedNetName))
                    {
                        _netObjects[value.SharedNetName].Remove(value);
                    }
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(value.SharedNetName))
                {
                    _touchNetObjects = true;
                }
            }
            if (value.SharedInnerObjects != null)
            {
                value.SharedInnerObjects.Objects.AddValue -= OnAddAllObjectQuickCall;
                value.SharedInnerObjects.Objects.RemoveValue -= OnRemoveAllObjectQuickCall;
                foreach (var innerObj in value.SharedInnerObjects.Objects)
                {
                    OnRemoveAllObjectQuickCall(innerObj.ID, innerObj);
                }
            }
        }

        #region -- Property --

        [ProtoMemberAttribute(1)]
        [XmlElement("Objects", Order = 0)]
        [DataMemberAttribute()]
        public virtual RaiseEventList<AbstractData> Objects
        {
            get
            {
                if ((objectsField == null))
                {
                    objectsField = new RaiseEventList<AbstractData>();
                    this.OnAfterPropertyChanged("objectsField", this);
                }
                return this.objectsField;
            }
            set
            {
                if ((objectsField == null) || (!((object)this.objectsField).Equals(value)))
                {
                    this.OnBeforePropertyChanged("Objects", this);
                    objectsField = value;
                    this.OnAfterPropertyChanged("Objects", this);
                }
            }
        }

        [ProtoMemberAttribute(2)]
        [XmlElement(Order = 1)]
        [DataMemberAttribute()]
        public virtual string temp
        {
            get
            {
                return this.tempField;
            }
            set
            {
                if ((tempField == null) || (!tempField.Equals(value)))
                {
                    this.OnBeforePropertyChanged("temp", this);
                    tempField = value;
                    this.OnAfterPropertyChanged("temp", this);
                }
            }
        }

        #region - IDataCoreInfo -
        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public IDataCoreInfo BelongDataCore
        {
            get { return _BelongDataCore; }
            set
            {
                _BelongDataCore = value;
                foreach (var obj in Objects)
                {
                    obj.BelongDataCore = value;
                }
            }
        }
        #endregion

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public AbstractData this[int id] => _allObjectsIdTable[id];

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public Frame Frame
        {
            get
            {
                return Objects.FirstOrDefault(x => x is Frame) as Frame;
            }
            set
            {
                var obj = Frame;
                if (obj != null)
                {
                    Objects.Remove(obj);
                }
                if (value != null)
                {
                    Add(value);
                }
            }
        }

        #region  -- ID List --
        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public IEnumerable<int> Keys => _idTable.Keys;

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public IEnumerable<int> AllObjectIDs => _allObjectsIdTable.Keys;

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> LineIDs => ObjectTypeIDs(ItemType.LineItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> RectangleIDs => ObjectTypeIDs(ItemType.RectangleItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> CircleIDs => ObjectTypeIDs(ItemType.CircleItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> ArcIDs => ObjectTypeIDs(ItemType.ArcItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> PolygonIDs => ObjectTypeIDs(ItemType.PolygonItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> TextIDs => ObjectTypeIDs(ItemType.TextItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> AttributeTextIDs => ObjectTypeIDs(ItemType.AttributeItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> ImageIDs => ObjectTypeIDs(ItemType.ImageItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> PCBImageIDs => ObjectTypeIDs(ItemType.PCBImage);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> CheckBoxIDs => ObjectTypeIDs(ItemType.CheckBox);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> RadioButtonIDs => ObjectTypeIDs(ItemType.RadioButton);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> PinPointIDs => ObjectTypeIDs(ItemType.PinPointItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> PinIDs => ObjectTypeIDs(ItemType.PinItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> PowerPinIDs => ObjectTypeIDs(ItemType.PowerPinItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> PortPinIDs => ObjectTypeIDs(ItemType.PortPinItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> ProbePinIDs => ObjectTypeIDs(ItemType.ProbePinItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> SymbolIDs => ObjectTypeIDs(ItemType.SymbolItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> SignalWireIDs => ObjectTypeIDs(ItemType.SignalWireItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> JunctionIDs => ObjectTypeIDs(ItemType.JunctionItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public IEnumerable<int> NetDefineObjectIDs => LabelIDs.Concat(PowerPinIDs).Concat(PortPinIDs);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> LabelIDs => ObjectTypeIDs(ItemType.LabelItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> BusIDs => ObjectTypeIDs(ItemType.BusItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> LibraryIDs => ObjectTypeIDs(ItemType.PartItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> CommentIDs => ObjectTypeIDs(ItemType.NoteItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> DeviceBlockIDs => ObjectTypeIDs(ItemType.DeviceBlockItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> DevicePortIDs => ObjectTypeIDs(ItemType.DevicePortItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> NoteIDs => ObjectTypeIDs(ItemType.NoteItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> ArrowIDs => ObjectTypeIDs(ItemType.ArrowItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> FreeLineIDs => ObjectTypeIDs(ItemType.FreeLineItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> ConnectionPointIDs => ObjectTypeIDs(ItemType.ConnectionPoint);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public IEnumerable<int> MemoShapeIDs => NoteIDs.Concat(ArrowIDs).Concat(FreeLineIDs);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public IEnumerable<int> PinShapeIDs => PinIDs.Concat(PortPinIDs).Concat(PowerPinIDs).Concat(ProbePinIDs);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public IEnumerable<int> SignalObjectIDs => LibraryIDs.Concat(PinShapeIDs);
        #endregion

        #region - All Id List -
        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> AllSignalWireIDs => AllObjectTypeIDs(ItemType.SignalWireItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> AllJunctionIDs => AllObjectTypeIDs(ItemType.JunctionItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> AllPinIDs => AllObjectTypeIDs(ItemType.PinItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> AllProbePinIDs => AllObjectTypeIDs(ItemType.ProbePinItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> AllDevicePortIDs => AllObjectTypeIDs(ItemType.DevicePortItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> AllPowerPinIDs => AllObjectTypeIDs(ItemType.PowerPinItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> AllPortPinIDs => AllObjectTypeIDs(ItemType.PortPinItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public IEnumerable<int> AllPinShapeIDs => AllPinIDs.Concat(AllPortPinIDs).Concat(AllPowerPinIDs).Concat(AllProbePinIDs).Concat(AllDevicePortIDs);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> AllPinPointIDs => AllObjectTypeIDs(ItemType.PinPointItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> AllBusIDs => AllObjectTypeIDs(ItemType.BusItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> AllLabelIDs => AllObjectTypeIDs(ItemType.LabelItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> AllLibraryIDs => AllObjectTypeIDs(ItemType.PartItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> AllSymbolIDs => AllObjectTypeIDs(ItemType.SymbolItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> AllImageIDs => AllObjectTypeIDs(ItemType.ImageItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> AllMemoIDs => AllObjectTypeIDs(ItemType.NoteItem);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> AllAttributeTextIDs
        {
            get
            {
                return AllObjectTypeIDs(ItemType.AttributeItem);
            }
        }
        #endregion

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public IEnumerable<int> ShapeObjectIDs => LineIDs.Concat(RectangleIDs).Concat(CircleIDs).Concat(ArcIDs).Concat(PolygonIDs);

        [ProtoIgnoreAttribute()]
        [XmlIgnore]
        [IgnoreDataMember]
        public IEnumerable<string> NetNames
        {
            get
            {
                if (Debug.Setting.OptimizeDynamicMakeNetName)
                {
                    if (_touchNetObjects)
                    {
                        _touchNetObjects = false;
                        _netObjects = create_netobjects();
                    }
                    return _netObjects.Keys;
                }
                else
                {
                    var strList = new List<string>();
                    foreach (var item in _netObjects)
                    {
                        if (item.Value.Count <= 0)
                        {
                            continue;
                        }
                        strList.Add(item.Key);
                    }
                    return strList;
                }
            }
        }
        #endregion

        public Dictionary<PointL, List<ConnectionPoint>> GetConnectionPointDictionary()
        {
            var dic = new Dictionary<PointL, List<ConnectionPoint>>();
            foreach (var connectionPointID in ConnectionPointIDs)
            {
                var connectionPoint = this[connectionPointID] as ConnectionPoint;
                var centRect = connectionPoint.CenterPoint();
                if (!dic.ContainsKey(centRect))
                {
                    dic[centRect] = new List<ConnectionPoint>();
                }
                dic[centRect].Add(connectionPoint);
            }
            return dic;
        }

        /// <summary>
        /// データディクショナリーのクローン
        /// </summary>
        public DataDictionary Clone(bool refreshID)
        {
            var dd = new DataDictionary();
            foreach (var o in Objects)
            {
                if (o == null) { continue; }

                dd.Add(o.Clone(refreshID));
            }
            return dd;
        }

        public ReadOnlyCollection<int> ObjectTypeIDs(ItemType type)
        {
            return _objectTypeIDTable[(int)type.ToBitType()].AsReadOnly();
        }

        public ReadOnlyCollection<int> AllObjectTypeIDs(ItemType type)
        {
            return _allObjectTypeIDTable[(int)type.ToBitType()].AsReadOnly();
        }

        /// <summary>
        /// データディクショナリーを空にする
        /// </summary>
        public void Clear()
        {
            foreach (var obj in Objects)
            {
                obj.Dispose();
            }
            Objects.Clear();
            TouchNetName();
        }

        public void AddRange(IEnumerable<AbstractData> values)
        {
            foreach (var value in values)
            {
                Add(value);
            }
        }

        public bool ContainsKey(int id)
        {
            return _idTable.ContainsKey(id);
        }

        /// <summary>
        /// 含まれているかどうかを調べる
        /// </summary>
        public bool AllObjectsContainsKey(int id)
        {
            return AllObjectIDs.Contains(id);
        }

        /// <summary>
        /// DataDictionary内に存在するデータの領域を返す
        /// </summary>
        public RectangleLClass GetArea()
        {
            return GetArea(AbstractData.AreaStates.Coordinate);
        }

        /// <summary>
        /// DataDictionary内に存在するデータの領域を返す
        /// </summary>
        public RectangleLClass GetArea(AbstractData.AreaStates areaState)
        {
            var area = new MaximalAreaBuilder();
            var info = System.Numerics.BigInteger.MinusOne;
            var attriText = ItemType.AttributeItem.ToBit();

            switch ((AbstractData.AreaStates.StyleBits & areaState))
            {
                case AbstractData.AreaStates.Coordinate:
                    info &= ~ItemType.PinItem.ToBit();
                    info &= ~ItemType.PortPinItem.ToBit();
                    info &= ~ItemType.ProbePinItem.ToBit();
                    break;
                default:
                    break;
            }
            if ((areaState & AbstractData.AreaStates.ExcludeAttribute) != 0)
            {
                info &= ~ItemType.AttributeItem.ToBit();
            }

            foreach (var id in Keys)
            {
                var obj = this[id];
                var bit = obj.ObjectType.ToBit();

                if (!(obj.SharedVisible || (bit == attriText && obj.Parent == null) || (((areaState & AbstractData.AreaStates.IncludeHidden) != 0) && !(bit == attriText))))
                {
                    continue;
                }
                if (((System.Numerics.BigInteger)0x0) == (bit & info))
                {
                    continue;
                }

                if (obj is AbstractPin)
                {
                    area.AddArea(obj.GetArea(areaState));
                }
                else
                {
                    area.AddArea(obj.GetArea(areaState));
                }
            }
            return area.BuildClass();
        }

        /// <summary>
        /// DataDictionary内に存在するデータの領域を返す(スケール付き)
        /// </summary>
        public RectangleL GetArea(AbstractData.AreaStates areaState, double scale)
        {
            var area = new MaximalAreaBuilder();
            var info = System.Numerics.BigInteger.MinusOne;
            var attriText = ItemType.AttributeItem.ToBit();
            switch ((AbstractData.AreaStates.StyleBits & areaState))
            {
                case AbstractData.AreaStates.Coordinate:
                    info &= ~ItemType.PinItem.ToBit();
                    info &= ~ItemType.PortPinItem.ToBit();
                    info &= ~ItemType.ProbePinItem.ToBit();
                    break;
                default:
                    break;
            }
            if ((areaState & AbstractData.AreaStates.ExcludeAttribute) != 0)
            {
                info &= ~ItemType.AttributeItem.ToBit();
            }
            foreach (var id in Keys)
            {
                var obj = this[id];
                var bit = obj.ObjectType.ToBit();
                if (!(obj.SharedVisible || (bit == attriText && obj.Parent == null) || (((areaState & AbstractData.AreaStates.IncludeHidden) != 0) && !(bit == attriText))))
                {
                    continue;
                }
                if (((System.Numerics.BigInteger)0x0) == (obj.ObjectType.ToBit() & info))
                {
                    continue;
                }
                area.AddArea(obj.GetArea(areaState, scale));
            }
            return area.Build();
        }

        internal void SetAttributeText(string attribute, string attributetext)
        {
            foreach (var id in AttributeTextIDs)
            {
                var text = this[id];
                if (text.SharedAttribute != attribute)
                {
                    continue;
                }
                text.SharedText = attributetext;
                return;
            }
        }

        public AbstractData GetAttributeText(string attribute)
        {
            var id = GetAttributeTextId(attribute);
            if (ContainsKey(id))
            {
                return this[id];
            }
            return null;
        }

        public string GetAttributeTextValue(string attribute)
        {
            var id = GetAttributeTextId(attribute);
            if (ContainsKey(id))
            {
                return this[id].SharedText;
            }
            return string.Empty;
        }

        public int GetAttributeTextId(string attribute)
        {
            foreach (var id in AttributeTextIDs)
            {
                if (this[id].SharedAttribute != attribute)
                {
                    continue;
                }
                return id;
            }
            return -1;
        }

        /// <summary>
        /// 対象の配線データを返す
        /// </summary>
        public AbstractData GetPointWire(PointL point, bool isInnerNetConnectionCheck)
        {
            foreach (var signalWireID in isInnerNetConnectionCheck ? AllSignalWireIDs : SignalWireIDs)
            {
                var signalWire = this[signalWireID];
                if (CrossTest.Instance.CheckOnLine(signalWire.SharedStartPointX, signalWire.SharedStartPointY, signalWire.SharedEndPointX, signalWire.SharedEndPointY, point.X, point.Y))
                {
                    return signalWire;
                }
            }
            return null;
        }

        /// <summary>
        /// 対象のバス線データを返す
        /// </summary>
        public AbstractData GetPointBus(PointL point)
        {
            foreach (var signalWireID in BusIDs)
            {
                var signalWire = this[signalWireID];
                if (CrossTest.Instance.CheckOnLine(signalWire.SharedStartPointX, signalWire.SharedStartPointY, signalWire.SharedEndPointX, signalWire.SharedEndPointY, point.X, point.Y))
                {
                    return signalWire;
                }
            }
            return null;
        }

        /// <summary>
        /// 対象の配線データを返す
        /// </summary>
        public List<AbstractData> GetPointWires(PointL point, bool isInnerNetConnectionCheck)
        {
            var l = new List<AbstractData>();
            foreach (var signalWireID in isInnerNetConnectionCheck ? AllSignalWireIDs : SignalWireIDs)
            {
                var signalWire = this[signalWireID];
                if (CrossTest.Instance.CheckOnLine(signalWire.SharedStartPointX, signalWire.SharedStartPointY, signalWire.SharedEndPointX, signalWire.SharedEndPointY, point.X, point.Y))
                {
                    l.Add(signalWire);
                }
            }
            return l;
        }

        public AbstractData GetPointPinPoint(PointL point)
        {
            var ids = AllPinPointIDs.Where(id => this[id].CenterPoint().Equals(point));
            if (ids.Count() == 0)
            {
                return null;
            }
            return this[ids.First()];
        }

        /// <summary>
        /// 指定されたNetNameの持つオブジェクトを返す
        /// </summary>
        public IEnumerable<AbstractData> GetObjectsFromNetName(string netName)
        {
            if (Debug.Setting.OptimizeDynamicMakeNetName)
            {
                if (_touchNetObjects)
                {
                    _touchNetObjects = false;
                    _netObjects = create_netobjects();
                }
            }
            if (!string.IsNullOrEmpty(netName))
            {
                if (_netObjects.ContainsKey(netName))
                {
                    return _netObjects[netName];
                }
            }
            return new AbstractData[] { };
        }

        /// <summary>
        /// 内部にあるネットワーク情報を取得する(詳細には対応していない、内部処理用のデータを付属した情報が得られる)
        /// </summary>
        public IDictionary<string, List<AbstractData>> UnsafeGetNetObjects()
        {
            if (Debug.Setting.OptimizeDynamicMakeNetName)
            {
                if (_touchNetObjects)
                {
                    _touchNetObjects = false;
                    _netObjects = create_netobjects();
                }
            }
            return _netObjects;
        }

        public void ResetNetName(AbstractData obj, string beforeNetName, string afterNetName)
        {
            // 既に削除されている場合は何もしない
            if (!_allObjectsIdTable.ContainsKey(obj.ID))
            {
                return;
            }

            // トップ階層にあるか確認する
            if (_idTable.ContainsKey(obj.ID))
            {
                // トップ階層にある場合、Nameを変更
                if (BelongDataCore != null)
                {
                    Remove(obj, BelongDataCore.History);
                }
                else
                {
                    Remove(obj);
                }

                if (obj.ObjectType.ToBitType() == ItemType.BitType.ConnectionPoint)
                {
                    if (obj.SharedNetNames.Contains(beforeNetName))
                    {
                        if (obj.SharedNetName == afterNetName)
                        {
                        }
                        else
                        {
                            TouchNetName();
                        }
                        obj.SharedNetNames.Remove(beforeNetName);
                        if (!string.IsNullOrEmpty(afterNetName))
                        {
                            obj.SharedNetNames.Add(afterNetName);
                        }
                    }
                }
                else
                {

                    if (obj.SharedNetName != afterNetName)
                    {
                        TouchNetName();
                    }
                    obj.SharedNetName = afterNetName;
                }

                if (BelongDataCore != null)
                {
                    Add(obj, BelongDataCore.History);
                }
                else
                {
                    Add(obj);
                }
            }
            else
            {
                // 子要素にある場合、トップ階層オブジェクトに対して要求
                if (obj.Parent == null)
                {
                    return;
                }
                (obj.Parent as AbstractData).SharedInnerObjects.ResetNetName(obj, beforeNetName, afterNetName);
            }
        }

        public void ResetNetName(string beforeNetName, string afterNetName)
        {
            foreach (var obj in GetObjectsFromNetName(beforeNetName).ToArray())
            {
                ResetNetName(obj, beforeNetName, afterNetName);
            }
        }

        public void RemoveExcludeIDs(IEnumerable<int> excludeIDs)
        {
            if (excludeIDs == null)
            {
                return;
            }
            foreach (var objID in Keys.Except(excludeIDs).ToArray())
            {
                // 関連する子要素が削除されている可能性があるのでここでチェック
                if (_idTable.ContainsKey(objID))
                {
                    Remove(_idTable[objID]);
                }
            }
        }

        public IEnumerable<T> GetObjects<T>(string instanceId) where T : AbstractData
        {
            foreach (var obj in GetObjects<T>())
            {
                if (obj.InstanceID != instanceId)
                {
                    continue;
                }
                yield return obj;
            }
        }

        public IEnumerable<T> GetObjects<T>() where T : AbstractData
        {
            switch (typeof(T))
            {
                case System.Type _ when typeof(AbstractData) == typeof(T):
                    foreach (var obj in Objects)
                    {
                        yield return (T)obj;
                    }
                    break;
                case System.Type _ when typeof(AbstractEditData) == typeof(T):
                    foreach (var obj in GetObjects<AbstractPin>())
                    {
                        yield return (T)(object)obj;
                    }
                    foreach (var obj in GetObjects<Frame>())
                    {
                        yield return (T)(object)obj;
                    }
                    foreach (var obj in GetObjects<Symbol>())
                    {
                        yield return (T)(object)obj;
                    }
                    foreach (var obj in GetObjects<Library>())
                    {
                        yield return (T)(object)obj;
                    }
                    foreach (var obj in GetObjects<DeviceBlock>())
                    {
                        yield return (T)(object)obj;
                    }
                    break;
                case System.Type _ when typeof(AbstractPin) == typeof(T):
                    foreach (var obj in GetObjects<Pin>())
                    {
                        yield return (T)(object)obj;
                    }
                    foreach (var obj in GetObjects<PortPin>())
                    {
                        yield return (T)(object)obj;
                    }
                    foreach (var obj in GetObjects<PowerPin>())
                    {
                        yield return (T)(object)obj;
                    }
                    break;
                default:
                    ItemType type = null;
                    if (typeof(Arc) == typeof(T))
                    {
                        type = ItemType.ArcItem;
                    }
                    else if (typeof(AttributeSet) == typeof(T))
                    {
                        BreakUnsupportedItemType<T>();
                    }
                    else if (typeof(AttributeText) == typeof(T))
                    {
                        type = ItemType.AttributeItem;
                    }
                    else if (typeof(Arrow) == typeof(T))
                    {
                        type = ItemType.ArrowItem;
                    }
                    else if (typeof(Bus) == typeof(T))
                    {
                        type = ItemType.BusItem;
                    }
                    else if (typeof(Circle) == typeof(T))
                    {
                        type = ItemType.CircleItem;
                    }
                    else if (typeof(CommentCircle) == typeof(T))
                    {
                        BreakUnsupportedItemType<T>();
                    }
                    else if (typeof(CommentLine) == typeof(T))
                    {
                        BreakUnsupportedItemType<T>();
                    }
                    else if (typeof(CommentMemo) == typeof(T))
                    {
                        BreakUnsupportedItemType<T>();
                    }
                    else if (typeof(CommentRectangle) == typeof(T))
                    {
                        BreakUnsupportedItemType<T>();
                    }
                    else if (typeof(CommentText) == typeof(T))
                    {
                        BreakUnsupportedItemType<T>();
                    }
                    else if (typeof(ConnectorPin) == typeof(T))
                    {
                        type = ItemType.PinItem;
                    }
                    else if (typeof(ConnectionPoint) == typeof(T))
                    {
                        type = ItemType.ConnectionPoint;
                    }
                    else if (typeof(DataDictionary) == typeof(T))
                    {
                        BreakUnsupportedItemType<T>();
                    }
                    else if (typeof(DeviceBlock) == typeof(T))
                    {
                        type = ItemType.DeviceBlockItem;
                    }
                    else if (typeof(DevicePort) == typeof(T))
                    {
                        type = ItemType.DevicePortItem;
                    }
                    else if (typeof(Font) == typeof(T))
                    {
                        BreakUnsupportedItemType<T>();
                    }
                    else if (typeof(Frame) == typeof(T))
                    {
                        type = ItemType.FrameItem;
                    }
                    else if (typeof(FreeLine) == typeof(T))
                    {
                        type = ItemType.FreeLineItem;
                    }
                    else if (typeof(Image) == typeof(T))
                    {
                        type = ItemType.ImageItem;
                    }
                    else if (typeof(Junction) == typeof(T))
                    {
                        type = ItemType.JunctionItem;
                    }
                    else if (typeof(Label) == typeof(T))
                    {
                        type = ItemType.LabelItem;
                    }
                    else if (typeof(Library) == typeof(T))
                    {
                        type = ItemType.PartItem;
                    }
                    else if (typeof(LibraryHasAttribute) == typeof(T))
                    {
                        BreakUnsupportedItemType<T>();
                    }
                    else if (typeof(LibraryHasGate) == typeof(T))
                    {
                        BreakUnsupportedItemType<T>();
                    }
                    else if (typeof(LibraryHasPin) == typeof(T))
                    {
                        BreakUnsupportedItemType<T>();
                    }
                    else if (typeof(LibraryHasPinAssign) == typeof(T))
                    {
                        BreakUnsupportedItemType<T>();
                    }
                    else if (typeof(LibraryHasSymbolGroup) == typeof(T))
                    {
                        BreakUnsupportedItemType<T>();
                    }
                    else if (typeof(Line) == typeof(T))
                    {
                        type = ItemType.LineItem;
                    }
                    else if (typeof(Note) == typeof(T))
                    {
                        type = ItemType.NoteItem;
                    }
                    else if (typeof(Pin) == typeof(T))
                    {
                        type = ItemType.PinItem;
                    }
                    else if (typeof(PinPoint) == typeof(T))
                    {
                        type = ItemType.PinPointItem;
                    }
                    else if (typeof(Polygon) == typeof(T))
                    {
                        type = ItemType.PolygonItem;
                    }
                    else if (typeof(PortPin) == typeof(T))
                    {
                        type = ItemType.PortPinItem;
                    }
                    else if (typeof(PowerPin) == typeof(T))
                    {
                        type = ItemType.PowerPinItem;
                    }
                    else if (typeof(ProbePin) == typeof(T))
                    {
                        type = ItemType.ProbePinItem;
                    }
                    else if (typeof(Rectangle) == typeof(T))
                    {
                        type = ItemType.RectangleItem;
                    }
                    else if (typeof(SCHClipboard) == typeof(T))
                    {
                        BreakUnsupportedItemType<T>();
                    }
                    else if (typeof(SignalWire) == typeof(T))
                    {
                        type = ItemType.SignalWireItem;
                    }
                    else if (typeof(Symbol) == typeof(T))
                    {
                        type = ItemType.SymbolItem;
                    }
                    else if (typeof(SymbolHasAttribute) == typeof(T))
                    {
                        BreakUnsupportedItemType<T>();
                    }
                    else if (typeof(Text) == typeof(T))
                    {
                        type = ItemType.TextItem;
                    }
                    if (type != null)
                    {
                        foreach (var id in _objectTypeIDTable[(int)type.ToBitType()])
                        {
                            yield return (T)_idTable[id];
                        }
                    }
                    break;
            }
        }

        public IEnumerable<T> GetAllObjects<T>(string instanceId) where T : AbstractData
        {
            foreach (var obj in GetAllObjects<T>())
            {
                if (obj.InstanceID != instanceId)
                {
                    continue;
                }
                yield return obj;
            }
        }

        public IEnumerable<T> GetAllObjects<T>() where T : AbstractData
        {
            switch (typeof(T))
            {
                case System.Type _ when typeof(AbstractData) == typeof(T):
                    foreach (var obj in _allObjectsIdTable.Values)
                    {
                        yield return (T)obj;
                    }
                    break;
                case System.Type _ when typeof(AbstractEditData) == typeof(T):
                    foreach (var obj in GetAllObjects<AbstractPin>())
                    {
                        yield return (T)(object)obj;
                    }
                    foreach (var obj in GetAllObjects<Frame>())
                    {
                        yield return (T)(object)obj;
                    }
                    foreach (var obj in GetAllObjects<Symbol>())
                    {
                        yield return (T)(object)obj;
                    }
                    foreach (var obj in GetAllObjects<Library>())
                    {
                        yield return (T)(object)obj;
                    }
                    foreach (var obj in GetAllObjects<DeviceBlock>())
                    {
                        yield return (T)(object)obj;
                    }
                    break;
                case System.Type _ when typeof(AbstractPin) == typeof(T):
                    foreach (var obj in GetAllObjects<Pin>())
                    {
                        yield return (T)(object)obj;
                    }
                    foreach (var obj in GetAllObjects<PortPin>())
                    {
                        yield return (T)(object)obj;
                    }
                    foreach (var obj in GetAllObjects<PowerPin>())
                    {
                        yield return (T)(object)obj;
                    }
                    break;
                default:
                    ItemType type = null;
                    if (typeof(Arc) == typeof(T))
                    {
                        type = ItemType.ArcItem;
                    }
                    else if (typeof(AttributeSet) == typeof(T))
                    {
                        BreakUnsupportedType<T>();
                    }
                    else if (typeof(AttributeText) == typeof(T))
                    {
                        type = ItemType.AttributeItem;
                    }
                    else if (typeof(Arrow) == typeof(T))
                    {
                        type = ItemType.ArrowItem;
                    }
                    else if (typeof(Bus) == typeof(T))
                    {
                        type = ItemType.BusItem;
                    }
                    else if (typeof(Circle) == typeof(T))
                    {
                        type = ItemType.CircleItem;
                    }
                    else if (typeof(CommentCircle) == typeof(T))
                    {
                        BreakUnsupportedType<T>();
                    }
                    else if (typeof(CommentLine) == typeof(T))
                    {
                        BreakUnsupportedType<T>();
                    }
                    else if (typeof(CommentMemo) == typeof(T))
                    {
                        BreakUnsupportedType<T>();
                    }
                    else if (typeof(CommentRectangle) == typeof(T))
                    {
                        BreakUnsupportedType<T>();
                    }
                    else if (typeof(CommentText) == typeof(T))
                    {
                        BreakUnsupportedType<T>();
                    }
                    else if (typeof(ConnectorPin) == typeof(T))
                    {
                        type = ItemType.PinItem;
                    }
                    else if (typeof(ConnectionPoint) == typeof(T))
                    {
                        type = ItemType.ConnectionPoint;
                    }
                    else if (typeof(DataDictionary) == typeof(T))
                    {
                        BreakUnsupportedType<T>();
                    }
                    else if (typeof(DeviceBlock) == typeof(T))
                    {
                        type = ItemType.DeviceBlockItem;
                    }
                    else if (typeof(DevicePort) == typeof(T))
                    {
                        type = ItemType.DevicePortItem;
                    }
                    else if (typeof(Font) == typeof(T))
                    {
                        BreakUnsupportedType<T>();
                    }
                    else if (typeof(Frame) == typeof(T))
                    {
                        type = ItemType.FrameItem;
                    }
                    else if (typeof(FreeLine) == typeof(T))
                    {
                        type = ItemType.FreeLineItem;
                    }
                    else if (typeof(Image) == typeof(T))
                    {
                        type = ItemType.ImageItem;
                    }
                    else if (typeof(Junction) == typeof(T))
                    {
                        type = ItemType.JunctionItem;
                    }
                    else if (typeof(Label) == typeof(T))
                    {
                        type = ItemType.LabelItem;
                    }
                    else if (typeof(Library) == typeof(T))
                    {
                        type = ItemType.PartItem;
                    }
                    else if (typeof(LibraryHasAttribute) == typeof(T))
                    {
                        BreakUnsupportedType<T>();
                    }
                    else if (typeof(LibraryHasGate) == typeof(T))
                    {
                        BreakUnsupportedType<T>();
                    }
                    else if (typeof(LibraryHasPin) == typeof(T))
                    {
                        BreakUnsupportedType<T>();
                    }
                    else if (typeof(LibraryHasPinAssign) == typeof(T))
                    {
                        BreakUnsupportedType<T>();
                    }
                    else if (typeof(LibraryHasSymbolGroup) == typeof(T))
                    {
                        BreakUnsupportedType<T>();
                    }
                    else if (typeof(Line) == typeof(T))
                    {
                        type = ItemType.LineItem;
                    }
                    else if (typeof(Note) == typeof(T))
                    {
                        type = ItemType.NoteItem;
                    }
                    else if (typeof(Pin) == typeof(T))
                    {
                        type = ItemType.PinItem;
                    }
                    else if (typeof(PinPoint) == typeof(T))
                    {
                        type = ItemType.PinPointItem;
                    }
                    else if (typeof(Polygon) == typeof(T))
                    {
                        type = ItemType.PolygonItem;
                    }
                    else if (typeof(PortPin) == typeof(T))
                    {
                        type = ItemType.PortPinItem;
                    }
                    else if (typeof(PowerPin) == typeof(T))
                    {
                        type = ItemType.PowerPinItem;
                    }
                    else if (typeof(ProbePin) == typeof(T))
                    {
                        type = ItemType.ProbePinItem;
                    }
                    else if (typeof(Rectangle) == typeof(T))
                    {
                        type = ItemType.RectangleItem;
                    }
                    else if (typeof(SCHClipboard) == typeof(T))
                    {
                        BreakUnsupportedType<T>();
                    }
                    else if (typeof(SignalWire) == typeof(T))
                    {
                        type = ItemType.SignalWireItem;
                    }
                    else if (typeof(Symbol) == typeof(T))
                    {
                        type = ItemType.SymbolItem;
                    }
                    else if (typeof(SymbolHasAttribute) == typeof(T))
                    {
                        BreakUnsupportedType<T>();
                    }
                    else if (typeof(Text) == typeof(T))
                    {
                        type = ItemType.TextItem;
                    }
                    if (type != null)
                    {

                        foreach (var id in _allObjectTypeIDTable[(int)type.ToBitType()])
                        {
                            yield return (T)_allObjectsIdTable[id];
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 内部テーブルの並べ替えを行う
        /// </summary>
        public void Sort()
        {
            try
            {
                Objects.Sort(AbstractData.OrderBy_ID);
                foreach (var list in _objectTypeIDTable)
                {
                    list.Sort();
                }
                foreach (var list in _allObjectTypeIDTable)
                {
                    list.Sort();
                }
            }
            catch (Exception e)
            {
                Logger.Default.Out("@exception -> {0}", e);
            }
        }

        /// <summary>
        /// NetNameのフラグを立てる
        /// </summary>
        public void TouchNetName()
        {
            _touchNetObjects = true;
        }

        private Dictionary<string, List<AbstractData>> create_netobjects()
        {
            PerformanceChecker.Counting("create_netobjects()");
            var dic = new Dictionary<string, List<AbstractData>>();
            foreach (var obj in _allObjectsIdTable.Values)
            {
                var connection = obj as ConnectionPoint;
                if (connection != null)
                {
                    var c = connection;
                    foreach (var single in c.NetNames)
                    {
                        if (single.IsEmpty())
                        {
                            continue;
                        }
                        var z = dic.At(single) ?? new List<AbstractData>();
                        if (!z.Contains(obj))
                        {
                            z.Add(obj);
                            dic[single] = z;
                        }
                    }
                }
                else
                {
                    var single = obj.SharedNetName;
                    if (single.IsEmpty())
                    {
                        continue;
                    }
                    var z = dic.At(single) ?? new List<AbstractData>();
                    if (z.Contains(obj))
                    {
                        continue;
                    }
                    z.Add(obj);
                    dic[single] = z;
                }
            }
            return dic;
        }

        internal static void BreakUnsupportedItemType<T>() where T : AbstractData
        {
            Debug.Setting.Break();
        }

        internal static void BreakUnsupportedType<T>() where T : AbstractData
        {
            Debug.Setting.Break();
        }
    }
}
