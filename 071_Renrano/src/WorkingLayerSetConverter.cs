using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

/// <summary>
/// <see cref="MessagePackSerializeSchemaExportLayerSetting.WorkingLayer"/> - <see cref="WorkingLayerSet"/> 네임스페이스 간 변환 로직을 제공하는 클래스 입니다.<br/>
///
/// </summary>
/// <remarks>
/// <para>
/// <see cref="MessagePackSerializeSchemaExportLayerSetting.WorkingLayer"/>는 <see cref="MessagePackSerializeSchemaWorkingLayerSet"/> 타입 프로퍼티 입니다.
/// </para>
/// </remarks>
internal sealed class WorkingLayerSetConverter : ISchemaInnerConverter<MessagePackSerializeSchemaWorkingLayerSet, WorkingLayerSet>
{
    /// <summary>
    /// Shared single instance. The class holds no state, so one object serves every caller.
    /// </summary>
    private static readonly WorkingLayerSetConverter _instance = new WorkingLayerSetConverter();

    /// <summary>
    /// WorkingLayerSetConverter의 인스턴스를 반환합니다.
    /// </summary>
    /// <returns> WorkingLayerSetConverter의 인스턴스 </returns>
    internal static WorkingLayerSetConverter GetInstance()
    {
        return _instance;
    }

    /// <summary>
    /// Writes schema version 1. IsValid is stored next to the layer type and layer number. A null
    /// working layer gives null, which keeps ExportLayerSettingConverter able to pass a missing
    /// working layer through.
    /// </summary>
    public MessagePackSerializeSchemaWorkingLayerSet Convert(WorkingLayerSet item)
    {
        if (item != null)
        {
            return new MessagePackSerializeSchemaWorkingLayerSet()
            {
                Version = 1,
                IsValid = item.IsValid,
                LayerType = item.LayerType,
                LayerNo = item.LayerNo
            };
        }

        return null;
    }

    /// <summary>
    /// Reverse mapping. A null schema object gives a null WorkingLayerSet instead of a default one,
    /// so callers must handle a missing working layer.
    /// </summary>
    public WorkingLayerSet Convert(MessagePackSerializeSchemaWorkingLayerSet item)
    {
        if (item != null)
        {
            return new WorkingLayerSet
            {
                IsValid = item.IsValid,
                LayerType = item.LayerType,
                LayerNo = item.LayerNo
            };
        }

        return null;
    }
}
