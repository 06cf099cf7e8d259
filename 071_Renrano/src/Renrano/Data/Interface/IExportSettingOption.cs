/*
 * Export option that copies itself through IPrototype and has TIFF preview and zip flags.
 */
namespace Renrano.Data.Interface
{
    public interface IExportSettingOption: IPrototype<IExportSettingOption>
    {
        bool UseTiffPreview { get; set; }
        bool IsCompressZip { get; set; }
    }
}
