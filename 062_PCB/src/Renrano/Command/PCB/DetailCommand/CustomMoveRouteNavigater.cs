/*
 * Accepts a picked object for route moving only when its item type maps to a connect line, rats,
 * route or connect point bit type; a target ID that resolves to nothing is refused.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using static Renrano.Type.PCBItemType;

namespace Renrano.Command.PCB.DetailCommand
{
    public class CustomMoveRouteNavigater : AbstractCustomNavigater
    {
        static CustomMoveRouteNavigater instance;
        private CustomMoveRouteNavigater()
        {
        }

        public static CustomMoveRouteNavigater Instance()
        {
            if (instance == null)
                instance = new CustomMoveRouteNavigater();
            return instance;
        }

        public override bool IsCanNavigate(IPCBDataCore window, NavigationObject navigationProperty)
        {
            var targetObj = window.GetData(navigationProperty.TargetID);
            while (targetObj != null)
            {
                // The loop returns on its first pass, so it only serves as a null check before the
                // type test.
                return IsTargetItemType(targetObj.ItemType);
            }
            return false;
        }

        /// <summary>
        /// Public, so callers can test an item type without a navigation object; any bit type other
        /// than the four listed falls to the default and gives false.
        /// </summary>
        public bool IsTargetItemType(PCBItemType type)
        {
            switch (type.ToBitType())
            {
                case BitType.ConnectLine:
                case BitType.Rats:
                case BitType.Route:
                case BitType.ConnectPoint:
                    return true;
                default:
                    return false;
            }
        }
    }
}
