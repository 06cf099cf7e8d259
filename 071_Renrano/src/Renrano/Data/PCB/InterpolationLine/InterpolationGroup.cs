/*
 * Holds one group of interpolation points together with start and end pin flags, a tail angle and
 * the objects grouped with it. Reverse flips the group in place so that the points, the pin flags
 * and the tail angle all describe the opposite direction of travel. The constructor starts both
 * lists empty, so callers can add to Points and GroupedObjects right away unless they replace the
 * lists through the setters.
 */
using Renrano.Utility;
using System;
using System.Collections.Generic;

namespace Renrano.Data.PCB.InterpolationLine
{
    public class InterpolationGroup
    {
        private List<PointL> points;
        /// <summary>
        /// 座標
        /// </summary>
        public List<PointL> Points
        {
            get { return points; }
            set { points = value; }
        }

        private bool isStartPin;
        /// <summary>
        /// 始点ピンの補完時かどうか
        /// </summary>
        public bool IsStartPin
        {
            get { return isStartPin; }
            set { isStartPin = value; }
        }


        private bool isMoveStartPoint;
        /// <summary>
        /// 座標の始点を移動したかどうか
        /// </summary>
        public bool IsMoveStartPoint
        {
            get { return isMoveStartPoint; }
            set { isMoveStartPoint = value; }
        }

        private bool isTailPin;
        /// <summary>
        /// 終点ピンの補完かどうか
        /// </summary>
        public bool IsTailPin
        {
            get { return isTailPin; }
            set { isTailPin = value; }
        }

        private long tailVector;
        /// <summary>
        /// 尻尾の角度
        /// </summary>
        public long TailVector
        {
            get { return tailVector; }
            set { tailVector = value; }
        }

        private List<AbstractData> groupedObjects;
        /// <summary>
        /// グループ内オブジェクト
        /// </summary>
        public List<AbstractData> GroupedObjects
        {
            get { return groupedObjects; }
            set { groupedObjects = value; }
        }

        public InterpolationGroup() 
        {
            Points = new List<PointL>();
            GroupedObjects = new List<AbstractData>();
        } 

        /// <summary>
        /// 補間はじめから補間終わりまでの動きにする
        /// </summary>
        /// <remarks>
        /// 座標入りな座標の順番を反転させてIsStartPinとIsTailPinを反転させています。
        /// </remarks>
        public void Reverse()
        {
            // 始点ピンと終点ピンを反転
            bool start = IsStartPin;
            bool tail = IsTailPin;
            // The old start flag is read into a local first, because assigning IsTailPin directly
            // from IsStartPin and then back would lose one value. Example: start true and tail
            // false become start false and tail true.
            IsTailPin = start;
            IsStartPin = tail;

            // The list is reversed in place, so any other holder of the same Points list also sees
            // the new order.
            Points.Reverse();

            // Adds the fixed offset to the tail angle and stores the result of NormalizeAngle
            // rather than the raw sum.
            TailVector = Renrano.Utility.Math.Instance.NormalizeAngle(TailVector + 180000000000);
        }
    }
}
