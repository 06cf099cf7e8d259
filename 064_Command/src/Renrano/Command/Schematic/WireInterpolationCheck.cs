/*
 * Answers geometric questions about schematic objects by comparing their shared coordinates. It
 * checks whether two wire segments pass VectorChecker.IsParallel, whether a wire collapses to a
 * single point, which endpoints of two wires coincide, and whether two objects touch. The four
 * endpoint-pair tests are the building blocks that ConnectCheck combines for wire-to-wire cases,
 * while wire-to-pin/junction and point-to-point cases compare SharedPointX/Y directly. A single
 * lazily created instance is reached through Instance, and the class keeps no other state.
 */
using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Utility.Checker;

namespace Renrano.Command.Schematic
{
    public class WireInterpolationCheck
    {
        /// <summary>
        /// Created on the first read of Instance; the private constructor leaves that property as
        /// the only way to obtain an object.
        /// </summary>
        private static WireInterpolationCheck instance;

        private WireInterpolationCheck()
        {
        }

        // インスタンスプロパティ
        public static WireInterpolationCheck Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new WireInterpolationCheck();
                }

                return instance;
            }
        }

        /// <summary>
        /// Returns true only for two distinct objects (different ID), neither of them zero-length,
        /// whose segments pass VectorChecker.IsParallel. Zero-length wires are rejected first, so
        /// the vector test never receives a degenerate segment.
        /// </summary>
        public bool IsLiner(AbstractData wire1, AbstractData wire2)
        {
            if (wire1.ID == wire2.ID)
            {
                return false;
            }

            if (IsStartEndSamePoint(wire1) || IsStartEndSamePoint(wire2))
            {
                return false;
            }

            if (VectorChecker.IsParallel(wire1.SharedStartPointX, wire1.SharedStartPointY, wire1.SharedEndPointX, wire1.SharedEndPointY, wire2.SharedStartPointX, wire2.SharedStartPointY, wire2.SharedEndPointX, wire2.SharedEndPointY))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// True when start and end match on both axes, e.g. (5,5)-(5,5); (5,5)-(5,9) gives false.
        /// </summary>
        public bool IsStartEndSamePoint(AbstractData wire)
        {
            return (wire.SharedStartPointX == wire.SharedEndPointX && wire.SharedStartPointY == wire.SharedEndPointY);
        }

        /// <summary>
        /// Each of the four tests compares one chosen endpoint of obj1 with one chosen endpoint of
        /// obj2 on X and Y, so a reversed wire matches through a start/end or end/start test rather
        /// than start/start.
        /// </summary>
        public bool IsStartPointStartPointConnect(AbstractData obj1, AbstractData obj2)
        {
            return (obj1.SharedStartPointX == obj2.SharedStartPointX && obj1.SharedStartPointY == obj2.SharedStartPointY);
        }

        public bool IsEndPointEndPointConnect(AbstractData obj1, AbstractData obj2)
        {
            return (obj1.SharedEndPointX == obj2.SharedEndPointX && obj1.SharedEndPointY == obj2.SharedEndPointY);
        }

        public bool IsStartPointEndPointConnect(AbstractData obj1, AbstractData obj2)
        {
            return (obj1.SharedStartPointX == obj2.SharedEndPointX && obj1.SharedStartPointY == obj2.SharedEndPointY);
        }

        public bool IsEndPointStartPointConnect(AbstractData obj1, AbstractData obj2)
        {
            return (obj1.SharedEndPointX == obj2.SharedStartPointX && obj1.SharedEndPointY == obj2.SharedStartPointY);
        }

        // 簡易的な接続点探索
        public bool ConnectCheck(DataManager mgr, AbstractData obj1, AbstractData obj2)
        {
            // Two wires connect when any endpoint pair coincides, e.g. (0,0)-(10,0) and
            // (10,0)-(10,5) meet through end/start. An object compared with itself also passes,
            // since its start equals its own start.
            if ((obj1 as SignalWire) != null && (obj2 as SignalWire) != null)
            {
                // どちらも配線
                if (IsStartPointStartPointConnect(obj1, obj2) || IsEndPointEndPointConnect(obj1, obj2) || 
                    IsStartPointEndPointConnect(obj1, obj2) || IsEndPointStartPointConnect(obj1, obj2))
                {
                    return true;
                }
            }

            else
            {
                // obj1が配線
                if (obj1 is SignalWire && ((obj2 is PinPoint || obj2 is Junction)))
                {
                    // A wire touches a pin or junction only when one of its endpoints lies on the
                    // point; interior points of the wire do not count.
                    if((obj1.SharedStartPointX == obj2.SharedPointX && obj1.SharedStartPointY == obj2.SharedPointY) || 
                        (obj1.SharedEndPointX == obj2.SharedPointX && obj1.SharedEndPointY == obj2.SharedPointY))
                    {
                        return true;
                    }
                }

                // obj2が配線
                if ((obj1 is PinPoint || obj1 is Junction) && (obj2 is SignalWire))
                {
                    if (obj2.SharedStartPointX == obj1.SharedPointX && obj2.SharedStartPointY == obj1.SharedPointY
                        || obj2.SharedEndPointX == obj1.SharedPointX && obj2.SharedEndPointY == obj1.SharedPointY)
                    {
                        return true;
                    }
                }

                // どちらも座標
                if ((obj1 is Junction || obj1 is PinPoint) && (obj2 is PinPoint || obj2 is Junction))
                {
                    // Pins and junctions connect only when their points are identical on both
                    // axes; every other type pairing falls through to false.
                    if (obj2.SharedPointX == obj1.SharedPointX)
                    {
                        if (obj2.SharedPointY == obj1.SharedPointY)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }
    }
}
