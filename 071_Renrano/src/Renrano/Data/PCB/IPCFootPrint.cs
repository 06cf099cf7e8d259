/*
 * Defines a memberless footprint class that exposes one shared, read-only static instance, marked
 * as ignored by the serializers.
 */
using Renrano.Data.Interface;
using Renrano.Utility.Converter;
using Renrano.Utility.Identifier;
using ProtoBuf;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Data.PCB
{
    public class IPCFootPrint
    {
        /// <summary>
        /// Created once when the type initializes, so every reader sees the same object.
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public static readonly IPCFootPrint Empty = new IPCFootPrint();
    }
}
