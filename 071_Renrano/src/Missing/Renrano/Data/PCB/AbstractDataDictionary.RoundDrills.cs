using System.Collections.Generic;

namespace Renrano.Data.PCB
{
    public partial class AbstractDataDictionary
    {
        /// <summary>
        /// Ids of the round drills (AllDrillIDs less the square, rectangle and slot drills); the PCB core tells by them
        /// whether a board holds other drill shapes.
        /// </summary>
        public IEnumerable<int> AllRoundDrillIDs => AllObjectTypeIDs(Renrano.Type.PCBItemType.RoundDrill);
    }
}
