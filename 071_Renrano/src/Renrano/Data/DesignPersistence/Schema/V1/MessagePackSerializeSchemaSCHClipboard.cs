/*
 * Records a schematic clipboard entry for MessagePack under keys 1 to 5: an edit type and a
 * document path as strings, the selected objects typed as the abstract data schema, a flag named
 * IsCut, and free text.
 */
namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [global::MessagePack.MessagePackObject]
    public class MessagePackSerializeSchemaSCHClipboard : MessagePackSerializeSchemaDataSerializableObject
    {
        //20231113時点での状態を表す列挙体
        //SchClipboardのデータ一覧

        [global::MessagePack.Key(1)]
        public string EditType { get; set; }

        [global::MessagePack.Key(2)]
        public string DocumentPath { get; set; }

        [global::MessagePack.Key(3)]
        public MessagePackSerializeSchemaAbstractData[] SelectedObjects { get; set; }

        [global::MessagePack.Key(4)]
        public bool IsCut { get; set; }

        [global::MessagePack.Key(5)]
        public string Text { get; set; }
    }
}
