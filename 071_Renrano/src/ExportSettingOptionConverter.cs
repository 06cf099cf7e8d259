/*
 * Maps export setting options between ExportSettingOption and its MessagePack schema object
 * through one shared instance that holds no state. Saving stamps Version 1 and copies both flags,
 * and loading copies them back.
 */
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;

internal sealed class ExportSettingOptionConverter
{
    private static readonly ExportSettingOptionConverter instance = new ExportSettingOptionConverter();

    internal static ExportSettingOptionConverter GetInstance()
    {
        return instance;
    }

    internal MessagePackSerializeSchemaExportSettingOption Convert(ExportSettingOption item)
    {
        return new MessagePackSerializeSchemaExportSettingOption()
        {
            Version = 1,
            IsCompressZip = item.IsCompressZip,
            UseTiffPreview = item.UseTiffPreview
        };
    }

    internal ExportSettingOption Convert(MessagePackSerializeSchemaExportSettingOption item)
    {
        // A null schema object yields default options instead of null, so callers always get an
        // instance.
        if (item == null)
            return new ExportSettingOption();

        return new ExportSettingOption()
        {
            IsCompressZip = item.IsCompressZip,
            UseTiffPreview = item.UseTiffPreview
        };
    }
}
