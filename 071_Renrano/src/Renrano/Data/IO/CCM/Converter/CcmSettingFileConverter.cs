/*
 * Converts a CCM setting file between the model and transfer types, carrying Body and the info's
 * UpdatedAt and ID across in both directions, with ConvertBack wrapping Body in a new FenvoDexile.
 * Nothing is null-checked, so the input, its File and its Info must all be non-null.
 */
using Renrano.Data.Interface;
using Renrano.Soap.CCM;
using Renrano.Soap.Force;


namespace Renrano.Data.IO.CCM.Converter
{
    public class CcmSettingFileConverter
    {
        // ファイル情報転送 ==========================================
        public static IForceSettingFile Convert(ICcmSettingFile value)
        {
            return new Ccm2SettingFile(
                value.File.Body,
                new Ccm2SettingFileInfo(
                    value.Info.UpdatedAt,
                    value.Info.ID
                )
            );
        }

        public static ICcmSettingFile ConvertBack(IForceSettingFile value)
        {
            return new CcmSettingFile(
                new FenvoDexile(
                    value.Body
                ),
                new CcmSettingFileInfo(
                    value.Info.UpdatedAt,
                    value.Info.ID
                )
            );
        }

        // ファイル情報転送 ここまで =================================
    }
}
