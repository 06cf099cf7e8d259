/*
 * Decides whether a navigation object may be offered for route deletion by looking up its target
 * data and applying ownership rules. Its single instance is created on the first call to
 * Instance(). The spread and one-stroke selection commands pass it in as their filter.
 */
using System;

using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using Renrano.Type;

namespace Renrano.Command.PCB.DetailCommand
{
    public class CustomDeleteRouteNavigater : AbstractCustomNavigater
    {
        static CustomDeleteRouteNavigater myInstance;

        CustomDeleteRouteNavigater() { }

        /// <summary>インスタンスを取得</summary>
        public static CustomDeleteRouteNavigater Instance()
        {
            if (myInstance == null)
            {
                myInstance = new CustomDeleteRouteNavigater();
            }

            return myInstance;
        }

        /// <summary>ナビゲーションの条件</summary>
        /// <param name="window">PCBエディタのインターフェース</param>
        /// <param name="navigationProperty">ナビゲーションオブジェクト</param>
        public override bool IsCanNavigate(IPCBDataCore window, NavigationObject navigationProperty)
        {
            var data = window.GetData(navigationProperty.TargetID);

            // A target ID that resolves to no data is never navigable.
            if (data == null)
            {
                return false;
            }

            return IsExecutableData(window, data);
        }

        /// <summary>処理対象判定</summary>
        private bool IsExecutableData(IPCBDataCore window,AbstractData p)
        {
            // Owned data passes in only two cases: a footprint child while footprint editing is
            // enabled and the copy command accepts it, or a cutout under any other parent. Every
            // other owned item is rejected.
            if (p.ParentData != null)
            {
                if (p.ParentData is FootPrint)
                {
                    if (!window.Environment.IsEditableFootPrintMode)
                    {
                        return false;
                    }

                    if (!CopySelectedObjectsCommand.IsCanCopy(window, p))
                    {
                        return false;
                    }

                    return true;
                }

                if (p.ItemType == PCBItemType.Cutout)
                {
                    return true;
                }

                return false;
            }

            // Top-level dimensions pass only for item types reported as singly copyable; any other
            // top-level data passes.
            if (p is AbstractDimension)
            {
                return p.ItemType.IsSinglCanCopyDimension();

            }

            return true;
        }
    }
}
