/*
 * Works out, when constructed, the net change in total pin count across the targets if each
 * replaced footprint is used, and exposes the result as PinsLimitCheck.
 */
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.Operation.ReloadLibraryCommand
{
    public class LimitCheck
    {
        public int PinsLimitCheck { get; private set; }

        private Targets targets;

        public LimitCheck(Targets targets)
        {
            this.targets = targets;
            PinsLimitCheck = LimitTotalPinsCount();
        }
        /// <summary>
        /// Only stores that have a FootReplaced count. Each one subtracts its current foot's pins
        /// and adds the replacement's pins. For example, 8 pins replaced by 10 adds 2, and 6
        /// replaced by 4 subtracts 2, giving 0.
        /// </summary>
        private int LimitTotalPinsCount()
        {
            int limitTotalPins = 0;
            /// ピンのLimit計算
            foreach (var store in targets)
            {
                if (store.FootReplaced != null)
                {
                    limitTotalPins -=
                        store.Foot.GetPins().CountOrZero();
                    limitTotalPins +=
                        store.FootReplaced.GetPins().CountOrZero();
                }
            }

            return limitTotalPins;
        }
    }
}
