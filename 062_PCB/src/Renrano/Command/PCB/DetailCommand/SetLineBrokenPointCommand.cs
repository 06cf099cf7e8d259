/*
 * Turns two consecutive line objects into a bent path. The corner is computed from the first
 * object's start and the second object's end, using the requested bend type and an inclination. It
 * is then written as the first object's end and the second object's start, so both share it. The
 * single instance is created lazily through Instance.
 */
using System;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Interface.Command;
using Renrano.Type;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// 設定された折れ線種別で交点を求める
    /// </summary>
    public class SetLineBrokenPointCommand
    {
        static SetLineBrokenPointCommand? _instance;
        /// <summary>
        /// Creates the shared instance on first access and returns it afterwards.
        /// </summary>
        public static SetLineBrokenPointCommand Instance => _instance ?? (_instance = new SetLineBrokenPointCommand());

        private SetLineBrokenPointCommand() { }



        public void Execute(AbstractData headObj, AbstractData tailObj, LineBrokenType brokenType)
        {
            // Without an inclination argument the bend is computed with inclination 0.
            Execute(headObj, tailObj, brokenType, 0);
        }

        /// <summary>
        /// Only the head's start and the tail's end are read, so the inner end points are
        /// overwritten whatever they held; the bend type reaches GetBrokenPoint as its enum name
        /// string.
        /// </summary>
        public void Execute(AbstractData headObj, AbstractData tailObj, LineBrokenType brokenType, long inclination)
        {
            //1本目の線の終点
            var brokenPoint = Renrano.Utility.Math.Instance.GetBrokenPoint(headObj.SharedStartPointX, headObj.SharedStartPointY, tailObj.SharedEndPointX, tailObj.SharedEndPointY, brokenType.ToString(), inclination);
            // The same corner is written to both objects so the two segments stay joined there.
            headObj.SharedEndPointX = brokenPoint.X;
            headObj.SharedEndPointY = brokenPoint.Y;

            //2本目の線の始点
            tailObj.SharedStartPointX = brokenPoint.X;
            tailObj.SharedStartPointY = brokenPoint.Y;
        }
    }
}
