using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Soap.CPM;
using Renrano.Soap.Interface;

/// <summary>
/// Null maps to null, but a non-null value with a null File throws, because Body is read with no
/// null check.
/// </summary>
internal sealed class CpmCadExportFileConverter
{
    // CADエクスポートファイル転送 ==========================================
    internal static IForceCpmCadExportFile Convert(ICpmCadExportFile value)
    {
        if (value == null)
            return null;

        return new ForceCpmCadExportFile(
            value.File.Body,
            CpmCadExportFileInfoConverter.Convert(value.Info)
        );
    }

    internal static ICpmCadExportFile ConvertBack(IForceCpmCadExportFile value)
    {
        if (value == null)
            return null;

        // The raw body is wrapped in a new FenvoDexile when a transfer object is turned back into
        // a model.
        return new CpmCadExportFile(
            new FenvoDexile(value.Body),
            CpmCadExportFileInfoConverter.ConvertBack(value.Info)
        );
    }

    // CADエクスポートファイル転送 ここまで =================================
}
