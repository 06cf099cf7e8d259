/*
 * Copies a CSi-format BOM setting between its model and its MessagePack schema record in both
 * directions, one field at a time. Both Convert overloads return null for null input, and
 * Instance() hands out a single shared object.
 */
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

internal sealed class CSiFormatBomSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaCSiFormatBomSetting, CSiFormatBomSetting>, ISchemaConverter
{
    /// <summary>
    /// The class holds no per-call state, so this one instance can be reused by every caller.
    /// </summary>
    private static readonly CSiFormatBomSettingConverter instance = new CSiFormatBomSettingConverter();

    internal static CSiFormatBomSettingConverter Instance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaCSiFormatBomSetting Convert(CSiFormatBomSetting item)
    {
        if (item != null)
        {
            // Only this direction sets Version, fixed at 1; the reverse overload ignores the
            // stored version and reads back the same five fields.
            return new MessagePackSerializeSchemaCSiFormatBomSetting
            {
                Version = 1,
                ImportPath = item.ImportPath,
                IsViewNoneBomExportLibrary = item.IsViewNoneBomExportLibrary,
                IsCountNoMountParts = item.IsCountNoMountParts,
                IsGroupingSameAttribute = item.IsGroupingSameAttribute,
                ExportPath = item.ExportPath
            };
        }

        return null;
    }

    public CSiFormatBomSetting Convert(MessagePackSerializeSchemaCSiFormatBomSetting item)
    {
        if (item != null)
        {
            return new CSiFormatBomSetting
            {
                ImportPath = item.ImportPath,
                IsViewNoneBomExportLibrary = item.IsViewNoneBomExportLibrary,
                IsCountNoMountParts = item.IsCountNoMountParts,
                IsGroupingSameAttribute = item.IsGroupingSameAttribute,
                ExportPath = item.ExportPath
            };
        }

        return null;
    }
}
