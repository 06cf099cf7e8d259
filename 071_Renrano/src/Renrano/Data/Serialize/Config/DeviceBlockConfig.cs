/*
 * A directory config stored under the name "DeviceBlock" that reports ExtensionType.Schematic as
 * the file type for its registered folders; no serializer stores that type.
 */
#region Using

using PROTO = ProtoBuf;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Renrano.Type;

#endregion

namespace Renrano.Data.Serialize.Config
{
    public class DeviceBlockConfig : AbstractDirectoryConfig
    {
        #region コンストラクタ

        public DeviceBlockConfig() : base("DeviceBlock") { }

        #endregion コンストラクタ

        #region プロパティ

        [PROTO.ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        public override ExtensionType ExtensionType { get => ExtensionType.Schematic; }

        #endregion プロパティ
    }
}
