// Base of the PCB schema classes (http://schemas.zaldarel.com/2011/pcb): the same base that the solid schema
// namespace holds in Renrano/Data/Solid/Entity.cs, here for the classes of Renrano.Data.PCB.
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Utility.Cache;
using Renrano.Utility.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Renrano.Utility.IO;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// Base of the PCB schema classes: it passes change notifications up a parent chain, keeps
    /// setting models outside serialization, and deep-copies itself through an XML round trip.
    /// </summary>
    [DataContract(Name = "Entity", Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [System.Xml.Serialization.XmlInclude(typeof(SerializableObject))]
    [KnownType(typeof(SerializableObject))]
    public class Entity : EntityBase, ICloneable, INotifyPropertyChanged, IReleaseEvent
    {
        /// <summary>
        /// Only TouchGC sets this flag and IsGC reads it; nothing in this class clears it. All
        /// three serializers skip it, so a clone or a loaded copy starts false.
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        private bool _danglingMemory;

        public bool IsGC()
        {
            return _danglingMemory;
        }

        public virtual void TouchGC()
        {
            _danglingMemory = true;
        }

        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Dictionary<SettingModelKey, ISettingModel> SettingModels { get; set; }

        /// <summary>
        /// Data contract deserialization runs no constructor, so the dictionary is made here;
        /// otherwise SettingModels would be null on a loaded entity.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            SettingModels = new Dictionary<SettingModelKey, ISettingModel>();
        }

        /// <summary>
        /// Each newly initialized entity gets an empty dictionary before the base initialization
        /// goes on.
        /// </summary>
        protected override void EntityBaseInitialized()
        {
            SettingModels = new Dictionary<SettingModelKey, ISettingModel>();
            base.EntityBaseInitialized();
        }

        #region Implementation of INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Dropping every subscriber means this entity no longer holds references to its listeners.
        /// </summary>
        public virtual void ReleaseEvent()
        {
            PropertyChanged = null;
        }

        #endregion

        private Entity _parent;

        /// <summary>
        /// Because the parent's override runs in turn, the notice climbs every ancestor with the
        /// original sender.
        /// </summary>
        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender)
        {
            _parent?.OnBeforePropertyChanged(propertyName, sender);
        }

        /// <summary>
        /// Ancestors hear the change before this entity's own PropertyChanged subscribers.
        /// </summary>
        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            _parent?.OnAfterPropertyChanged(propertyName, sender);
            //継承されたイベントだとモデルや、プロパティに新たに結合されたイベントが引き金になる
            var handler = PropertyChanged;
            // The local copy taken above keeps a handler removed between the check and the call
            // from causing a null invoke.
            handler?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public void SetParent(Entity parent)
        {
            _parent = parent;
        }

        /// <summary>
        /// The search starts at the parent, not at this entity, and returns the nearest ancestor of
        /// type T, or null if there is none.
        /// </summary>
        public T GetParent<T>() where T : Entity
        {
            var parent = _parent;
            while (parent != null)
            {
                if (parent is T t1) return t1;
                parent = parent._parent;
            }

            return default(T);
        }

        /// <summary>
        /// 内部のすべての値自体が同じ参照か
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool EqualsEntity(Entity other)
        {
            // Both entities are wrapped and written as XML, so equality is judged by serialized
            // text. Members that serialization ignores, such as SettingModels, do not count.
            var target = new ClonableEntity();
            var thiz = new ClonableEntity();
            target.AnyEntity = this;
            thiz.AnyEntity = other;
            var str1 = target.SerializeXml();
            var str2 = thiz.SerializeXml();
            return str1 == str2;
        }

        #region Implementation of ICloneable

        /// <summary>
        /// ディープコピー
        /// </summary>
        /// <returns></returns>
        public T Clone<T>() where T : Entity
        {
            // Yields null when the copy is not a T.
            return Clone() as T;
        }

        /// <summary>
        /// ディープコピー
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // The entity is written through a wrapper, the stream is rewound, and it is read back
            // as a new object graph.
            using (var tempStore = TemporaryMemoryStore.CreateByFeeling(this))
            {
                using (var trs = tempStore.CreateStreamWriter())
                {
                    //子クラスを合わせて、継承先から複製指示を受けた場合に、シリアライズ時に型情報が失われやすいのでキャッシュ
                    var obj = new ClonableEntity() { AnyEntity = this };
                    obj.SerializeXml(trs);
                    // Clearing the wrapper once it is written stops it from holding this entity.
                    obj.AnyEntity = null;
                    trs.Seek(0, SeekOrigin.Begin);
                    if (SerializableObject.DeserializeXml(trs) is ClonableEntity v)
                    {
                        // Setting models are not serialized, so each one is deep-cloned here and
                        // keyed by its own key. Where two share a key, the later one wins: A(k1),
                        // B(k1), C(k2) gives {k1: B, k2: C}.
                        if (SettingModels?.Any() ?? false)
                        {
                            var clonedModels = SettingModels.Values.Select(v2 => v2.DeepClone()).ToArray();
                            v.AnyEntity.SettingModels = clonedModels.GroupBy(v2 => v2.GetSettingModelKey()).ToDictionary(v2 => v2.Key, v2 => v2.Last());
                        }
                        return v.AnyEntity;
                    }

                    // Reached when the stream does not read back as a ClonableEntity.
                    return null;
                }
            }
        }


        #endregion
    }
}
