/*
 * Lays out project-data identifiers for MessagePack. Writing a value through the abstract base
 * stores a union tag (0 to 8), and reading uses that tag to rebuild the matching subclass, so the
 * tags must keep their numbers once data exists. Keys 1 and 2 are shared by every subclass, and
 * each subclass shown adds a key 3 whose meaning depends on the tag.
 */
using System.Linq;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    //AbstractDataIdentifierのSerializableクラス
    [global::MessagePack.MessagePackObject]
    [global::MessagePack.Union(0, typeof(MessagePackSerializeSchemaFileIdentifier))]
    [global::MessagePack.Union(1, typeof(MessagePackSerializeSchemaSchematicFileIdentifier))]
    [global::MessagePack.Union(2, typeof(MessagePackSerializeSchemaPcbFileIdentifier))]
    [global::MessagePack.Union(3, typeof(MessagePackSerializeSchemaPanelFileIdentifier))]
    [global::MessagePack.Union(4, typeof(MessagePackSerializeSchemaFolderIdentifier))]
    [global::MessagePack.Union(5, typeof(MessagePackSerializeSchemaDataProject))]
    [global::MessagePack.Union(6, typeof(MessagePackSerializeSchemaProjectSettingIdentifier))]
    [global::MessagePack.Union(7, typeof(MessagePackSerializeSchemaAbsoluteFileIdentifier))]
    [global::MessagePack.Union(8, typeof(MessagePackSerializeSchemaConcreteAbstractDataIdentifier))]
    public abstract class MessagePackSerializeSchemaAbstractDataIdentifier : MessagePackSerializeSchemaDataSerializableObject
    {
        //20231110時点での状態を表す列挙体
        //AbstractDataIdentifier
        [global::MessagePack.Key(1)]
        public string FixPath { get; set; }

        [global::MessagePack.Key(2)]
        public string FixName { get; set; }

    }

    /// <summary>
    /// Has no members of its own, so a plain identifier can still be written and read back under
    /// tag 8, since the abstract base cannot be built on read.
    /// </summary>
    [global::MessagePack.MessagePackObject]
    public class MessagePackSerializeSchemaConcreteAbstractDataIdentifier : MessagePackSerializeSchemaAbstractDataIdentifier
    {
        //AbstractDataIdentifierのConcrete
    }

    [global::MessagePack.MessagePackObject]
    public class MessagePackSerializeSchemaAbsoluteFileIdentifier : MessagePackSerializeSchemaAbstractDataIdentifier
    {
        //AbsoluteFileIdentifierのクラス
        [global::MessagePack.Key(3)]
        public string AbsolutePath { get; set; }
    }

    /// <summary>
    /// Key 3 holds a type string here, whereas the absolute-file class uses the same key for a
    /// path; only the union tag tells them apart.
    /// </summary>
    [global::MessagePack.MessagePackObject]
    public class MessagePackSerializeSchemaProjectSettingIdentifier : MessagePackSerializeSchemaAbstractDataIdentifier
    {
        //ProjectSettingIdentifierのクラス

        [global::MessagePack.Key(3)]
        public string FixType { get; set; }

    }

    /// <summary>
    /// Nested entries are typed as the base, so each one goes through the union again and a folder
    /// can hold files or further folders to any depth.
    /// </summary>
    [global::MessagePack.MessagePackObject]
    public class MessagePackSerializeSchemaFolderIdentifier : MessagePackSerializeSchemaAbstractDataIdentifier
    {
        //FolderIdentifierのクラス

        [global::MessagePack.Key(3)]
        public MessagePackSerializeSchemaAbstractDataIdentifier[] InnerIdentifiers { get; set; }

    }
}
