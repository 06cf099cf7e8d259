/*
 * Holds one handle of a data item and the point it stands at. Until SetTargetPoint is called, the
 * point is read live from the item's shared coordinates; after that call, the stored point is
 * returned instead.
 */
using Renrano.Type;
using Renrano.Data;

namespace Renrano.Command.Schematic.WireInterpolation
{
    public class HandleSet
    {
        private ItemHandleType _targetType;
        private AbstractData _targetObject;
        /// <summary>
        /// Becomes true on the first SetTargetPoint call and is never reset, so the stored point
        /// overrides the item's coordinates for the rest of this instance's life.
        /// </summary>
        private bool _isSetter;
        private PointL _tempTargetPoint;

        public HandleSet(AbstractData target, ItemHandleType handleTargetType)
        {
            TargetObject = target;
            TargetType = handleTargetType;
        }

        public ItemHandleType TargetType
        {
            get { return _targetType; }
            set { _targetType = value; }
        }

        public AbstractData TargetObject
        {
            get { return _targetObject; }
            set { _targetObject = value; }
        }

        /// <summary>
        /// Picks coordinates by the type argument, not by TargetType; any type other than HEAD,
        /// TAIL or NODE gives a default PointL.
        /// </summary>
        public PointL GetTargetPoint(ItemHandleType type)
        {
            if (!_isSetter) //値がセットされていないとき
            {
                switch (type)
                {
                    case ItemHandleType.HEAD:
                        return new PointL(TargetObject.SharedStartPointX, TargetObject.SharedStartPointY);
                    case ItemHandleType.TAIL:
                        return new PointL(TargetObject.SharedEndPointX, TargetObject.SharedEndPointY);
                    case ItemHandleType.NODE:
                        return new PointL(TargetObject.SharedPointX, TargetObject.SharedPointY);
                    default:
                        return new PointL();
                }
            }
            else
            {
                return _tempTargetPoint;
            }

        }

        /// <summary>
        /// After this call, GetTargetPoint ignores its argument.
        /// </summary>
        public void SetTargetPoint(PointL value)
        {
            _tempTargetPoint = value;
            _isSetter = true;
        }
    }
}
