/*
 * Reads the head of the window's temporary navigation list, which the navigator commands fill
 * after a pick. Execute returns the NavigationObject itself and GetTargetObject returns its
 * TargetObject; both return null when the list is empty.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// NavigationObjectを取得する
    /// </summary>
    public class GetNavigationPropertyCommand
    {
        static GetNavigationPropertyCommand instance;
        private GetNavigationPropertyCommand() { }
        public static GetNavigationPropertyCommand Instance
        {
            get
            {
                if (instance == null) { instance = new GetNavigationPropertyCommand(); }
                return instance;
            }
        }
        /// <summary>
        /// 取得
        /// </summary>
        public NavigationObject Execute(IPCBDataCore window)
        {
            if (window.TempDataManager.NavigationObjects.Count > 0)
            {
                // 常に先頭のオブジェクトを取得しておく（nullは格納しない）
                return window.TempDataManager.NavigationObjects.First();
            }
            return null;
        }
        /// <summary>
        /// 取得した0番目のオブジェクトを取得する
        /// </summary>
        public static AbstractData GetTargetObject(IPCBDataCore window)
        {
            if (window.TempDataManager.NavigationObjects.Any())
            {
                // FirstOrDefault with the null check below returns null instead of throwing if the
                // head entry is null.
                var ret = window.TempDataManager.NavigationObjects.FirstOrDefault();
                if (ret != null)
                {
                    return ret.TargetObject;
                }
            }
            return null;
        }
    }
}
