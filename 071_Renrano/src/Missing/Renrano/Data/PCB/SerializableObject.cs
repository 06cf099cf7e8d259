// Serializable base of the PCB schema classes: the same base that the solid schema namespace holds in
// Renrano/Data/Solid/SerializableObject.cs, here for the classes of Renrano.Data.PCB.
using Renrano.Data.Extension;
using Renrano.Utility.Cache;
using Renrano.Utility.Interface;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Renrano.Utility.IO;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// The class carries ProtoBuf, data contract and XML type attributes at once, and its KnownType
    /// attribute sends the data contract serializer to GetSchemaTypes for the extra types it must
    /// accept wherever a SerializableObject is expected.
    /// </summary>
    [ProtoBuf.ProtoContract]
    [System.Runtime.Serialization.DataContract(Name = "SerializableObject", Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [System.Xml.Serialization.XmlInclude(typeof(ClonableEntity))]
    [KnownType(nameof(GetSchemaTypes))]
    public class SerializableObject : Entity
    {
        /// <summary>
        /// The PCB schema's data contracts (the design objects, environment and settings that a board file holds), as the
        /// schematic's SerializableObject lists its own: written through the Entity lists of ClonableEntity, they must be
        /// known to the serializer.
        /// </summary>
        private static System.Type[] _schema_types;

        /// <summary>
        /// The scan runs once and is cached in _schema_types: it keeps the concrete,
        /// non-generic-definition types of this class's namespace that derive from Entity and carry
        /// DataContractAttribute themselves, since inherited attributes are not counted.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<System.Type> GetSchemaTypes()
            => _schema_types ??= LoadableTypes()
                .Where(t => t.Namespace == typeof(SerializableObject).Namespace && typeof(Entity).IsAssignableFrom(t))
                .Where(t => !t.IsAbstract && !t.IsGenericTypeDefinition && t.IsDefined(typeof(DataContractAttribute), false))
                .ToArray();

        /// <summary>
        /// As the schema registries scan: a partly loadable assembly still gives the types that did load.
        /// </summary>
        internal static System.Type[] LoadableTypes()
        {
            // GetTypes throws when any type of the assembly fails to load, so the scan would
            // otherwise get nothing.
            try
            {
                return typeof(SerializableObject).Assembly.GetTypes();
            }
            catch (System.Reflection.ReflectionTypeLoadException e)
            {
                // The exception's Types array holds null where a type failed to load, so dropping
                // the nulls keeps every type that did load.
                return e.Types.Where(t => t != null).ToArray();
            }
        }

        /// <summary>
        /// The new modifier hides Entity's defaultSerializer for this class; this serializer is
        /// created for the SerializableObject type, and the plain SerializeXml and DeserializeXml
        /// overloads all share it.
        /// </summary>
        private new static ISerializer defaultSerializer = XmlDataContractSerializer.Create(typeof(SerializableObject));

        #region Static Methods

        #region SerializableObject Instance Methods

        public virtual void SerializeXml(XmlWriter io)
        {
            // This writes through the serializer made for SerializableObject whatever the
            // instance's runtime type is; the WithInheritClass methods below use a serializer made
            // for the runtime type instead.
            defaultSerializer.Serialize(this, io);
        }

        public virtual void SerializeXml(Stream io)
        {
            defaultSerializer.Serialize(this, io);
        }

        public virtual string SerializeXml()
        {
            return defaultSerializer.Serialize(this);
        }

        public static SerializableObject DeserializeXml(TemporaryMemoryStore store)
        {
            using (var trs = store.CreateStreamReader())
            {
                // The reader from the store is disposed when the method returns, and the as cast
                // gives null instead of throwing when the object read is not a SerializableObject.
                return defaultSerializer.Deserialize(trs) as SerializableObject;
            }
        }

        public static SerializableObject DeserializeXml(XmlReader io)
        {
            // The XmlReader is left open, so the caller still owns it and must dispose it.
            return defaultSerializer.Deserialize(io) as SerializableObject;
        }

        public static SerializableObject DeserializeXml(Stream io)
        {
            return defaultSerializer.Deserialize(io) as SerializableObject;
        }

        public static SerializableObject DeserializeXml(string xml)
        {
            return defaultSerializer.Deserialize(xml) as SerializableObject;
        }

        public static SerializableObject DeserializeXml(byte[] xml)
        {
            return defaultSerializer.Deserialize(xml) as SerializableObject;
        }
        /// <summary>
        /// 継承先のクラスの型情報を参照してシリアライズを試みる
        /// 型情報が消える特性があるので、その対策
        /// </summary>
        /// <param name="store"></param>
        public virtual void SerializeXmlWithInheritClass(TemporaryMemoryStore store)
        {
            // A new serializer is made on each call for GetType(), such as a derived board class,
            // so the stored contract is that class's own and not the base one.
            var serializer = XmlDataContractSerializer.Create(GetType());
            // The writer is disposed at the end of the using block, which closes the store's
            // stream once the object has been written.
            using (var trs = store.CreateStreamWriter())
            {
                serializer.Serialize(this, trs);
            }
        }


        /// <summary>
        /// 継承先のクラスの型情報を参照してシリアライズを試みる
        /// 型情報が消える特性があるので、その対策
        /// </summary>
        /// <param name="io"></param>
        public virtual void SerializeXmlWithInheritClass(XmlWriter io)
        {
            XmlDataContractSerializer.Create(GetType()).Serialize(this, io);
        }


        /// <summary>
        /// 継承先のクラスの型情報を参照してシリアライズを試みる
        /// 型情報が消える特性があるので、その対策
        /// </summary>
        /// <param name="io"></param>
        public virtual void SerializeXmlWithInheritClass(Stream io)
        {
            XmlDataContractSerializer.Create(GetType()).Serialize(this, io);
        }


        /// <summary>
        /// 継承先のクラスの型情報を参照してシリアライズを試みる
        /// 型情報が消える特性があるので、その対策
        /// </summary>
        public virtual string SerializeXmlWithInheritClass()
        {
            return XmlDataContractSerializer.Create(GetType()).Serialize(this);
        }

        /// <summary>
        /// 継承先のクラスの型情報を参照してデシリアライズを試みる
        /// 型情報が消える特性があるので、その対策
        /// </summary>
        public static T DeserializeXmlWithInheritClass<T>(TemporaryMemoryStore store) where T : Entity
        {
            // The caller's T chooses the serializer's type, so reading only pairs with data
            // written by SerializeXmlWithInheritClass for that same type.
            var serializer = XmlDataContractSerializer.Create(typeof(T));
            using (var trs = store.CreateStreamReader())
            {
                // The as cast gives null when the deserialized object is not a T.
                return serializer.Deserialize(trs) as T;
            }
        }

        /// <summary>
        /// 継承先のクラスの型情報を参照してデシリアライズを試みる
        /// 型情報が消える特性があるので、その対策
        /// </summary>
        public static T DeserializeXmlWithInheritClass<T>(XmlReader io) where T : Entity
        {
            // Like the store overload, but the caller keeps ownership of the reader, and a fresh
            // serializer for T is made on each call.
            return XmlDataContractSerializer.Create(typeof(T)).Deserialize(io) as T;
        }

        /// <summary>
        /// 継承先のクラスの型情報を参照してデシリアライズを試みる
        /// 型情報が消える特性があるので、その対策
        /// </summary>
        public static T DeserializeXmlWithInheritClass<T>(Stream io) where T : Entity
        {
            return XmlDataContractSerializer.Create(typeof(T)).Deserialize(io) as T;
        }

        /// <summary>
        /// 継承先のクラスの型情報を参照してデシリアライズを試みる
        /// 型情報が消える特性があるので、その対策
        /// </summary>
        public static T DeserializeXmlWithInheritClass<T>(string xml) where T : Entity
        {
            return XmlDataContractSerializer.Create(typeof(T)).Deserialize(xml) as T;
        }

        /// <summary>
        /// 継承先のクラスの型情報を参照してデシリアライズを試みる
        /// 型情報が消える特性があるので、その対策
        /// </summary>
        public static T DeserializeXmlWithInheritClass<T>(byte[] xml) where T : Entity
        {
            // The byte array is handed whole to the serializer made for T, and the as cast gives
            // null when the object read is not a T.
            return XmlDataContractSerializer.Create(typeof(T)).Deserialize(xml) as T;
        }
        #endregion

        #endregion
    }
}
