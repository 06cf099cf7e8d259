/*
 * Copies export file info, AbsolutePath and Type, between the model and transfer types field for
 * field in both directions, translating neither value. A null input gives null, so callers can
 * pass an absent Info straight through.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Soap.CPM;
using Renrano.Soap.Interface;


internal sealed class CpmExportFileInfoConverter
{
    // エクスポートファイル情報転送 ==========================================
    internal static IForceExportFileInfo Convert(ICpmExportFileInfo value)
    {
        if (value == null)
            return null;

        return new ForceCpmExportFileInfo(
            value.AbsolutePath,
            value.Type
        );
    }

    internal static ICpmExportFileInfo ConvertBack(IForceExportFileInfo value)
    {
        if (value == null)
            return null;

        return new CpmExportFileInfo(
            value.AbsolutePath,
            value.Type
        );
    }

    // エクスポートファイル情報転送 ここまで =================================
}
