/*
 * Converts layer sets to the V2 schema record, and back from either the V1 or the V2 record.
 * Overload resolution on the argument type picks the reader, and each direction copies LayerNo,
 * LayerType and InnerLayerType.
 */
using MessagePackSerializeSchemaLayerSet = Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaLayerSet;
using MessagePackSerializeSchemaV1LayerSet = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaLayerSet;

internal sealed class LayerSetConverter2
{
    /// <summary>
    /// Writes Version as 1 into the V2 record. Neither this method nor the readers check for null,
    /// so callers must pass a non-null item.
    /// </summary>
    internal MessagePackSerializeSchemaLayerSet Convert(Renrano.Data.PCB.LayerSet item)
        => new MessagePackSerializeSchemaLayerSet()
        {
            Version = 1,
            LayerNo = item.LayerNo,
            LayerType = item.LayerType,
            InnerLayerType = item.InnerLayerType
        };

    internal Renrano.Data.PCB.LayerSet Convert(MessagePackSerializeSchemaV1LayerSet item)
        => new Renrano.Data.PCB.LayerSet()
        {
            LayerNo = item.LayerNo,
            LayerType = item.LayerType,
            InnerLayerType = item.InnerLayerType
        };

    internal Renrano.Data.PCB.LayerSet Convert(MessagePackSerializeSchemaLayerSet item)
        => new Renrano.Data.PCB.LayerSet()
        {
            LayerNo = item.LayerNo,
            LayerType = item.LayerType,
            InnerLayerType = item.InnerLayerType
        };
}
