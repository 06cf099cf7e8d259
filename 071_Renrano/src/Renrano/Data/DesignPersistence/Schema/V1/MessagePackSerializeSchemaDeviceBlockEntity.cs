/*
 * Stores a device block as a string ID under key 1 and its contents as a data dictionary under key
 * 2.
 */
namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [global::MessagePack.MessagePackObject]
    public class MessagePackSerializeSchemaDeviceBlockEntity : MessagePackSerializeSchemaDataSerializableObject
    {
        //20231114時点での状態を表す列挙体
        //DeviceBlockEntityのデータ一覧

        [global::MessagePack.Key(1)]
        public string ID { get; set; }

        [global::MessagePack.Key(2)]
        public MessagePackSerializeSchemaDataDictionary Objects { get; set; }
    }
}
