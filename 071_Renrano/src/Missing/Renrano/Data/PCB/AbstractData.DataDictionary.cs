// The dictionary an object belongs to, and the light-clone switch its callers read through it.
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;
using Renrano.Utility.CSharp;

namespace Renrano.Data.PCB
{
    public abstract partial class AbstractData
    {
        static readonly AbstractDataDictionary _detachedDictionary = new AbstractDataDictionary();

        /// <summary>
        /// The object dictionary of the design this object belongs to; an empty one while it belongs
        /// to none.
        /// </summary>
        [XmlIgnore, ProtoIgnore, IgnoreDataMember]
        public AbstractDataDictionary DataDictionary => BelongDataCore?.DataManager?.DataDictionary ?? _detachedDictionary;
    }

    public partial class AbstractDataDictionary
    {
        static readonly StateCondition<bool> _useLightWaitClone = new StateCondition<bool>(false);

        /// <summary>
        /// True while objects are being recorded for the history: clones then skip the pad stacks
        /// that already have a parent. One switch for the whole program, as the history is one.
        /// </summary>
        [XmlIgnore, ProtoIgnore, IgnoreDataMember]
        public StateCondition<bool> UseLightWaitClone => _useLightWaitClone;
    }
}
