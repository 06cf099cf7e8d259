namespace Renrano.Data.Interface
{
    /// <summary>
    /// What is known of a setting file of a CPM project besides the file itself (CpmSettingFile.Info);
    /// its one implementation, CpmSettingFileInfo, carries nothing yet.
    /// </summary>
    public interface ICpmSettingFileInfo
    {
    }
}
