/*
 * Converts an export file between the model and transfer forms. The file's raw Body bytes go
 * across directly, and the Info part goes through CpmExportFileInfoConverter; a null input gives
 * null.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Soap.CPM;
using Renrano.Soap.Interface;

internal sealed class CpmExportFileConverter
{
    // エクスポートファイル転送 ==========================================
    internal static IForceExportFile Convert(ICpmExportFile value)
    {
        if (value == null)
            return null;

        return new ForceCpmExportFile(
            value.File.Body,
            CpmExportFileInfoConverter.Convert(value.Info)
        );
    }

    internal static ICpmExportFile ConvertBack(IForceExportFile value)
    {
        if (value == null)
            return null;

        // ConvertBack wraps the transferred Body in a new FenvoDexile, so the model side gets its
        // own file object built from those bytes.
        return new CpmExportFile(
            new FenvoDexile(value.Body),
            CpmExportFileInfoConverter.ConvertBack(value.Info)
        );
    }

    // エクスポートファイル転送 ここまで =================================
}
