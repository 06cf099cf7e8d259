/*
 * Holds what is needed to re-route one wire or bus while the objects it connects move: the point
 * list, the start and tail objects, options for each end, styling, and nested groups. The
 * constructor sets up empty Points, GroupedObjects and Labels lists and sets both broken levels
 * and both parallel indexes to 1, so callers can add to the lists at once. IsSkewTailLine looks
 * only at Points. InterpolationType chooses between bus and wire from GroupedObjects, or from
 * StartObject and TailObject when that list is empty. InnerGroups is created the first time it is
 * read, and Clone builds a new group whose lists are new but share their elements.
 */
using MessagePack;
using Renrano.Type;
using System.Collections.Generic;
using Renrano.Data.Extension;

namespace Renrano.Data.SchemaData.Environment.InterpolationWire
{
    /// <summary>
    /// 移動補間クラス
    /// </summary>
    public class MoveWireInterpolationGroup
    {
        /// <summary>
        /// Backing list for InnerGroups. It stays null until the getter first runs, so a group with
        /// no inner groups allocates nothing.
        /// </summary>
        private List<MoveWireInterpolationGroup> _innerGroups = null;
        /// <summary>
        /// 配線のポイント
        /// </summary>
        public List<PointL> Points { get; set; }
        /// <summary>
        /// 移動先のセグメントを基準に移動に追従する
        /// </summary>
        public bool IsMoveStartPoint { get; set; }
        /// <summary>
        /// 移動先のセグメントに繋がっている始点側の接続線をスキューしないようにする
        /// </summary>
        public bool IsKeepStartVector { get; set; }
        /// <summary>
        /// 移動先のセグメントに繋がっている終点側の接続線をスキューしないようにする
        /// </summary>
        public bool IsKeepTailVector { get; set; }
        /// <summary>
        /// 始点側の接続線の方向
        /// </summary>
        public VectorType StartVector { get; set; }
        /// <summary>
        /// 終点側の接続線の方向
        /// </summary>
        public long TailVector { get; set; }

        /// <summary>
        /// 接続している初期保持テンプレート
        /// </summary>
        public List<AbstractData> GroupedObjects { get; set; }

        /// <summary>
        /// 始点側の接続線部分の引き込み強さ（全長に対する割合）
        /// </summary>
        public int StartPointBrokenLebel { get; set; }

        /// <summary>
        /// 終点側の接続線部分の引き込み強さ（全長に対する割合）
        /// </summary>
        public int EndPointBrokenLebel { get; set; }

        /// <summary>
        /// 終点側の補間対象のオブジェクト
        /// </summary>
        public AbstractData TailObject { get; set; }

        /// <summary>
        /// 始点側の補間対象のオブジェクト
        /// </summary>
        public AbstractData StartObject { get; set; }

        /// <summary>
        /// 始点側の補間対象のオブジェクト-固定インデックス
        /// </summary>
        public int StartParallelIndex { get; set; }

        /// <summary>
        /// 終点側の補間対象のオブジェクト-固定インデックス
        /// </summary>
        public int EndParallelIndex { get; set; }

        /// <summary>
        /// Labels is set here even though it is declared further down. A fresh group therefore
        /// returns empty lists, not null, from Points, GroupedObjects and Labels.
        /// </summary>
        public MoveWireInterpolationGroup()
        {
            Points = new List<PointL>();
            GroupedObjects = new List<AbstractData>();
            Labels = new List<ConnectionLabelData>();
            StartPointBrokenLebel = 1;
            EndPointBrokenLebel = 1;
            StartParallelIndex = 1;
            EndParallelIndex = 1;
        }

        /// <summary>
        /// 接続している配線のネット名
        /// </summary>
        public string NetName { get; set; }

        /// <summary>
        /// 配線色
        /// </summary>
        public uint LineColor { get; set; }

        /// <summary>
        /// 線種
        /// </summary>
        public LineType LineType { get; set; }

        /// <summary>
        /// 線幅
        /// </summary>
        public long Thickness { get; set; }

        /// <summary>
        /// 配線にくっついている、ラベル
        /// </summary>
        public List<ConnectionLabelData> Labels { get; set; }


