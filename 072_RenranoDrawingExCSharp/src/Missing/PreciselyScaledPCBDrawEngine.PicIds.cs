using System.Collections.Generic;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PreciselyScaledPCBDrawEngine
    {
        /// <summary>
        /// The ids of the board objects found on the pick image at the pick point (AddPic fills it, GetPicIDs hands it out).
        /// </summary>
        private List<int> picIds = new List<int>();
    }
}
