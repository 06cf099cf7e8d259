/*
 * Decides whether a picked object may be a copy target by looking up the navigation object's
 * target ID in the window's data and applying type and parent rules. The shared instance is
 * created on the first call to Instance(). Mount points are refused outright. An object with a
 * parent passes only in two cases: the parent is a footprint, editable footprint mode is on and
 * CopySelectedObjectsCommand.IsCanCopy agrees, or the parent is not a footprint and the object is
 * a cutout. Dimensions pass only for single-copy types, and any other top-level object passes.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand
{
    public class CustomCopyObjectNavigater : AbstractCustomNavigater
    {
        static CustomCopyObjectNavigater instance;
        private CustomCopyObjectNavigater()
        {
        }

        public static CustomCopyObjectNavigater Instance()
        {
            if (instance == null)
                instance = new CustomCopyObjectNavigater();
            return instance;
        }

        public override bool IsCanNavigate(IPCBDataCore window, NavigationObject navigationProperty)
        {
            var ret = window.GetData(navigationProperty.TargetID);
            // Every branch of the body returns, so this loop runs at most once and acts as a null
            // check; a target ID that resolves to nothing yields false.
            while (ret != null)
            {
                // Mount points are rejected before the parent is examined, so even a mount point
                // inside an editable footprint is refused.
                if (ret.ItemType == PCBItemType.MountPoint)
                {
                    return false;
                }
                if (ret.ParentData != null)
                {
                    if (ret.ParentData is FootPrint)
                    {
                        // Outside editable footprint mode, no child of a footprint can be copied,
                        // whatever the copy command would say.
                        if (window.Environment.IsEditableFootPrintMode)
                        {
                            if (!CopySelectedObjectsCommand.IsCanCopy(window, ret))
                            {
                                return false;
                            }
                            else
                            {
                                return true;
                            }
                        }
                        return false;
                    }
                    else
                    {
                        if (ret.ItemType == PCBItemType.Cutout)
                        {
                            return true;
                        }
                        return false;
                    }
                }
                // Only top-level objects reach this check, because every object with a parent has
                // already returned above.
                if (ret is AbstractDimension)
                {
                    if (ret.ItemType.IsSinglCanCopyDimension())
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
