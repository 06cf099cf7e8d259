/*
 * Converts a CPM setting file between the model and transfer types by carrying only its Body bytes
 * across; a null input gives null.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Soap.CPM;
using Renrano.Soap.Force;


internal sealed class CpmSettingFileConverter
{
    // ファイル情報転送 ==========================================
    internal static IForceSettingFile Convert(ICpmSettingFile value)
    {
        if (value == null)
            return null;

        return new ForceCpmSettingFile(
            value.File.Body,
            new ForceCpmSettingFileInfo()
        );
    }

    internal static ICpmSettingFile ConvertBack(IForceSettingFile value)
    {
        if (value == null)
            return null;

        return new CpmSettingFile(
            new FenvoDexile(
                value.Body
            ),
            new CpmSettingFileInfo()
        );
    }


    // ファイル情報転送 ここまで =================================
}
