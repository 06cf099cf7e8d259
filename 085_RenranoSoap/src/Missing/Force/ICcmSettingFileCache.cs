namespace Renrano.Soap.Force.CCM
{
    /// <summary>
    /// The CCM setting file kept in the Force cache: its body and its id and update time.
    /// </summary>
    public interface ICcmSettingFileCache : IForceChacheObject, IForceSettingFile
    {
    }
}