        /// <summary>
        /// 終点側から補間するかどうか
        /// </summary>
        public bool IsTailToStartInterpolation { get; set; }

        /// <summary>
        /// 終点をスキューしているかどうか
        /// </summary>
        public bool IsSkewTailLine
        {
            get
            {
                // With fewer than two points there is no tail segment, so the result is false.
                if (Points.Count >= 2)
                {
                    var tail = Points[Points.Count - 1];
                    var next = Points[Points.Count - 2];
                    // True only when the last segment changes both X and Y, that is, when it is
                    // diagonal. A tail of (5,3) after (2,3) gives false; a tail of (5,7) after
                    // (2,3) gives true.
                    if (tail.X != next.X)
                        return tail.Y != next.Y;
                }

                return false;
            }
        }

        /// <summary>
        /// 配線内部のラベル情報
        /// </summary>
        public class ConnectionLabelData
        {
            /// <summary>
            /// ラベル
            /// </summary>
            public Label Label { get; set; }
            /// <summary>
            /// 関連のある配線（もしくはバス）上の点
            /// </summary>
            public int ConnectionLinePoint { get; set; }
        }

        /// <summary>
        /// 補間タイプ
        /// </summary>
        public InterpolationType InterpolationType
        {
            get
            {
                // With no grouped objects the type comes from the two end objects. StartObject
                // must be non-null here, and so must TailObject once the start test passes.
                if (GroupedObjects.Count == 0)
                {
                    // A start pin point counts like a bus only when its parent is a port pin.
                    // Short-circuit evaluation means GetParentObject is called only for pin
                    // points.
                    if (StartObject.ObjectType.Equals(ItemType.BusItem) ||
                        (StartObject.ObjectType.Equals(ItemType.PinPointItem) &&
                         StartObject.GetParentObject().ObjectType.Equals(ItemType.PortPinItem)))
                    {
                        // Bus needs both ends to qualify. A bus start with a non-bus tail still
                        // yields Wire.
                        if (TailObject.ObjectType.Equals(ItemType.BusItem))
                            return InterpolationType.Bus;

                        return InterpolationType.Wire;
                    }

                    return InterpolationType.Wire;
                }

                // When grouped objects exist, the end objects are ignored, and a single bus item
                // anywhere in the list makes the whole group Bus.
                foreach (var o in GroupedObjects)
                {
                    if (o.ObjectType.Equals(ItemType.BusItem))
                    {
                        return InterpolationType.Bus;
                    }
                }

                return InterpolationType.Wire;

            }
        }

        /// <summary>
        /// 内部グループ
        /// </summary>
        public List<MoveWireInterpolationGroup> InnerGroups
        {
            get
            {
                // Because the list is created on demand, reading InnerGroups never returns null.
                if (_innerGroups == null)
                {
                    _innerGroups = new List<MoveWireInterpolationGroup>();
                }

                return _innerGroups;
            }
        }

        public MoveWireInterpolationGroup Clone()
        {
            // Copies the scalar settings and the end object references as they are.
            // GroupedObjects, Labels and Points become new lists holding the same elements. Adding
            // to a clone's list leaves the source unchanged, but editing a shared label object
            // shows up in both.
            var result = new MoveWireInterpolationGroup()
            {
                EndParallelIndex = EndParallelIndex,
                EndPointBrokenLebel = EndPointBrokenLebel,
                GroupedObjects = new List<AbstractData>(GroupedObjects),
                IsMoveStartPoint = IsMoveStartPoint,
                IsKeepStartVector = IsKeepStartVector,
                IsKeepTailVector = IsKeepTailVector,
                IsTailToStartInterpolation = IsTailToStartInterpolation,
                Labels = new List<ConnectionLabelData>(Labels),
                NetName = NetName,
                Points = new List<PointL>(Points),
                StartObject = StartObject,
                StartParallelIndex = StartParallelIndex,
                StartPointBrokenLebel = StartPointBrokenLebel,
                StartVector = StartVector,
                TailObject = TailObject,
                TailVector = TailVector
            };

            // Inner groups are added by reference, not cloned, so the clone and the source share
            // the same nested group objects.
            result.InnerGroups.AddRange(InnerGroups);
            return result;
        }
    }
}
