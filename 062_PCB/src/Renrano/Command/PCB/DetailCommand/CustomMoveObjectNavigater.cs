/*
 * Decides whether a picked object may be moved, using its parent to tell free objects from ones
 * owned by a footprint or another object. Objects without a parent always pass. Outside editable
 * footprint mode, a footprint child passes only when it is attribute text whose footprint the
 * select filter would not allow for the current command type. Inside that mode, every footprint
 * child except a pad stack passes. Children of other parents pass only when they are cutouts.
 */
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;

namespace Renrano.Command.PCB.DetailCommand
{
    public class CustomMoveObjectNavigater : AbstractCustomNavigater
    {
        static CustomMoveObjectNavigater instance;
        private CustomMoveObjectNavigater()
        {
        }

        public static CustomMoveObjectNavigater Instance()
        {
            if (instance == null)
                instance = new CustomMoveObjectNavigater();
            return instance;
        }

        public override bool IsCanNavigate(IPCBDataCore window, NavigationObject navigationProperty)
        {
            var targetObj = window.GetData(navigationProperty.TargetID);
            // Each branch returns, so the loop body runs once at most; a missing target falls
            // through to false.
            while (targetObj != null)
            {
                if (targetObj.ParentData != null)
                {
                    if (targetObj.ParentData is FootPrint)
                    {
                        if (!window.Environment.IsEditableFootPrintMode)
                        {
                            if (targetObj.ItemType == Type.PCBItemType.AttributeText)
                            {
                                // The test is inverted: attribute text becomes movable on its own
                                // exactly when CanSelect rejects its parent footprint for the
                                // current command type; when the footprint itself is selectable,
                                // the text is refused.
                                if (!AbstractConfig.PCBSelectFilterConfig.CanSelect(window, window.CommandManager.CurrentType, targetObj.ParentData))
                                {
                                    return true;
                                }
                            }
                            return false;
                        }
                        else
                        {
                            // パックの中にいるパッドスタックは不可
                            if (targetObj.ItemType == Type.PCBItemType.PadStack)
                            {
                                return false;
                            }
                        }
                        return true;
                    }
                    else if (targetObj.ItemType == Type.PCBItemType.Cutout)
                    {
                        return true;
                    }
                    return false;
                }
                return true;
            }
            return false;
        }
    }
}
