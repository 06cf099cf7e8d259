/*
 * Converts the IPC export settings between the in-memory model and the version 2 MessagePack
 * schema objects, in both directions. IPCSettingConverter handles the top level and passes each
 * element of its three collections to an element converter's Convert through Select. Each
 * converter shown is a singleton reached through GetInstance and holds no instance fields. Each
 * Convert shown returns null for null input, so a missing object stays missing on either side.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V2;

internal sealed class IPCSettingConverter
                : Renrano.Data.Interface.ISchemaInnerConverter<MessagePackSerializeSchemaIPCSetting, IPCSetting>, Renrano.Data.Interface.ISchemaConverter
{
    internal static IPCSettingConverter GetInstance()
    {
        return instance;
    }

    /// <summary>
    /// On the way to the schema, Version is set to 2 on every call. Each collection goes through
    /// ?., so a null list on the model gives a null array here rather than an empty one.
    /// </summary>
    public MessagePackSerializeSchemaIPCSetting Convert(IPCSetting item)
    {
        if (item != null)
            return new MessagePackSerializeSchemaIPCSetting()
            {
                Version = 2,
                ExportLayerSettings = item.ExportLayerSettings?.Select(ExportIPCLayerSettingConverter.GetInstance().Convert).ToArray(),
                FunctionalMode = item.FunctionalMode,
                FunctionalLevel = item.FunctionalLevel,
                ExportFunctionalSectionSettings = item.ExportFunctionalSectionSettings?.Select(ExportIPCFunctionalSectionSettingConverter.GetInstance().Convert).ToArray(),
                ExportFunctionalLayerSettings = item.ExportFunctionalLayerSettings?.Select(ExportIPCFunctionalLayerSettingConverter.GetInstance().Convert).ToArray(),
                IsCompressZip = item.IsCompressZip
            };
        return null;
    }

    /// <summary>
    /// On the way to the model, the schema's Version is never read. Each null array is replaced by
    /// an empty sequence before a RaiseEventList is built, so all three lists are set to non-null
    /// values. Example: a schema with ExportLayerSettings null yields an empty list here.
    /// Converting that back gives a zero-length array, not null, so a round trip does not restore
    /// the null.
    /// </summary>
    public IPCSetting Convert(MessagePackSerializeSchemaIPCSetting item)
    {
        if (item != null)
            return new IPCSetting()
            {
                ExportLayerSettings = new RaiseEventList<ExportIPCLayerSetting>(item.ExportLayerSettings?.Select(ExportIPCLayerSettingConverter.GetInstance().Convert) ?? System.Linq.Enumerable.Empty<ExportIPCLayerSetting>()),
                FunctionalMode = item.FunctionalMode,
                FunctionalLevel = item.FunctionalLevel,
                ExportFunctionalSectionSettings = new RaiseEventList<ExportIPCFunctionalSectionSetting>(item.ExportFunctionalSectionSettings?.Select(ExportIPCFunctionalSectionSettingConverter.GetInstance().Convert) ?? System.Linq.Enumerable.Empty<ExportIPCFunctionalSectionSetting>()),
                ExportFunctionalLayerSettings = new RaiseEventList<ExportIPCFunctionalLayerSetting>(item.ExportFunctionalLayerSettings?.Select(ExportIPCFunctionalLayerSettingConverter.GetInstance().Convert) ?? System.Linq.Enumerable.Empty<ExportIPCFunctionalLayerSetting>()),
                IsCompressZip = item.IsCompressZip
            };
        return null;
    }

    /// <summary>
    /// The static initializer runs before GetInstance can first be called, so GetInstance never
    /// returns null.
    /// </summary>
    private static readonly IPCSettingConverter instance = new IPCSettingConverter();
}

/// <summary>
/// Maps one functional section entry field by field. A null element inside the parent's array maps
/// to a null element, because Convert returns null for null.
/// </summary>
internal sealed class ExportIPCFunctionalSectionSettingConverter
                : Renrano.Data.Interface.ISchemaInnerConverter<MessagePackSerializeSchemaExportIPCFunctionalSectionSetting, ExportIPCFunctionalSectionSetting>, Renrano.Data.Interface.ISchemaConverter
{
    internal static ExportIPCFunctionalSectionSettingConverter GetInstance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaExportIPCFunctionalSectionSetting Convert(ExportIPCFunctionalSectionSetting item)
    {
        if (item != null)
            return new MessagePackSerializeSchemaExportIPCFunctionalSectionSetting()
            {
                Version = 2,
                IsEnable = item.IsEnable,
                Name = item.Name,
                CanEnable = item.CanEnable
            };
        return null;
    }

    /// <summary>
    /// Only IsEnable, Name and CanEnable reach the model; the schema's Version is dropped.
    /// </summary>
    public ExportIPCFunctionalSectionSetting Convert(MessagePackSerializeSchemaExportIPCFunctionalSectionSetting item)
    {
        if (item != null)
            return new ExportIPCFunctionalSectionSetting()
            {
                IsEnable = item.IsEnable,
                Name = item.Name,
                CanEnable = item.CanEnable
            };
        return null;
    }

    private static readonly ExportIPCFunctionalSectionSettingConverter instance = new ExportIPCFunctionalSectionSettingConverter();
}

/// <summary>
/// Has the same shape as the section converter, but for functional layer entries. The two classes
/// share no code, so a field added to one must be added to the other by hand.
/// </summary>
internal sealed class ExportIPCFunctionalLayerSettingConverter
                : Renrano.Data.Interface.ISchemaInnerConverter<MessagePackSerializeSchemaExportIPCFunctionalLayerSetting, ExportIPCFunctionalLayerSetting>, Renrano.Data.Interface.ISchemaConverter
{
    internal static ExportIPCFunctionalLayerSettingConverter GetInstance()
    {
        return instance;
    }

    /// <summary>
    /// Version is set to 2, matching the other schema objects in this file.
    /// </summary>
    public MessagePackSerializeSchemaExportIPCFunctionalLayerSetting Convert(ExportIPCFunctionalLayerSetting item)
    {
        if (item != null)
            return new MessagePackSerializeSchemaExportIPCFunctionalLayerSetting()
            {
                Version = 2,
                IsEnable = item.IsEnable,
                Name = item.Name,
                CanEnable = item.CanEnable
            };
        return null;
    }

    public ExportIPCFunctionalLayerSetting Convert(MessagePackSerializeSchemaExportIPCFunctionalLayerSetting item)
    {
        if (item != null)
            return new ExportIPCFunctionalLayerSetting()
            {
                IsEnable = item.IsEnable,
                Name = item.Name,
                CanEnable = item.CanEnable
            };
        return null;
    }

    /// <summary>
    /// Initialized once, before the first GetInstance call.
    /// </summary>
    private static readonly ExportIPCFunctionalLayerSettingConverter instance = new ExportIPCFunctionalLayerSettingConverter();
}
