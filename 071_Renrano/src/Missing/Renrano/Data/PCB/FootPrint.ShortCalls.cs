using Renrano.Type;

namespace Renrano.Data.PCB
{
    public partial class FootPrint
    {
        /// <summary>
        /// The footprint's name as ViewName(unit) gives it (the unit is not used), as Symbol.ViewName() does.
        /// </summary>
        public string ViewName() => ViewName((UnitType)null);
    }
}
