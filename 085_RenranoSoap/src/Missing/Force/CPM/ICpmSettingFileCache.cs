namespace Renrano.Soap.Force.CPM
{
    /// <summary>
    /// The CPM setting file kept in the Force cache: its body and its id and update time.
    /// </summary>
    public interface ICpmSettingFileCache : IForceChacheObject, IForceSettingFile
    {
    }
}
