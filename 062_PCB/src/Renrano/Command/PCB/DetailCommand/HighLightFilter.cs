/*
 * Replaces the current highlight with the given objects. It makes sure the environment has a
 * MultiColorFilter containing an ObjectHighLightFilter, then clears that filter along with the
 * selection and navigation lists, wraps each target in a NavigationObject, and adds each target as
 * a handle and a highlight entry. The navigation list must be filled before the second loop,
 * because objects missing from the data manager are matched against it.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using System.Collections.Generic;

namespace Renrano.Command.PCB.DetailCommand
{
    //色フィルタ
    public class HighLightFilter
    {
        //ハイライトの色を切り替える
        public static void HighLightTargetObjects(IPCBDataCore window, List<AbstractData> targetObjects)
        {
            if (window.Environment.ColorFilter == null)
            {
                window.Environment.ColorFilter = new MultiColorFilter();
            }

            var highlightfilter = window.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>();
            if (highlightfilter == null)
            {
                highlightfilter = new ObjectHighLightFilter(window);
                window.Environment.ColorFilter.AddFilter(highlightfilter);
            }

            // Clearing the filter and both lists here makes every call a replacement rather than
            // an addition to the previous highlight.
            highlightfilter.Clear();
            window.TempDataManager.SelectedObjects.Clear(); //いったんハイライトは解除する
            window.TempDataManager.NavigationObjects.Clear();

            foreach (var target in targetObjects)
            {
                window.TempDataManager.NavigationObjects.Add(new NavigationObject(target));
            }

            //【注意事項】 NavigationObject のコンストラクタでインスタンスが作り直されるため、NavigationObjects.Add 以降に AbstractData のインスタンスを取得してもこの関数でハイライト状態にしたデータにはならない。
            foreach (var target in targetObjects)
            {
                window.TempDataManager.AddHandle(target);
                //回路要素はTempDataManager.SelectedObjectsですが、ナビゲート要素はNavigationObject.TargetObject
                // HighLightTargetObjects()呼び出し側が既にhandle参照等していると、SelectedObjects参照でハイライトされてしまう。
                // TargetObjectに含まれていた場合のみ、ハイライトするようにする。
                if (window.DataManager.Objects.ContainsKey(target.ID))
                {
                    // Targets registered in the data manager are highlighted directly; all others
                    // are highlighted only when a navigation object holds that same reference as
                    // its TargetObject.
                    highlightfilter.AddFilter(target, -1);
                }
                else
                {
                    foreach (var obj in window.TempDataManager.NavigationObjects)
                    {
                        if (obj.TargetObject == target)
                        {
                            highlightfilter.AddFilter(obj.TargetObject, -1);
                        }
                    }
                }
            }
        }
    }
}
