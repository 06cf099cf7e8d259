/*
 * Stamps an object with the global breath count when touched. The global count starts at 1 and
 * only Increment raises it, so a never-touched stamp of 0 is older than any touched one.
 */
namespace Renrano.OccConverter.Occ.Core
{
    public struct Breath : IBreath
    {
        private int _breathCount;

        #region static
        private static int _systemBreathCount;

        public static int SystemBreathCount
        { get { return _systemBreathCount; } }

        public static void Increment()
        { ++_systemBreathCount; }

        static Breath()
        { _systemBreathCount = 1; }
        #endregion

        #region I
        public int BreathCount
        { get { return _breathCount; } }

        public void Touch()
        { _breathCount = _systemBreathCount; }
        #endregion
    }
}
