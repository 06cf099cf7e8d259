/*
 * Tracks one interactive wire-move interpolation. It holds the groups being moved, the objects
 * locked in place, the start point, and a rotate/mirror state built up from successive calls. From
 * these it builds rectangular "signal area unions" around the surrounding wires and pins, and
 * gathers them into groups. Rotate and mirror calls only record an operation; OptimizePoint and
 * OptimizeVector later replay that operation on points, data and vectors. The two
 * RecalcSignalAreaUnionsTemp overloads rebuild the temporary unions and groups. One works from the
 * moving data and the cursor, the other from a net's objects. Both read InterpolationStartPoint
 * and GetTargetObjectIds, so the groups and the start point must be set up first.
 */
using ProtoBuf;
using Renrano.Data.Interface;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Data.SchemaData.Environment.InterpolationWire
{
    /// <summary>
    /// None of the transient members below carry serializer attributes that would include them. The
    /// ones marked ProtoIgnore/XmlIgnore/IgnoreDataMember are explicitly excluded from ProtoBuf,
    /// XML and data-contract serialization.
    /// </summary>
    public class MoveWireInterpolationDatas
    {
        private List<AbstractAreaUnion> _libraryAreas;
        /// <summary>
        /// Readable from outside, but only the private setter can replace the list. Nothing in this
        /// class assigns it, so it holds whatever the private setter was last given.
        /// </summary>
        public List<AbstractAreaUnion> LibraryAreas
        {
            get
            {
                return _libraryAreas;
            }
            private set
            {
                _libraryAreas = value;
            }
        }

        private List<SignalAreaUnion> _signalAreaUnions;
        /// <summary>
        /// Committed unions. The recalculation methods test them for hits and place them into
        /// groups, but never rebuild them. Clear and the constructor do not create this list, and
        /// AllUnions enumerates it directly.
        /// </summary>
        public List<SignalAreaUnion> SignalAreaUnions
        {
            get
            {
                return _signalAreaUnions;
            }
            private set
            {
                _signalAreaUnions = value;
            }
        }
        
        /// <summary>
        /// 結合済みのエリア
        /// </summary>
        List<SignalAreaUnion> _combineUnions = new();

        private List<SignalAreaUnion> _tempSignalAreaUnions;
        /// <summary>
        /// Working set of unions rebuilt by the cursor-based recalculation, which clears it first.
        /// The net-based recalculation appends to it. There is no setter, so callers change its
        /// contents rather than replacing it.
        /// </summary>
        public List<SignalAreaUnion> TempSignalAreaUnions
        {
            get
            {
                // Created on first access, so callers always receive a list even before any
                // recalculation has run.
                _tempSignalAreaUnions ??= new List<SignalAreaUnion>();
                return _tempSignalAreaUnions;
            }
        }
        
        private List<AreaUnionGroup> _tempAreaUnionGroups;
        /// <summary>
        /// Groups of intersecting unions. Neither recalculation clears this list, so groups from
        /// earlier calls stay in it and new unions are first matched against them.
        /// </summary>
        public List<AreaUnionGroup> TempAreaUnionGroups
        {
            get
            {
                _tempAreaUnionGroups ??= new List<AreaUnionGroup>();
                return _tempAreaUnionGroups;
            }
        }
        
        /// <summary>
        /// Builds a new list on every read, in this order: committed unions, then temporary unions,
        /// then temporary groups. Adding to or removing from the returned list has no effect on
        /// this object, but the elements are the same instances.
        /// </summary>
        public List<AbstractAreaUnion> AllUnions
        {
            get
            {
                var area = new List<AbstractAreaUnion>();
                foreach (var a in SignalAreaUnions)
                {
                    area.Add(a);
                }
                foreach (var a in TempSignalAreaUnions)
                {
                    area.Add(a);
                }
                foreach (var a in TempAreaUnionGroups)
                {
                    area.Add(a);
                }
                return area;
            }
        }

        
        
        /// <summary>
        /// Composite rotate/mirror state. RotateAngle, Mirror and MirrorVertical advance it one
        /// step at a time, and each Optimize method replays it from Angle0. Clear and RotationClear
        /// reset it to Angle0.
        /// </summary>
        private Renrano.Type.MirrorAngleType _operation = Renrano.Type.MirrorAngleType.Angle0;
        
        /// <summary>
        /// Running Clear here makes InterpolationGroups, LockObjectIds and LockObjects non-null
        /// from the start. Clone depends on this when it adds to the new instance's
        /// InterpolationGroups.
        /// </summary>
        public MoveWireInterpolationDatas()
        {
            Clear();
        }


        /// <summary>
        /// 補間中に固定される
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public HashSet<int> LockObjectIds { get; set; }
        
        /// <summary>
        /// 補間中に固定される
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public List<AbstractData> LockObjects { get; set; }

        /// <summary>
        /// Top-level groups being interpolated. Each may contain InnerGroups, which GetGroupIds
        /// walks recursively.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public List<MoveWireInterpolationGroup> InterpolationGroups { get; set; }
        
        /// <summary>
        /// Reference point for the cursor displacement. Both recalculation and CalcTailBroken
        /// compute dx and dy as cursor minus this point, and IsMostReverseBrokenLevel compares the
        /// cursor against it.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public PointL InterpolationStartPoint { get; set; }

        /// <summary>
        /// 簡単のため特別な回転は配線位置を90度回転するだけで計算量を減らす
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public long InterpolatingRotateAngle { get; private set; } = 0;

        /// <summary>
        /// True when at least one object is locked or one group exists. Both lists come from Clear,
        /// so this is false right after construction.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public bool IsEnable
        {
            get
            {
                return LockObjects.Count > 0 || InterpolationGroups.Count > 0;
            }
        }

        /// <summary>
        /// This flag, DisableToMoveY and the four Dx/Dy caps below are stored as given. Clone does
        /// not copy them and Clear does not reset them, so a clone starts with false flags and null
        /// caps.
        /// </summary>
        private bool _disableToMoveX;
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public bool DisableToMoveX
        {
            get
            {
                return _disableToMoveX;
            }
            set
            {
                _disableToMoveX = value;
            }
        }

        private bool _disableToMoveY;

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public bool DisableToMoveY
        {
            get
            {
                return _disableToMoveY;
            }
            set
            {
                _disableToMoveY = value;
            }
        }

        private long? _dxPlusCap;
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public long? DxPlusCap
        {
            get
            {
                return _dxPlusCap;
            }
            set
            {
                _dxPlusCap = value;
            }
        }

        private long? _dxMinusCap;
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public long? DxMinusCap
        {
            get
            {
                return _dxMinusCap;
            }
            set
            {
                _dxMinusCap = value;
            }
        }

        private long? _dyPlusCap;
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public long? DyPlusCap
        {
            get
            {
                return _dyPlusCap;
            }
            set
            {
                _dyPlusCap = value;
            }
        }

        private long? _dyMinusCap;
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public long? DyMinusCap
        {
            get
            {
                return _dyMinusCap;
            }
            set
            {
                _dyMinusCap = value;
            }
        }

        /// <summary>
        /// Copies the rotate angle, start point and operation. It creates new containers for
        /// ConnectionPoints, LockObjectIds and LockObjects, but those still hold the same
        /// AbstractData instances. The unions, temporary groups, flags and caps are not copied:
        /// SignalAreaUnions is null and the temporary lists start empty in the clone.
        /// </summary>
        public MoveWireInterpolationDatas Clone()
        {
            var a = new MoveWireInterpolationDatas();
            // A null list stays null instead of becoming empty, so callers must keep checking for
            // null on the clone.
            a.ConnectionPoints = ConnectionPoints == null ? null : new List<PointL>(ConnectionPoints);
            a.InterpolatingRotateAngle = InterpolatingRotateAngle;
            a.InterpolationStartPoint = InterpolationStartPoint;
            a.LockObjectIds = new HashSet<int>(LockObjectIds);
            a.LockObjects = new List<AbstractData>(LockObjects);
            a._operation = _operation;
            // Each group is cloned rather than shared, so later edits to the clone's groups do not
            // reach this instance's groups.
            foreach (var group in InterpolationGroups)
            {
                a.InterpolationGroups.Add(group.Clone());
            }

            return a;
        }
        
        /// <summary>
        /// Appends the other instance's locked ids, locked objects and groups. The groups are added
        /// by reference, not cloned, so both instances then share those group objects. The other
        /// instance's operation, start point and rotate angle are ignored.
        /// </summary>
        public void Marge(MoveWireInterpolationDatas other)
        {
            LockObjectIds.AddRange(other.LockObjectIds);
            LockObjects.AddRange(other.LockObjects);
            this.InterpolationGroups.AddRange(other.InterpolationGroups);
        }


        /// <summary>
        /// Replaces the three collections with new ones rather than emptying them, so a list
        /// obtained before the call keeps its old contents. Unions, temporary groups,
        /// ConnectionPoints, start point, flags and caps are left unchanged.
        /// </summary>
        public void Clear()
        {
            InterpolationGroups = new List<MoveWireInterpolationGroup>();
            LockObjectIds = new HashSet<int>();
            LockObjects = new List<AbstractData>();
            InterpolatingRotateAngle = 0;
            _operation = Renrano.Type.MirrorAngleType.Angle0;
        }
        
        /// <summary>
        /// Resets only the replayed operation. InterpolatingRotateAngle keeps its accumulated
        /// value, unlike in Clear.
        /// </summary>
        public void RotationClear()
        {
            _operation = Renrano.Type.MirrorAngleType.Angle0;
        }
        
        /// <summary>
        /// Returns the ids of everything being moved: objects and labels from every group at every
        /// nesting level, plus the locked ids. Both recalculation methods use this set to leave
        /// those objects out of the area unions. It returns null when InterpolationGroups is null.
        /// </summary>
        public IEnumerable<int> GetTargetObjectIds()
        {
            if (InterpolationGroups == null)
            {
                return null;
            }
            var ret = new HashSet<int>();
            foreach (var group in InterpolationGroups)
            {
                GetGroupIds(group, ref ret);
            }
            // Locked ids are added after the groups. Because the result is a HashSet, an id that
            // is both grouped and locked appears once.
            ret.AddRange(LockObjectIds);
            
            return ret;
        }

        /// <summary>
        /// Depth-first walk. It adds the group's own object ids and its labels' ids, then recurses
        /// into each inner group with the same set.
        /// </summary>
        private static void GetGroupIds(MoveWireInterpolationGroup group, ref HashSet<int> ret)
        {
            ret.AddRange(group.GroupedObjects.Select(a => a.ID));
            ret.AddRange(group.Labels.Select(a => a.Label.ID));
            foreach (var inner in group.InnerGroups)
            {
                GetGroupIds(inner, ref ret);
            }
        }
        
        /// <summary>
        /// Each call turns InterpolatingRotateAngle by one step through Rotate90ToVector and
        /// records one rotate step in _operation. No geometry moves here; the rotation is applied
        /// later by the Optimize methods.
        /// </summary>
        public void RotateAngle(PointL origin)
        {
            InterpolatingRotateAngle = VectorHelper.Instance.Rotate90ToVector(InterpolatingRotateAngle);
            _operation = _operation.ToRotate();
        }

        /// <summary>
        /// Only records the mirror step. Points and data are mirrored when an Optimize method
        /// replays _operation.
        /// </summary>
        public void Mirror(PointL origin)
        {
            _operation = _operation.ToMirror();
        }
        
        /// <summary>
        /// Records a vertical mirror in _operation. The replay loops below only act on the Rotate
        /// and Mirror actions that GetNextDo returns.
        /// </summary>
        public void MirrorVertical(PointL origin)
        {
            _operation = _operation.ToMirrorVertical();
        }


        /// <summary>
        /// 変IE後の座標に対して回転鏡像処理を実行する
        /// </summary>
        public PointL OptimizePoint(PointL origin, PointL target)
        {
            // Starts from the identity state and asks GetNextDo for the next action needed to
            // reach _operation. After a Rotate it rotates the point about origin; after a Mirror
            // it mirrors it. For example, after one RotateAngle call the loop runs once and
            // returns GetRotatedPoint(origin, target). After two calls the point is rotated twice.
            Renrano.Type.MirrorAngleType tempOperation = Renrano.Type.MirrorAngleType.Angle0;
            // Termination depends on each step moving tempOperation toward _operation. When
            // _operation is Angle0, the point is returned unchanged.
            while (tempOperation != _operation)
            {
                var action = tempOperation.GetNextDo(_operation);
                switch (action)
                {
                    case MirrorAngleType_.MirrorAngleAction.Rotate:
                        {
                            var rotated = Utility.Math.Instance.GetRotatedPoint(origin, target.X, target.Y);
                            target = rotated;
                            tempOperation = tempOperation.ToRotate();
                            break;
                        }
                    case MirrorAngleType_.MirrorAngleAction.Mirror:
                        {
                            target = Utility.Math.Instance.GetMirroredPoint(origin, target);
                            tempOperation = tempOperation.ToMirror();
                            break;
                        }
                }
            }
            
            return target;
        }

        /// <summary>
        /// 変IO後の情報に対して回転鏡像処理を実行する
        /// </summary>
        public void OptimizePoint(PointL origin, AbstractData target)
        {
            // Same step sequence as the PointL overload, but it changes target in place through
            // its own Rotate and Mirror methods instead of returning a value.
            Renrano.Type.MirrorAngleType tempOperation = Renrano.Type.MirrorAngleType.Angle0;
            while (tempOperation != _operation)
            {
                var action = tempOperation.GetNextDo(_operation);
                switch (action)
                {
                    case MirrorAngleType_.MirrorAngleAction.Rotate:
                        {
                            target.Rotate(origin);
                            tempOperation = tempOperation.ToRotate();
                            break;
                        }
                    case MirrorAngleType_.MirrorAngleAction.Mirror:
                        {
                            target.Mirror(origin);
                            tempOperation = tempOperation.ToMirror();
                            break;
                        }
                }
            }
        }

        
        /// <summary>
        /// Replays the same step sequence on a direction value. Rotate steps go through
        /// Rotate90ToVector and mirror steps through MirrorToVector. The switches in the
        /// recalculation methods compare the result with 0, 90000000000, 180000000000 and
        /// 270000000000.
        /// </summary>
        public long OptimizeVector(long vector)
        {
            // With no recorded operation, the input vector is returned as is.
            var tempOperation = Renrano.Type.MirrorAngleType.Angle0;
            while (tempOperation != _operation)
            {
                var action = tempOperation.GetNextDo(_operation);
                switch (action)
                {
                    case MirrorAngleType_.MirrorAngleAction.Rotate:
                        {
                            var retVector = VectorHelper.Instance.Rotate90ToVector(vector);
                            vector = retVector;
                            tempOperation = tempOperation.ToRotate();
                            break;
                        }
                    case MirrorAngleType_.MirrorAngleAction.Mirror:
                        {
                            vector = VectorHelper.Instance.MirrorToVector(vector);
                            tempOperation = tempOperation.ToMirror();
                            break;
                        }
                }
            }

            return vector;
        }


        /// <summary>
        /// Folds every union after the first in _combineUnions into the first one. Vertical and
        /// horizontal rectangles keep their axis, cross rectangles go in as edgy areas, and object
        /// rectangles go in as object areas. The folded unions are then removed from the given
        /// list. For example, with hits A, B and C, A receives all of B's and C's rectangles, and B
        /// and C leave the list.
        /// </summary>
        private void MergeCombinedUnions(List<SignalAreaUnion> unions)
        {
            // With zero or one hit union there is nothing to fold, but the scratch list is still
            // cleared below.
            if (_combineUnions.Count >= 2)
            {
                var first = _combineUnions.First();
                for (int i = 1; i < _combineUnions.Count; i++)
                {
                    foreach (var rect in _combineUnions[i]._verticalAreas)
                    {
                        first.AddArea(rect, VectorHelper.LineVector.Vertical);
                    }
                    foreach (var rect in _combineUnions[i]._horizontalAreas)
                    {
                        first.AddArea(rect, VectorHelper.LineVector.Horizontal);
                    }
                    foreach (var rect in _combineUnions[i]._crossAreas)
                    {
                        first.AddEdgyArea(rect);
                    }
                    foreach (var rect in _combineUnions[i]._objectAreas)
                    {
                        first.AddObjectArea(rect);
                    }
                    // Removal goes through the caller's list, while the loop indexes
                    // _combineUnions, so the loop itself is not disturbed.
                    unions.Remove(_combineUnions[i]);
                }
            }

            // Always leaves the scratch list empty. Each recalculation step therefore starts
            // collecting hits from scratch.
            _combineUnions.Clear();
        }


        /// <summary>
        /// Rebuilds TempSignalAreaUnions for the current cursor position in four phases. First,
        /// areas of stationary items in the temporary data are merged into connected unions.
        /// Second, tail and start pin areas for groups that keep their end vectors are attached.
        /// Third, axis rectangles covered by object or cross rectangles are pruned. Fourth, the
        /// unions are sorted into TempAreaUnionGroups.
        /// </summary>
        public void RecalcSignalAreaUnionsTemp(Renrano.Data.Interface.IDataCoreInfo window, PointL cursorPoint)
        {
            // The scratch list may still hold entries from an earlier call, and it is aliased as
            // add below.
            _combineUnions.Clear();

            // The snap step is used as the margin for every rectangle in this method.
            var age = window.SnapStep;
            // Ids of objects being moved. Non-wire items in this set get no area of their own,
            // while signal wires are always considered.
            var all = GetTargetObjectIds();
            var add = _combineUnions;
            var data = window.TempDataManager.Objects;
            // Only the temporary unions are rebuilt here; the temporary groups are kept.
            TempSignalAreaUnions.Clear();

            // Maps each item id to the union that holds its area. The pin lookup below walks
            // parent objects through this map.
            var targets = new Dictionary<int, SignalAreaUnion>();
            // LINQ Union removes ids that appear in more than one category, so each item is
            // processed once.
            foreach (var itemId in data.LibraryIDs.Union(data.PinIDs).Union(data.PowerPinIDs).Union(data.PortPinIDs).Union(data.SignalWireIDs))
            {
                var item = data[itemId];

                if (data == window.TempDataManager.Objects || !window.TempDataManager.Objects.Keys.Contains(item.ID))
                {
                    //InterpolationGroup内にふくまれていない
                    if (item.ObjectType.Equals(Type.ItemType.SignalWireItem) || !all.Contains(itemId))
                    {
                        // Wires use their shape area and other objects use their coordinate area. Both
                        // are then shrunk by the snap step on every side.
                        var areaType = item.ObjectType.Equals(Type.ItemType.SignalWireItem) ? AbstractData.AreaStates.Shape : AbstractData.AreaStates.Coordinate;
                        var area = item.GetArea(areaType).ToMargin(-age, -age, -age, -age);

                        // For a wire, the area is taken again from its coordinate area. A wire
                        // whose end points differ only in X gets -age on the second and fourth
                        // margin arguments. One that differs only in Y gets -age on the first and
                        // third. A diagonal or zero-length wire keeps its coordinate area with no
                        // margin.
                        if (item.ObjectType.Equals(Type.ItemType.SignalWireItem))
                        {
                            if (item.SharedStartPointX != item.SharedEndPointX)
                            {
                                if (item.SharedStartPointY != item.SharedEndPointY)
                                {
                                    area = item.GetArea(AbstractData.AreaStates.Coordinate).ToMargin(0, 0, 0, 0);
                                }
                                else
                                {
                                    area = item.GetArea(AbstractData.AreaStates.Coordinate).ToMargin(0, -age, 0, -age);
                                }
                            }
                            else
                            {
                                if (item.SharedStartPointY != item.SharedEndPointY)
                                {
                                    area = item.GetArea(AbstractData.AreaStates.Coordinate).ToMargin(-age, 0, -age, 0);
                                }
                                else
                                {
                                    area = item.GetArea(AbstractData.AreaStates.Coordinate).ToMargin(0, 0, 0, 0);
                                }
                            }
                        }

                        // An item whose area overlaps (by IsHitWithoutOnline) a committed signal
                        // object that is not part of the temporary data is skipped completely. It
                        // joins no union and gets no entry in targets.
                        bool found = false;
                        foreach (var otherItemId in window.DataManager.Objects.SignalObjectIDs)
                        {
                            if(!window.TempDataManager.Objects.Keys.Contains(otherItemId) &&
                               window.DataManager.Objects[otherItemId].GetArea(AbstractData.AreaStates.Coordinate).ToMargin(-age, -age, -age, -age).IsHitWithoutOnline(area))
                            {
                                found = true;
                                break;
                            }
                        }
                        if (found)
                        {
                            continue;
                        }
                        
                        // Collects into _combineUnions every temporary union that has any
                        // vertical, horizontal or object rectangle hitting this area. The inner
                        // break means each union is added at most once.
                        foreach (var union in TempSignalAreaUnions)
                        {
                            var vert = union.VerticalAreas;
                            var horiz = union.HorizontalAreas;
                            var obj = union.ObjectAreas;

                            foreach (var unionArea in vert.Union(horiz).Union(obj))
                            {
                                if (HitTest.Instance.AreaToRectangle(unionArea.Left, unionArea.Top, unionArea.Right, unionArea.Bottom,
                                                                     area.Left, area.Top, area.Right, area.Bottom) != HitResult.NoneHit)
                                {
                                    add.Add(union);
                                    break;
                                }
                            }
                        }
                        // With no hit, the area starts a new union. Otherwise the first hit union
                        // absorbs the area, and the other hit unions are merged into it just
                        // below.
                        var sau = add.Count == 0 ? new SignalAreaUnion() : add.First();

                        sau.AddObjectArea(area);
                        // Only a new union is appended. An existing one is already in the list.
                        if (add.Count == 0)
                        {
                            TempSignalAreaUnions.Add(sau);
                            targets[itemId] = sau;
                        }
                        else
                        {
                            // Entries that pointed at any hit union are redirected to the
                            // surviving union, because MergeCombinedUnions is about to remove the
                            // others. ToList copies the keys first, so the dictionary can be
                            // updated during the loop.
                            foreach (var key in targets.Where(p => add.Contains(p.Value)).Select(p => p.Key).ToList())
                            {
                                targets[key] = sau;
                            }
                            targets[itemId] = sau;
                            // For example, if an item touches unions U1 and U2, its area goes into
                            // U1, targets entries for U2 now point to U1, and U2's rectangles move
                            // into U1 before U2 is removed.
                            MergeCombinedUnions(TempSignalAreaUnions);
                        }
                    }
                }
            }

            // Cursor displacement since the interpolation started. It shifts each group's last
            // point.
            var dx = cursorPoint.X - InterpolationStartPoint.X;
            var dy = cursorPoint.Y - InterpolationStartPoint.Y;

            // Start-side pin rectangles, keyed by the parent of each group's StartObject. They are
            // collected per pin first and attached to committed unions in the loop after this one.
            var bsPinAreas = new Dictionary<AbstractData, List<Pair<MoveWireInterpolationGroup, RectangleL, long>>>();

            foreach (var bs in InterpolationGroups)
            {
                // Tail handling for groups that keep their tail direction. It builds a rectangle
                // at the broken tail point and attaches it to the union that already holds the
                // tail object or one of its ancestors.
                if (bs.IsKeepTailVector)
                {
                    // The group's last point moves with the cursor, then the recorded
                    // rotate/mirror operation is applied around the cursor.
                    var targetPoint = new PointL(bs.Points[bs.Points.Count - 1].X + dx, bs.Points[bs.Points.Count - 1].Y + dy);

                    targetPoint = OptimizePoint(cursorPoint, targetPoint);

                    // Offset of the tail perpendicular to its direction, computed by
                    // CalcTailBroken from the same start point and cursor.
                    var brokenTail = GetTailBrokenPoint(bs, cursorPoint, window.SnapStep);
                    var brokenTailPoint = new PointL(targetPoint.X + bs.EndPointBrokenLebel * window.SnapStep, targetPoint.Y);

                    for (var i = 0L; i < bs.TailVector; i += 90000000000)
                    {
                        brokenTailPoint = Utility.Math.Instance.GetRotatedPoint(targetPoint, brokenTailPoint.X, brokenTailPoint.Y);
                    }

                    // A zero-size rectangle at the broken point, given the same snap-step margin
                    // on all four sides as the item areas.
                    var t = new RectangleL(brokenTail.X, brokenTail.Y, 0, 0).ToMargin(-age, -age, -age, -age);

                    // Walks up the parent chain from the tail object until an ancestor has a union
                    // in targets. Items that were skipped for overlapping committed objects never
                    // appear in targets.
                    var pin = bs.TailObject;
                    SignalAreaUnion pinArea = null;
                    while (pin != null)
                    {
                        if (targets.ContainsKey(pin.ID))
                        {
                            pinArea = targets[pin.ID];
                            break;
                        }

                        pin = pin.GetParentObject();
                    }


                    // Without a matching union, continue moves on to the next group, so this
                    // group's start-vector handling below is skipped as well.
                    if (pinArea == null)
                    {
                        continue;
                    }

                    // When the union's bounding area has non-zero height, the pin rectangle is
                    // stretched across it on one axis.
                    var maxArea = pinArea.MaxArea;

                    // For an optimized tail vector of 0 or 180000000000, the rectangle keeps its X
                    // and width and takes the union's Y and height. For 90000000000 or
                    // 270000000000, it keeps its Y and height and takes the union's X and width.
                    // Any other value leaves it as built.
                    if (maxArea.Height != 0)
                    {
                        var vector = OptimizeVector(bs.TailVector);
                        
                        switch (vector)
                        {
                            case 0:
                            case 180000000000:
                            {
                                t = new RectangleL(t.X, maxArea.Y, t.Width, maxArea.Height);
                                break;
                            }
                            case 90000000000:
                            case 270000000000:
                            {
                                t = new RectangleL(maxArea.X, t.Y, maxArea.Width, t.Height);
                                break;
                            }
                        }
                    }

                    // The rectangle is registered together with its group, so the union can relate
                    // the pin area to the group.
                    pinArea.AddSignalPinArea(t, bs);
                }

                // Start handling. Its rectangles are only collected here and are matched against
                // committed unions in the next loop.
                if (bs.IsKeepStartVector)
                {
                    var targetPoint = new PointL(bs.Points[bs.Points.Count - 1].X + dx, bs.Points[bs.Points.Count - 1].Y + dy);


                    targetPoint = OptimizePoint(cursorPoint, targetPoint);

                    // The cursor is passed as targetPoint. CalcStartBroken uses it only to decide
                    // isKeep, and it offsets from the group's first point.
                    var brokenTail = GetStartBrokenPoint(bs, cursorPoint, window.SnapStep);
                    var v = VectorHelper.Instance.ToVector(bs.StartVector);
                    
                    var tt = new RectangleL(brokenTail.X, brokenTail.Y, 0, 0).ToMargin(-age, -age, -age, -age);


                    // Groups whose StartObject is null or has no parent are left out.
                    var pin = bs.StartObject?.GetParentObject();
                    if (pin != null)
                    {
                        if (!bsPinAreas.ContainsKey(pin))
                        {
                            bsPinAreas[pin] = new List<Pair<MoveWireInterpolationGroup, RectangleL, long>>(); 
                        }
                        bsPinAreas[pin].Add(new Pair<MoveWireInterpolationGroup, RectangleL, long>(bs, tt, v));
                    }
                }
            }
            
            // For each pin, the first enabled committed union with any rectangle that hits any of
            // the pin's rectangles receives all of them. The break at the end stops after that
            // union, so a pin is attached to at most one union.
            foreach (var pin in bsPinAreas.Keys)
            {
                var lst = bsPinAreas[pin];

                bool found = false;
                
                foreach(var union in SignalAreaUnions)
                {
                    if (!union.IsEnable) { continue;}
                    
                    foreach (var area in union.VerticalAreas.Union(union.HorizontalAreas).Union(union.ObjectAreas))
                    {
                        foreach (var ll in lst)
                        {
                            var tt = ll.Type2;
                            if (HitTest.Instance.AreaToRectangle(area.Left, area.Top, area.Right, area.Bottom,
                                                                 tt.Left, tt.Top, tt.Right, tt.Bottom) != HitResult.NoneHit)
                            {
                                found = true;
                                break;
                            }
                        }

                        if (found)
                        {
                            break;
                        }
                    }

                    // All of a pin's rectangles go to the union found by a hit on any one of them.
                    if (found)
                    {
                        var sau = union;
                        foreach (var pair in lst)
                        {
                            var bs = pair.Type1;
                            var tt = pair.Type2;
                            var v = pair.Type3;
                            
                            var area = new RectangleL();
                        
                            // The outermost ancestor's coordinate area, with the snap-step margin,
                            // decides the stretch. Without a start object, the default rectangle
                            // is used.
                            var wirePin = bs.StartObject?.GetMostParentObject();
                            if (wirePin != null)
                            {
                                area = wirePin.GetArea(AbstractData.AreaStates.Coordinate).ToMargin(-age, -age, -age, -age);
                            }

                            // Stretch rule as for the tail: vectors 0 and 180000000000 take the
                            // ancestor's Y and height, and 90000000000 and 270000000000 take its X
                            // and width.
                            if (area.Height != 0)
                            {
                                switch (v)
                                {
                                    case 0:
                                    case 180000000000:
                                    {
                                        tt = new RectangleL(tt.X, area.Y, tt.Width, area.Height);
                                        break;
                                    }
                                    case 90000000000:
                                    case 270000000000:
                                    {
                                        tt = new RectangleL(area.X, tt.Y, area.Width, tt.Height);
                                        break;
                                    }
                                }
                            }
                            // Then one side is extended by the snap step, depending on the start
                            // vector. 0 gives -age on the first margin argument, 90000000000 on
                            // the second, 180000000000 on the third and 270000000000 on the
                            // fourth. Other values add nothing.
                            switch (v)
                            {
                                case 0:
                                    tt = tt.ToMargin(-age, 0, 0, 0);
                                    break;
                                case 90000000000:
                                    tt = tt.ToMargin(0, -age, 0, 0);
                                    break;
                                case 180000000000:
                                    tt = tt.ToMargin(0, 0, -age, 0);
                                    break;
                                case 270000000000:
                                    tt = tt.ToMargin(0, 0, 0, -age);
                                    break;
                            }

                            // These rectangles go into the committed union, not into a temporary
                            // one.
                            sau.AddSignalPinArea(tt, bs);
                        }

                        // Ends the search over committed unions for this pin after the first union
                        // that received its rectangles.
                        break;
                    }
                }
            }
            
            
            // Pruning: horizontal and vertical rectangles fully contained in one of the same
            // union's object or cross rectangles are removed. Matches are collected first and
            // removed afterwards, so the index loop is not disturbed.
            var deleteRects = new List<RectangleL>();
            foreach (var sau in TempSignalAreaUnions)
            {
                deleteRects.Clear();
                // The inner break means each contained rectangle is recorded once, even if several
                // object rectangles contain it.
                for (int i = 0; i < sau.HorizontalAreas.Count; i++)
                {
                    var rect = sau.HorizontalAreas[i];
                    foreach (var r in sau._objectAreas.Union(sau._crossAreas))
                    {
                        if (r.Contains(rect))
                        {
                            deleteRects.Add(rect);
                            break;
                        }
                    }
                }
                // Remove deletes the first equal rectangle, so one identical duplicate is removed
                // for each record.
                foreach (var rect in deleteRects)
                {
                    sau.HorizontalAreas.Remove(rect);
                }
                
                
                // The list is reused for the vertical axis, so it is cleared first.
                deleteRects.Clear();
                for (int i = 0; i < sau.VerticalAreas.Count; i++)
                {
                    var rect = sau.VerticalAreas[i];
                    foreach (var r in sau._objectAreas.Union(sau._crossAreas))
                    {
                        if (r.Contains(rect))
                        {
                            deleteRects.Add(rect);
                            break;
                        }
                    }
                }
                foreach (var rect in deleteRects)
                {
                    sau.VerticalAreas.Remove(rect);
                }
            }

            // Grouping: each enabled temporary union joins the first existing temporary group it
            // hits. Only temporary unions are placed here, while committed unions are used as
            // partners.
            foreach (var area in TempSignalAreaUnions)
            {
                if (area.IsEnable)
                {
                    var isHit = false;

                    // A union joins at most one existing group because of the break.
                    foreach (var group in TempAreaUnionGroups)
                    {
                        if (group.IsHit(area))
                        {
                            group.AddUnion(area);
                            isHit = true;
                            break;
                        }
                    }


                    // Otherwise a new group is formed from the union and every enabled committed
                    // union it hits. If there is no such hit, no group is created.
                    if (!isHit)
                    {
                        AreaUnionGroup group = null;
                        foreach (var sau in SignalAreaUnions)
                        {
                            if (sau.IsEnable && sau.IsHit(area))
                            {
                                if(group == null)
                                {
                                    group = new AreaUnionGroup();
                                    group.AddUnion(area);
                                }
                                group.AddUnion(sau);
                            }
                        }

                        if (group != null)
                        {
                            TempAreaUnionGroups.Add(group);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ネット名による配線補間エリアの再計算
        /// </summary>
        public void RecalcSignalAreaUnionsTemp(Renrano.Data.Interface.IDataCoreInfo window, List<AbstractData> netObjs)
        {
            // Rebuilds areas for a net from its wire objects. Stationary straight wires are
            // clustered into chains of touching wires, and each chain is merged into the temporary
            // unions. Pruning and grouping then run as in the cursor overload, followed by a pass
            // that merges intersecting groups. TempSignalAreaUnions is appended to, not cleared.
            _combineUnions.Clear();

            var age = window.SnapStep;
            // Side length of the square placed on each wire end. For example, a snap step of 10
            // and a start point (100, 50) give the square (90, 40, 20, 20).
            var widthHeightSize = age * 2;
            var all = GetTargetObjectIds();
            var add = _combineUnions;
            var target = TempSignalAreaUnions;
            // Despite its name, this holds coordinate areas. It skips a wire whose area equals one
            // already taken.
            var netNames = new List<RectangleL>();
            var lines = new List<List<Pair<Renrano.Utility.Calc.VectorHelper.LineVector, RectangleL, RectangleL, RectangleL>>>();
            // Wires in netObjs are used only when they are not part of the temporary data and not
            // being moved.
            foreach (var item in netObjs)
            { 
                if (item.ObjectType.Equals(Type.ItemType.SignalWireItem) && !window.TempDataManager.Objects.Keys.Contains(item.ID) && !all.Contains(item.ID))
                {
                    var lineVector = Utility.Calc.VectorHelper.Instance.CheckLineVector(item.SharedStartPointX, item.SharedStartPointY, item.SharedEndPointX, item.SharedEndPointY);
                    // Skew wires are ignored, so only wires that CheckLineVector classifies
                    // otherwise contribute areas.
                    if (lineVector != Renrano.Utility.Calc.VectorHelper.LineVector.Skew)
                    {
                        var area = item.GetArea(AbstractData.AreaStates.Coordinate);
                        // List.Contains compares by equality, so two wires with the same
                        // coordinate area count once.
                        if (!netNames.Contains(area))
                        {
                            netNames.Add(area);
                            // Each entry holds the line direction, the coordinate area with the
                            // snap-step margin, and the squares on the start and end points.
                            var addData = new Pair<Renrano.Utility.Calc.VectorHelper.LineVector, RectangleL, RectangleL, RectangleL>(lineVector, area.ToMargin(-age, -age, -age, -age),
                                            new RectangleL(item.SharedStartPointX -age, item.SharedStartPointY - age, widthHeightSize, widthHeightSize),
                                            new RectangleL(item.SharedEndPointX - age, item.SharedEndPointY - age, widthHeightSize, widthHeightSize));

                            // A wire joins the first chain that has any entry whose margin area
                            // hits its own. Each wire is placed once in a single pass, so a later
                            // wire that touches two existing chains joins only the first.
                            var isHit = false;
                            foreach (var line in lines)
                            {
                                foreach (var area2 in line)
                                {
                                    if (Utility.Calc.HitTest.Instance.AreaToRectangle(addData.Type2.Left, addData.Type2.Top, addData.Type2.Right, addData.Type2.Bottom,
                                                                                      area2.Type2.Left, area2.Type2.Top, area2.Type2.Right, area2.Type2.Bottom) != Utility.Calc.HitResult.NoneHit)
                                    {
                                        line.Add(addData);
                                        isHit = true;
                                        break;
                                    }
                                }

                                if (isHit)
                                {
                                    break;
                                }
                            }
                            
                            // A wire that touches no chain starts a new one.
                            if (!isHit)
                            {
                                var L = new List<Pair<Renrano.Utility.Calc.VectorHelper.LineVector, RectangleL, RectangleL, RectangleL>>() { addData };
                            
                                lines.Add(L);
                            }
                        }
                    }
                }
            }

            // For each chain, every temporary union with a rectangle that hits any of the chain's
            // margin areas is collected. The first such union absorbs the chain, and the rest are
            // merged into it.
            foreach (var line in lines)
            {
                foreach (var union in target)
                {
                    var isHit = false;
                    foreach (var area2 in union.VerticalAreas.Union(union.HorizontalAreas).Union(union.ObjectAreas))
                    {
                        foreach (var area in line)
                        {
                            if (Utility.Calc.HitTest.Instance.AreaToRectangle(area2.Left, area2.Top, area2.Right, area2.Bottom,
                                                                              area.Type2.Left, area.Type2.Top, area.Type2.Right, area.Type2.Bottom) != Utility.Calc.HitResult.NoneHit)
                            {
                                add.Add(union);
                                isHit = true;
                                break;
                            }
                        }

                        if (isHit)
                        {
                            break;
                        }
                    }
                }

                

                // The chain adds its margin areas with their line direction, and its end-point
                // squares as edgy areas.
                var sau = add.Count == 0 ? new SignalAreaUnion() : add.First();

                foreach (var area in line)
                {
                    sau.AddArea(area.Type2, area.Type1);
                    sau.AddEdgyArea(area.Type3);
                    sau.AddEdgyArea(area.Type4);
                }

                // MergeCombinedUnions also clears _combineUnions. When nothing was hit the list is
                // already empty, so the next chain starts with no hits.
                if (add.Count == 0)
                {
                    target.Add(sau);
                }
                else
                {
                    MergeCombinedUnions(target);
                }

                // If the union is disabled after the merge, the first temporary group that
                // contains it is told to recalculate its points and areas.
                if (!sau.IsEnable)
                {
                    foreach (var group in TempAreaUnionGroups)
                    {
                        if (group.Unions.Contains(sau))
                        {
                            group._mustRecalcPoints = true;
                            group._mustRecalcAreas = true;
                            break;
                        }
                    }
                }
            }
            
            // Same pruning as in the cursor overload, applied to every temporary union, including
            // ones not touched by this call.
            var deleteRects = new List<RectangleL>();
            foreach (var sau in target)
            {
                deleteRects.Clear();
                for (int i = 0; i < sau.HorizontalAreas.Count; i++)
                {
                    var rect = sau.HorizontalAreas[i];
                    foreach (var r in sau._objectAreas.Union(sau._crossAreas))
                    {
                        if (r.Contains(rect))
                        {
                            deleteRects.Add(rect);
                            break;
                        }
                    }
                }
                foreach (var rect in deleteRects)
                {
                    sau.HorizontalAreas.Remove(rect);
                }
                
                
                deleteRects.Clear();
                for (int i = 0; i < sau.VerticalAreas.Count; i++)
                {
                    var rect = sau.VerticalAreas[i];
                    foreach (var r in sau._objectAreas.Union(sau._crossAreas))
                    {
                        if (r.Contains(rect))
                        {
                            deleteRects.Add(rect);
                            break;
                        }
                    }
                }
                foreach (var rect in deleteRects)
                {
                    sau.VerticalAreas.Remove(rect);
                }
            }
            // Unlike the cursor overload, committed unions are grouped here too. LINQ Union drops
            // a union that is present in both lists.
            foreach (var area in TempSignalAreaUnions.Union(SignalAreaUnions))
            {
                if (area.IsEnable)
                {
                    var isHit = false;

                    foreach (var group in TempAreaUnionGroups)
                    {
                        if (group.IsHit(area))
                        {
                            group.AddUnion(area);
                            isHit = true;
                            break;
                        }
                    }

                    if (!isHit)
                    {
                        AreaUnionGroup group = null;
                        foreach (var sau in SignalAreaUnions)
                        {
                            // The Equals check stops a committed union from being paired with
                            // itself.
                            if (sau.IsEnable && !area.Equals(sau) && sau.IsHit(area))
                            {
                                if(group == null)
                                {
                                    group = new AreaUnionGroup();
                                    group.AddUnion(area);
                                }
                                group.AddUnion(sau);
                            }
                        }

                        if (group != null)
                        {
                            TempAreaUnionGroups.Add(group);
                        }
                    }
                }
            }

            // Merges intersecting groups. For each group, the later groups that hit it are
            // collected, their unions are moved into it, and they are removed from the list.
            var add2 = new List<AreaUnionGroup>();
            for (var i = 0; i < TempAreaUnionGroups.Count; i++)
            {
                var myGroup = TempAreaUnionGroups[i];
                for (var j = i +1; j < TempAreaUnionGroups.Count; j++)
                {
                    var hitGroup = TempAreaUnionGroups[j];
                    // Only groups after i are tested. Earlier pairs were already checked when
                    // those groups were at i.
                    if (hitGroup.IsHit(myGroup))
                    {
                        add2.Add(hitGroup);
                    }
                }
                if (add2.Count > 0)
                {
                    foreach (var hitGroup in add2)
                    {
                        foreach (var union in hitGroup.Unions)
                        {
                            myGroup.AddUnion(union);
                        }

                        // Removal happens only after the j loop has finished. The list then
                        // shrinks, and the next i indexes the compacted list.
                        TempAreaUnionGroups.Remove(hitGroup);
                    }
                    add2.Clear();
                }
            }
        }

        /// <summary>
        /// Net names of each top-level group and its direct inner groups (one level, unlike the
        /// recursive GetGroupIds), plus those of locked objects. Duplicates collapse in the set.
        /// </summary>
        public IEnumerable<string> InterpolationingNetNames
        {
            get
            {
                var ret = new HashSet<string>();
                foreach (var group in InterpolationGroups)
                {
                    ret.Add(group.NetName);
                    // Inner groups of inner groups are not visited here.
                    foreach (var inner in group.InnerGroups)
                    {
                        ret.Add(inner.NetName);
                    }
                }

                foreach (var wire in LockObjects)
                {
                    string netName = wire.SharedNetName;
                    // Locked objects without a net name are skipped. Group net names are added
                    // without this check.
                    if (string.IsNullOrEmpty(netName))
                    {
                        continue;
                    }

                    ret.Add(netName);
                }

                return ret;
            }
        }
        
        /// <summary>
        /// Copied as a new list by Clone and left unchanged by Clear.
        /// </summary>
        public List<PointL> ConnectionPoints { get; set; }

        /// <summary>
        /// Returns a pair: the signed parallel offset level and the point shifted perpendicular to
        /// the tail direction by that many snap steps. When the group neither keeps its tail vector
        /// nor has EndParallelIndex above 1, or the direction is not one of the four, it returns
        /// level 0 and the cursor point.
        /// </summary>
        private Pair<int, PointL> CalcTailBroken(MoveWireInterpolationGroup group, PointL cursorPoint, long snapStep)
        {
            bool holdLast = group.IsKeepTailVector;
            // Both conditions are repeated on the inner if, so the two checks always agree.
            if (holdLast || group.EndParallelIndex > 1)
            {
                var dx = cursorPoint.X - InterpolationStartPoint.X;
                var dy = cursorPoint.Y - InterpolationStartPoint.Y;

                var lastPoint = group.Points[group.Points.Count - 1];
                var targetPoint = new PointL(lastPoint.X + dx, lastPoint.Y + dy);

                targetPoint = OptimizePoint(cursorPoint, targetPoint);

                if (group.IsKeepTailVector || group.EndParallelIndex > 1)
                {
                    // The tail direction after replaying the recorded rotate/mirror operation,
                    // reduced to one of the four bit directions.
                    var dir = VectorHelper.Instance.ToVectorType(OptimizeVector(group.TailVector)).ToBitType();
                    // Decides whether to count levels from the opposite end, depending on which
                    // side of the start point the cursor is on along the tail's axis.
                    var isKeep = IsMostReverseBrokenLevel(cursorPoint, dir);
                    // For example, with EndParallelIndex 3 and EndPointBrokenLebel 1, isKeep gives
                    // 3 - 1 + 1 = 3, and otherwise the level stays 1.
                    var breakSize = isKeep ? group.EndParallelIndex - group.EndPointBrokenLebel + 1 : group.EndPointBrokenLebel;
                    // Vertical tails shift the point along X and horizontal tails shift it along
                    // Y. ToTop and ToRight flip the sign. For example, with breakSize 3, snap step
                    // 10 and ToTop, the result is level -3 at X - 30.
                    if (dir == Type.VectorType.BitType.ToBottom || dir == Type.VectorType.BitType.ToTop)
                    {
                        if(dir == Type.VectorType.BitType.ToTop)
                        {
                            breakSize *= -1;
                        }
                        return new Pair<int, PointL>(breakSize, new PointL(targetPoint.X + snapStep * breakSize, targetPoint.Y));
                    }
                    else if (dir == Type.VectorType.BitType.ToLeft || dir == Type.VectorType.BitType.ToRight)
                    {
                        if (dir == Type.VectorType.BitType.ToRight)
                        {
                            breakSize *= -1;
                        }
                        // ToLeft keeps the positive offset. ToRight is negated just above.
                        return new Pair<int, PointL>(breakSize, new PointL(targetPoint.X, targetPoint.Y + snapStep * breakSize));
                    }
                }
            }

            // The fallback carries the cursor itself, not the moved last point.
            return new Pair<int, PointL>(0, cursorPoint);
        }

        /// <summary>
        /// Counterpart to CalcTailBroken for the start of a group. The offset is applied to the
        /// group's first point, and targetPoint only feeds the isKeep decision.
        /// </summary>
        private Pair<int, PointL> CalcStartBroken(MoveWireInterpolationGroup group, PointL targetPoint, long snapStep)
        {
            bool holdLast = group.IsKeepStartVector;
            if (holdLast || group.StartParallelIndex > 1)
            {
                // A group with no resolvable start direction falls through to level 0 at its first
                // point.
                var dir = group.StartVector.ToBitType();
                if (dir != Type.VectorType.BitType.None)
                {
                    var note = group.StartVector.ToBitType();
                    // isKeep is decided from the optimized tail direction, while the offset
                    // direction below comes from StartVector without replaying the operation.
                    var isKeep = IsMostReverseBrokenLevel(targetPoint, Utility.Calc.VectorHelper.Instance.ToVectorType(OptimizeVector(group.TailVector)).ToBitType());
                    // For example, with StartParallelIndex 4 and StartPointBrokenLebel 2, isKeep
                    // gives 3, and otherwise 2.
                    var breakSize = isKeep ? group.StartParallelIndex - group.StartPointBrokenLebel + 1 : group.StartPointBrokenLebel;

                    if (note == Type.VectorType.BitType.ToBottom || note == Type.VectorType.BitType.ToTop)
                    {
                        if(note == Type.VectorType.BitType.ToTop)
                        {
                            breakSize *= -1;
                        }
                        // The sign rules match the tail: ToTop negates the X offset and ToRight
                        // negates the Y offset.
                        return new Pair<int, PointL>(breakSize, new PointL(group.Points[0].X + snapStep * breakSize, group.Points[0].Y));
                    }
                    else if (note == Type.VectorType.BitType.ToLeft || note == Type.VectorType.BitType.ToRight)
                    {
                        if (note == Type.VectorType.BitType.ToRight)
                        {
                            breakSize *= -1;
                        }
                        return new Pair<int, PointL>(breakSize, new PointL(group.Points[0].X, group.Points[0].Y + snapStep * breakSize));
                    }
                }
            }

            // The fallback returns the group's unshifted first point.
            return new Pair<int, PointL>(0, group.Points[0]);
        }

        /// <summary>
        /// 指定の位置から直交する位置にカーソル座標から一番近い座標を返す
        /// </summary>
        public PointL GetTailBrokenPoint(MoveWireInterpolationGroup group, PointL cursorPoint, long snapStep)
        {
            // Only the point is taken from the pair; the level is discarded.
            return CalcTailBroken(group, cursorPoint, snapStep).Type2;
        }
        /// <summary>
        /// A snap step of 0 is passed because only the level is read, so the returned point is
        /// never shifted.
        /// </summary>
        public int GetTailBrokenLevel(MoveWireInterpolationGroup group, PointL cursorPoint)
        {
            return CalcTailBroken(group, cursorPoint, 0).Type1;
        }



        /// <summary>
        /// 指定の位置から直交する位置にカーソル座標から一番近い座標を返す
        /// </summary>
        public PointL GetStartBrokenPoint(MoveWireInterpolationGroup group, PointL targetPoint, long snapStep)
        {
            return CalcStartBroken(group, targetPoint, snapStep).Type2;
        }
        /// <summary>
        /// As GetTailBrokenLevel, but for the start. The snap step of 0 leaves the point unused.
        /// </summary>
        public int GetStartBrokenLevel(MoveWireInterpolationGroup group, PointL targetPoint)
        {
            return CalcStartBroken(group, targetPoint, 0).Type1;
        }

        /// <summary>
        /// Reports whether the cursor has moved to the lower-coordinate side of the interpolation
        /// start along the given direction's axis. It is false for any direction other than the
        /// four.
        /// </summary>
        public bool IsMostReverseBrokenLevel(PointL cursorPoint, Renrano.Type.VectorType.BitType bitType)
        {
            switch (bitType)
            {
                case Type.VectorType.BitType.ToBottom:
                case Type.VectorType.BitType.ToTop:
                    // Both vertical directions test Y the same way, and both horizontal directions
                    // test X. The direction's sign does not matter here; callers apply it to the
                    // offset.
                    return InterpolationStartPoint.Y > cursorPoint.Y;
                case Type.VectorType.BitType.ToLeft:
                case Type.VectorType.BitType.ToRight:
                    return InterpolationStartPoint.X > cursorPoint.X;
                default:
                    return false;
            }
        }
    }
}
