using Renrano.Data.Solid;
using Renrano.Interface.Manager;

/// <summary>
/// The 3D commands read the scene's data (models, draw managers, SolidScene) as ISolidDataCore.DataManager; the
/// data core that holds it serves it as ISolidDataCoreInfo.DataManager (SolidDataCore, FileSolidDataCore). A core
/// without it (the board's own 3D core) gives null.
/// </summary>
internal static class SolidDataCoreExtensions
{
    extension(ISolidDataCore core)
    {
        public SolidDataManager DataManager => (core as ISolidDataCoreInfo)?.DataManager;
    }
}
