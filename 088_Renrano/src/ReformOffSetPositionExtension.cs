/*
 * Rounds a pad stack's X and Y coordinates to the nearest multiple of 10000, with halves rounded
 * away from zero.
 */
using Renrano.Data.PCB;
using Renrano.Utility.Extension;

namespace Renrano
{
    internal static class ReformOffSetPositionExtension
    {
        /// <summary>
        /// Values already on a multiple are left alone. Otherwise 12345 becomes 17345 / 10000 *
        /// 10000 = 10000, 15000 becomes 20000, and -15000 becomes -20000, because integer division
        /// truncates toward zero. The early return affects only Y, since X has already been
        /// handled.
        /// </summary>
        internal static void ReformOffSetPosition(this PadStack pad)
        {
            long shareHolePointX = pad.SharedPointX;
            long baseCalcValueX = shareHolePointX / 10000 * 10000; // 1万以上の桁を切捨し

            if (shareHolePointX - baseCalcValueX != 0)
            {
                if (shareHolePointX < 0)
                {
                    pad.SharedPointX = (shareHolePointX - 5000) / 10000 * 10000;
                }
                else
                {
                    pad.SharedPointX = (shareHolePointX + 5000) / 10000 * 10000;
                }
            }

            long shareHolePointY = pad.SharedPointY;
            long baseCalcValueY = shareHolePointY / 10000 * 10000; // 1万以上の桁を切捨し

            if (shareHolePointY - baseCalcValueY == 0)
            {
                return;
            }
            if (shareHolePointY < 0)
            {
                pad.SharedPointY = (shareHolePointY - 5000) / 10000 * 10000;
            }
            else
            {
                pad.SharedPointY = (shareHolePointY + 5000) / 10000 * 10000;
            }
        }
    }
}
