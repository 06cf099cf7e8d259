/*
 * Accepts a picked object for a net color change only when its bit type is one of the nine listed
 * conductive or net-bearing types and its shared net name is non-empty.
 * SetNetColorNavigaterCommand passes the shared instance as the filter to the dimension navigator.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using static Renrano.Type.PCBItemType;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// ネット色情報変更を行うNavigater
    /// </summary>
    public class CustomNetColorNavigater : AbstractCustomNavigater
    {
        static CustomNetColorNavigater instance;
        private CustomNetColorNavigater()
        {
        }

        public static CustomNetColorNavigater Instance()
        {
            if (instance == null)
                instance = new CustomNetColorNavigater();
            return instance;
        }

        public override bool IsCanNavigate(IPCBDataCore window, NavigationObject navigationProperty)
        {
            var targetObj = window.GetData(navigationProperty.TargetID);
            while (targetObj != null)
            {
                // Every case returns, so the loop body runs once and acts as a null check on the
                // looked-up target.
                switch (targetObj.ItemType.ToBitType())
                {
                    case BitType.Via:
                    case BitType.ConnectLine:
                    case BitType.Pad:
                    case BitType.Route:
                    case BitType.Rats:
                    case BitType.ConnectPoint:
                    case BitType.Cutout:
                    case BitType.FillingShape:
                    case BitType.ForceCopperPour:
                        // A listed type whose SharedNetName is null or empty is refused, so only
                        // objects already assigned to a net qualify.
                        if (!string.IsNullOrEmpty(targetObj.SharedNetName))
                        {
                            return true;
                        }
                        return false;

                    default:
                        return false;
                }
            }

            return false;
        }
    }
}
