/*
 * Sorts PCB data objects into shape kinds by comparing each object's ItemType with PCBItemType
 * values. Callers reach one shared instance through Instance and hold no state of their own.
 * Single-kind checks test one value, and the group checks (radius, route, line-like) combine
 * several, so one object can pass more than one check.
 */
using Renrano.Type;

namespace Renrano.Data.PCB.Helper
{
    public class ShapeChecker
    {
        private static ShapeChecker _instance;

        /// <summary>
        /// Private, so the only instance is the one Instance creates.
        /// </summary>
        private ShapeChecker() { }

        public static ShapeChecker Instance
        {
            get
            {
                // The instance is created on the first read; later reads return that same object.
                if(_instance == null)
                {
                    _instance = new ShapeChecker();
                }
                return _instance;
            }
        }

        //Lineか？
        public bool IsLineShape(AbstractData obj)
        {
            // obj must not be null, since reading ItemType on null throws NullReferenceException;
            // the same holds for every check here.
            return obj.ItemType.Equals(PCBItemType.Line);
        }

        //Circleか？
        public bool IsCircleShape(AbstractData obj)
        {
            return obj.ItemType.Equals(PCBItemType.Circle);
        }

        //Arcか？
        public bool IsArcShape(AbstractData obj)
        {
            return obj.ItemType.Equals(PCBItemType.Arc);
        }

        //Radiusのあるやつか？
        public bool IsRadiusShape(AbstractData obj)
        {
            // True for Circle or Arc only; a Line gives false.
            return IsCircleShape(obj) || IsArcShape(obj);
        }

        //PadStackか？
        public bool IsPadStackShape(AbstractData obj)
        {
            return obj.ItemType.Equals(PCBItemType.PadStack);
        }

        //ViaStackか？
        public bool IsViaStackShape(AbstractData obj)
        {
            return obj.ItemType.Equals(PCBItemType.ViaStack);
        }

        //コンポーネントか？
        public bool IsFootPringShape(AbstractData obj)
        {
            return obj.ItemType.Equals(PCBItemType.FootPrint);
        }

        //ラインルートか？
        public bool IsLineRoute(AbstractData obj)
        {
            // Matches only Route, so an ArcRoute passes IsArcRoute and IsRouteShape but not this
            // check.
            return obj.ItemType.Equals(PCBItemType.Route);
        }

        //円弧ルートか？
        public bool IsArcRoute(AbstractData obj)
        {
            return obj.ItemType.Equals(PCBItemType.ArcRoute);
        }

        //ポリゴンルートか？
        public bool IsPolyRoute(AbstractData obj)
        {
            return obj.ItemType.Equals(PCBItemType.PolyRoute);
        }

        //Routeか？
        public bool IsRouteShape(AbstractData obj)
        {
            // Five kinds count as routes, including TearDrop and ThermalLine, which have no
            // single-kind check of their own.
            return (obj.ItemType.Equals(PCBItemType.Route)
                                || obj.ItemType.Equals(PCBItemType.TearDrop)
                                || obj.ItemType.Equals(PCBItemType.ArcRoute)
                                || obj.ItemType.Equals(PCBItemType.PolyRoute)
                                || obj.ItemType.Equals(PCBItemType.ThermalLine));

        }

        //Ratか？
        public bool IsRatShape(AbstractData obj)
        {
            return obj.ItemType.Equals(PCBItemType.Rat);
        }

        //長方形か
        public bool IsRectAngleShape(AbstractData obj)
        {
            return obj.ItemType.Equals(PCBItemType.Rectangle);
        }

        //ライン的な（LineとArcとCircleとRectangle）
        public bool IsLineType(AbstractData obj)
        {
            // Wider than IsLineShape: a Rectangle passes both this check and IsRectAngleShape,
            // while IsLineShape gives false for it.
            return (obj.ItemType.Equals(PCBItemType.Line)
                || obj.ItemType.Equals(PCBItemType.Arc)
                || obj.ItemType.Equals(PCBItemType.Circle)
                || obj.ItemType.Equals(PCBItemType.Rectangle));
        }
    }
}
