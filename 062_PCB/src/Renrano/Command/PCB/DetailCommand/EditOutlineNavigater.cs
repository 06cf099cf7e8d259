/*
 * Decides whether a picked object may have its outline edited. A target passes when it is a cutout
 * or an AbstractVoid. When it has a parent and editable footprint mode is off, its topmost
 * ancestor must also be an AbstractVoid. The static overload lets callers test an AbstractData
 * directly.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using static Renrano.Type.PCBItemType;

namespace Renrano.Command.PCB.DetailCommand
{
    public class EditOutlineNavigater : AbstractCustomNavigater
    {
        static EditOutlineNavigater instance;
        private EditOutlineNavigater()
        {
        }

        public static EditOutlineNavigater Instance()
        {
            if (instance == null)
                instance = new EditOutlineNavigater();
            return instance;
        }

        public override bool IsCanNavigate(IPCBDataCore window, NavigationObject navigationProperty)
        {
            var ret = window.GetData(navigationProperty.TargetID);
            while (ret != null)
            {
                // The loop returns on its first pass, so it only guards against a target that
                // resolves to nothing.
                return IsCanNavigate(window, ret);
            }
            return false;
        }

        /// <summary>
        /// targetObj must be non-null: ParentData is read at once, and the instance overload checks
        /// for null before calling.
        /// </summary>
        public static bool IsCanNavigate(IPCBDataCore window, AbstractData targetObj)
        {
            if (targetObj.ParentData != null)
            {
                if (!window.Environment.IsEditableFootPrintMode)
                {
                    // 部品編集時以外は最上位が外形のもののみ対象
                    if (!(targetObj.GetMostParentData() is AbstractVoid))
                    {
                        return false;
                    }
                }
            }
            // Objects with no parent skip the ancestor rule and are judged by this type test
            // alone.
            return targetObj.ItemTypeBit == BitType.Cutout ||
                targetObj is AbstractVoid;
        }
    }
}
