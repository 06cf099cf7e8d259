using System;

namespace Renrano.UI.Manager
{
    public partial class GerberDataCore
    {
        /// <summary>
        /// IDataCoreBase member the Gerber viewer's file lacks: its calculator has no override point and no Gerber
        /// command fixes one, so no section is opened (as the 3D cores answer).
        /// </summary>
        public IDisposable CreateSection_OverrideGetLogicPoint(PointL point) => null;
    }
}
