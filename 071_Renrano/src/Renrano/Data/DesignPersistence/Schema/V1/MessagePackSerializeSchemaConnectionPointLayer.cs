using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// Circuitクラスのアクセサステートメントの ConnectionPoint_layer に相当するシリアライズ対象オブジェクト
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaConnectionPointLayer : MessagePackSerializeSchemaEditableLayer
    {
    }
}
