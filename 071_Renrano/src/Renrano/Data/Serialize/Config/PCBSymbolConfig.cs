/*
 * A directory config stored under the name "PCBSymbol" whose file type is ExtensionType.PcbSymbol,
 * a value no serializer stores. After deserialization it runs the base handling and then touches
 * its folder list.
 */
#region Using

using PROTO = ProtoBuf;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Renrano.Type;

#endregion

namespace Renrano.Data.Serialize.Config
{
    public class PCBSymbolConfig : AbstractDirectoryConfig
    {
        #region コンストラクタ

        public PCBSymbolConfig() : base("PCBSymbol") { }

        #endregion コンストラクタ

        #region プロパティ

        [PROTO.ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        public override ExtensionType ExtensionType { get => ExtensionType.PcbSymbol; }

        #endregion プロパティ

        #region パブリックメソッド

        public override void AfterDeserialize()
        {
            base.AfterDeserialize();

            // Reading FolderPaths makes the lazy getter create an empty collection if
            // deserialization left the field null; the resulting string is discarded.
            FolderPaths.Count.ToString();
        }

        #endregion パブリックメソッド
    }
}
