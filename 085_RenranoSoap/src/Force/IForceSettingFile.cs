/*
 * Setting file content as raw bytes, paired with its id and update time.
 */
namespace Renrano.Soap.Force
{
    /// <summary>
    /// 設定ファイル用
    /// </summary>
    public interface IForceSettingFile
    {
        byte[] Body { get; set; }
        Interface.IForceSettingFileInfo Info { get; set; }
    }
}
