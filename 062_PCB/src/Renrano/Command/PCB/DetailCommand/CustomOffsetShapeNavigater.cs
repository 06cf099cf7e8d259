/*
 * Accepts any picked object whose target ID resolves to a non-null entry in the data manager's
 * dictionary; no type or parent rule is applied.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;

namespace Renrano.Command.PCB.DetailCommand
{
    public class CustomOffsetShapeNavigater : AbstractCustomNavigater
    {
        static CustomOffsetShapeNavigater instance;
        private CustomOffsetShapeNavigater()
        {
        }

        public static CustomOffsetShapeNavigater Instance()
        {
            if (instance == null)
                instance = new CustomOffsetShapeNavigater();
            return instance;
        }

        public override bool IsCanNavigate(IPCBDataCore window, NavigationObject navigationProperty)
        {
            // The lookup goes through DataManager.DataDictionary rather than window.GetData, so
            // only what that dictionary holds is considered.
            var target = window.DataManager.DataDictionary[navigationProperty.TargetID];
            if (target == null)
            {
                // Nullは不可
                return false;
            }
            return true;
        }
    }
}
