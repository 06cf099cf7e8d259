using Renrano.Data.Solid;

namespace Renrano.UI.Manager
{
    public partial class FileSolidDataCore
    {
        /// <summary>
        /// ISolidDataCoreInfo member the file lacks: a single model file is drawn from its scene controller, and the core
        /// holds no 3D data manager (as the board's own 3D core).
        /// </summary>
        public SolidDataManager DataManager => null;
    }
}
