using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.PCB;

/// <summary>
/// <see cref="MessagePackSerializeSchemaLayerSet"/> - <see cref="LayerSet"/> 네임스페이스 간 변환 로직을 제공하는 클래스 입니다.<br/>
///
/// </summary>
internal sealed class LayerSetConverter
{
    /// <summary>
    /// Shared single instance. The class holds no state.
    /// </summary>
    private static readonly LayerSetConverter _instance = new LayerSetConverter();

    /// <summary>
    /// LayerSetConverter의 인스턴스를 반환합니다.
    /// </summary>
    /// <returns> LayerSetConverter의 인스턴스 </returns>
    internal static LayerSetConverter GetInstance()
    {
        return _instance;
    }

    /// <summary>
    /// This method has no null check, so item must not be null. The layer number, layer type and
    /// inner layer type are copied one to one.
    /// </summary>
    public MessagePackSerializeSchemaLayerSet Convert(LayerSet item)
    {
        return new MessagePackSerializeSchemaLayerSet()
        {
            Version = 1,
            LayerNo = item.LayerNo,
            LayerType = item.LayerType,
            InnerLayerType = item.InnerLayerType
        };
    }

    /// <summary>
    /// item must not be null here either. This is the reverse of the save mapping.
    /// </summary>
    public LayerSet Convert(MessagePackSerializeSchemaLayerSet item)
    {
        return new LayerSet
        {
            LayerNo = item.LayerNo,
            LayerType = item.LayerType,
            InnerLayerType = item.InnerLayerType
        };
    }
}
