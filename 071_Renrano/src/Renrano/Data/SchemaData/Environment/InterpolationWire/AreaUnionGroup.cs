/*
 * Combines several area unions into one group. Adding a union disables it and marks the cached
 * points and areas stale. The area getters rebuild the five area lists by concatenating each
 * member's lists. The Points getter returns the sole member's points when there is just one;
 * otherwise it feeds the currently held points plus every member's points to GetSplitedLines and
 * turns the resulting lines into outline points with LinesToOutPoints. MaxArea is built fresh on
 * each read from the members' MaxArea values, and removing or clearing members enables them again.
 */
using Renrano.Utility.Builder;
using Renrano.Utility;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.SchemaData.Environment.InterpolationWire
{
    public class AreaUnionGroup : AbstractAreaUnion
    {
        /// <summary>
        /// Members whose points have been merged by the Points getter; RemoveUnion and ClearUnion
        /// take members out of it again.
        /// </summary>
        private List<AbstractAreaUnion> _pointedUnions = new List<AbstractAreaUnion>();
        /// <summary>
        /// 保持しているUnion。ユーザーが変更しても独立性が保てないので注意。
        /// </summary>
        private List<AbstractAreaUnion> unions;
        public List<AbstractAreaUnion> Unions
        {
            get => unions;
            private set => unions = value;
        }
        /// <summary>
        /// Lines produced by the last multi-member Points recalculation; left unchanged when the
        /// group has exactly one member.
        /// </summary>
        public List<Pair<PointL, PointL>> lines;
        /// <summary>
        /// 必要ならリストの形整直（必要リストか確認してから）
        /// </summary>
        public bool _mustRecalcPoints = true;
        public bool _mustRecalcAreas = true;
        public override List<RectangleL> VerticalAreas
        {
            get
            {
                RecalcAreas();
                return base.VerticalAreas;
            }
        }
        public override List<RectangleL> HorizontalAreas
        {
            get
            {
                RecalcAreas();
                return base.HorizontalAreas;
            }
        }
        public override List<RectangleL> CrossAreas
        {
            get
            {
                RecalcAreas();
                return base.CrossAreas;
            }
        }
        public override List<RectangleL> ObjectAreas
        {
            get
            {
                RecalcAreas();
                return base.ObjectAreas;
            }
        }
        public override List<RectangleL> SignalPinAreas
        {
            get
            {
                RecalcAreas();
                return base.SignalPinAreas;
            }
        }
        public AreaUnionGroup()
        {
            Unions = new List<AbstractAreaUnion>();
        }
        /// <summary>
        /// Union of the cross, object and signal pin lists after a rebuild; Union drops duplicate
        /// rectangles, and vertical and horizontal areas are not included.
        /// </summary>
        public IEnumerable<RectangleL> Areas
        {
            get
            {
                RecalcAreas();
                return _crossAreas.Union(_objectAreas).Union(_signalPinAreas);
            }
        }
        public override List<PointL> Points
        {
            get
            {
                if (_mustRecalcPoints)
                {
                    // With exactly one member its point list is used directly instead of being
                    // merged.
                    if (Unions.Count == 1)
                    {
                        _points = Unions.First().Points;
                    }
                    else
                    {
                        List<List<PointL>> splited = new List<List<PointL>>();
                        // Points already held are merged as one more input list, so they take part
                        // in the new outline; an empty list is skipped.
                        int n = _points.Count;
                        if (n > 0)
                        {
                            splited.Add(_points);
                        }
                        foreach (var union in Unions)
                        {
                            splited.Add(union.Points);
                            _pointedUnions.Add(union);
                        }

                        lines = GetSplitedLines(splited);
                        _points = LinesToOutPoints(lines);
                    }
                    // The flag is cleared before AfterChangePoints, so any read of Points reached
                    // from there returns _points instead of recalculating again.
                    _mustRecalcPoints = false;
                    AfterChangePoints();
                }
                return _points;
            }
        }
        public override RectangleL MaxArea
        {
            get
            {
                // Each read builds the bounding area anew from the members' MaxArea values, so no
                // cache flag is involved.
                MaximalAreaBuilder maxAreaBuilder = new MaximalAreaBuilder();
                foreach (var union in Unions)
                {
                    maxAreaBuilder.AddArea(union.MaxArea);
                }
                return maxAreaBuilder.Build();
            }
        }
        public void AddUnion(AbstractAreaUnion union)
        {
            Unions.Add(union);
            _mustRecalcAreas = _mustRecalcPoints=true;
            // The added union stays disabled while it belongs to the group; RemoveUnion and
            // ClearUnion enable it again.
            union.IsEnable = false;
        }
        public void RemoveUnion(AbstractAreaUnion union)
        {
            Unions.Remove(union);
            _mustRecalcAreas = _mustRecalcPoints = true;
            _pointedUnions.Remove(union);
            union.IsEnable = true;
        }
        public void ClearUnion()
        {
            // Members are enabled again before the list is cleared; clearing first would leave
            // them disabled with no reference held by the group.
            foreach (AbstractAreaUnion union in Unions)
            {
                union.IsEnable = true;
                _pointedUnions.Remove(union);
            }
            _mustRecalcAreas = _mustRecalcPoints = true;
            Unions.Clear();
        }
        protected void RecalcAreas()
        {
            if (!_mustRecalcAreas)
                return;
            // Lists are emptied first so repeated rebuilds do not pile up copies of the members'
            // rectangles.
            _verticalAreas.Clear();
            _horizontalAreas.Clear();
            _crossAreas.Clear();
            _objectAreas.Clear();
            _signalPinAreas.Clear();
            foreach (var union in Unions)
            {
                _verticalAreas.AddRange(union._verticalAreas);
                _horizontalAreas.AddRange(union._horizontalAreas);
                _crossAreas.AddRange(union._crossAreas);
                _objectAreas.AddRange(union._objectAreas);
                _signalPinAreas.AddRange(union._signalPinAreas);
            }
            _mustRecalcAreas = true;
        }
    }
}
