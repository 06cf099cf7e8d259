/*
 * Maps CAD export file info between the data model and the transfer type in both directions,
 * copying FileName as is and handing FileId to CpmFileIdConverter. A null input gives null in
 * either direction, so an absent Info on a CAD export file passes straight through.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Soap.CPM;
using Renrano.Soap.Interface;

internal sealed class CpmCadExportFileInfoConverter
{
    // CADエクスポートファイル情報転送 ==========================================
    internal static IForceCpmCadExportFileInfo Convert(ICpmCadExportFileInfo value)
    {
        if (value == null)
            return null;

        return new ForceCpmCadExportFileInfo(
            CpmFileIdConverter.Convert(value.FileId),
            value.FileName
        );
    }

    internal static ICpmCadExportFileInfo ConvertBack(IForceCpmCadExportFileInfo value)
    {
        if (value == null)
            return null;

        return new CpmCadExportFileInfo(
            CpmFileIdConverter.ConvertBack(value.FileId),
            value.FileName
        );
    }

    // CADエクスポートファイル情報転送 ここまで =================================
}
