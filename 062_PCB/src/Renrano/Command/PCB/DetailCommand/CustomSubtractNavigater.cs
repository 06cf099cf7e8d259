/*
 * Accepts a picked object for shape subtraction when it resolves in the data dictionary and its ID
 * is not a key in the first history entry of SubtractObjectCommand.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// 図形減算に使用するNavigater
    /// </summary>
    public class CustomSubtractNavigater : AbstractCustomNavigater
    {
        static CustomSubtractNavigater instance;

        private CustomSubtractNavigater()
        {
        }

        public static CustomSubtractNavigater Instance()
        {
            if (instance == null)
                instance = new CustomSubtractNavigater();
            return instance;
        }

        public override bool IsCanNavigate(IPCBDataCore window, NavigationObject navigationProperty)
        {
            var targetObj = window.DataManager.DataDictionary[navigationProperty.TargetID];
            if (targetObj != null)
            {
                // 減算済みのオブジェクトは選択不能
                if (SubtractObjectCommand.Instance.GetFirstHistory().ContainsKey(targetObj.ID))
                {
                    return false;
                }
                return true;
            }
            return false;
        }
    }

}
