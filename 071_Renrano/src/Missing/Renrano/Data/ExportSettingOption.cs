using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// General options shared by the export settings (TIFF preview, zip compression).
    /// </summary>
    public class ExportSettingOption : IExportSettingOption
    {
        public bool UseTiffPreview { get; set; }

        public bool IsCompressZip { get; set; }

        public IExportSettingOption ClonePrototype()
        {
            return new ExportSettingOption()
            {
                UseTiffPreview = this.UseTiffPreview,
                IsCompressZip = this.IsCompressZip
            };
        }

        /// <summary>
        /// Takes over the option values of the given setting; a setting without options leaves
        /// these values as they are.
        /// </summary>
        public void CopyFrom(IExportSetting model)
        {
            var option = model?.SettingOption;
            if (option == null)
            {
                return;
            }
            this.UseTiffPreview = option.UseTiffPreview;
            this.IsCompressZip = option.IsCompressZip;
        }
    }
}
