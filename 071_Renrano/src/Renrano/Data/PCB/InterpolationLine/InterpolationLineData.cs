/*
 * Carries the state of one interpolated-line operation: lists of locked point runs, the
 * InterpolationGroup objects built for them, and the point the interpolation starts from. It holds
 * data only, and callers fill and read it.
 */
using Microsoft.Win32;
using Renrano.Type;
using Renrano.Utility;
using System.Collections.Generic;

namespace Renrano.Data.PCB.InterpolationLine
{
    public class InterpolationLineData
    {
        private List<List<PointL>> lockPoints;
        /// <summary>
        /// 補間信号線用座標のリスト
        /// </summary>
        public List<List<PointL>> LockPoints
        {
            get { return lockPoints; }
            set { lockPoints = value; }
        }

        private List<InterpolationGroup> interpolationGroups;
        /// <summary>
        /// ロックしている座標群のリスト
        /// </summary>
        public List<InterpolationGroup> InterpolationGroups
        {
            get { return interpolationGroups; }
            set { interpolationGroups = value; }
        }

        private PointL interpolationStartPoint;
        /// <summary>
        /// 補完元の座標
        /// </summary>
        public PointL InterpolationStartPoint
        {
            get { return interpolationStartPoint; }
            set { interpolationStartPoint = value; }
        }

        public InterpolationLineData()
        {
            // Both lists start empty, while InterpolationStartPoint keeps its default until a
            // caller sets it.
            LockPoints = new List<List<PointL>>();
            InterpolationGroups = new List<InterpolationGroup>();
        }
    }
}
