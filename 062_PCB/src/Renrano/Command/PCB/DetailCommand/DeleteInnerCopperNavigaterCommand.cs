/*
 * Hit-tests at (x, y) and fills the window's navigation list with inner objects of the current
 * creating void target that lie under the point, highlighting them. It first keeps the old
 * navigation IDs, then clears the list, picks objects, and creates or clears the color filter.
 * Each picked object whose ID is among the target's shared inner objects then adds its whole
 * filling group or itself. The return value reports whether navigation changed, found by comparing
 * the old and new ID lists.
 */
using Renrano.Data.PCB;
using Renrano.Data.PCB.Helper;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// 内部銅箔削除に非常時のNavigaterの実行時ナビゲーションコマンド
    /// </summary>
    public class DeleteInnerCopperNavigaterCommand
    {
        static DeleteInnerCopperNavigaterCommand instance;
        private DeleteInnerCopperNavigaterCommand()
        {
        }
        public static DeleteInnerCopperNavigaterCommand Instance
        {
            get
            {
                if (instance == null) { instance = new DeleteInnerCopperNavigaterCommand(); }
                return instance;
            }
        }
        /// <summary>
        /// 実行
        /// </summary>
        public bool Execute(IPCBDataCore window, int x, int y)
        {
            return Execute(window, x, y, null);
        }
        /// <summary>
        /// 実行
        /// </summary>
        public bool Execute(IPCBDataCore window, int x, int y, AbstractCustomNavigater customNavigater)
        {
            // The old IDs must be copied before the shared list is cleared, because the return
            // value is computed against them.
            var targetIDs = new List<int>();
            foreach (var ret_Old in window.TempDataManager.NavigationObjects)
            {
                targetIDs.Add(ret_Old.TargetID);
            }
            // ret is the window's own NavigationObjects list, so clearing it empties the
            // navigation state that the rest of the method refills.
            var ret = window.TempDataManager.NavigationObjects;
            ret.Clear();
            var pic_result = window.ActiveDocument.GetPicObjects
                (window.Environment
                , window.DataManager
                , window.TempDataManager
              , x
                , y);
            // The filter is created once with a single ObjectHighLightFilter; on later calls it is
            // cleared and reused, so highlights from the previous pick disappear.
            if (window.Environment.ColorFilter == null)
            {
                window.Environment.ColorFilter = new MultiColorFilter(new ObjectHighLightFilter(window));
            }
            else
            {
                window.Environment.ColorFilter.Clear();
            }
            if (pic_result.Any())
            {
                // Reads the object at Environment.CreatingVoidTargetID, so this command depends on
                // a void target being set in the environment.
                var target = window.DataManager.Objects[window.Environment.CreatingVoidTargetID];
                if (target.SharedInnerObjects != null)
                {
                    foreach (var picdata in pic_result)
                    {
                        // Only hits that belong to the target's inner objects are considered; any
                        // other object under the point is ignored.
                        if (target.SharedInnerObjects.AllObjectsContainsKey(picdata.ID))
                        {
                            var dataob = target.SharedInnerObjects[picdata.ID];
                            if (dataob != null)
                            {
                                // The picked object itself is highlighted in the select layer
                                // color, in addition to the inner object or group added below.
                                window.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>().AddFilter(picdata, -1);
                                window.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>().SetColor(window.Environment.LayerSetting.SelectLayer.Color);

                                // A filling shape expands to every filling returned by
                                // GetFillingInTheSameGroup(false), so one click navigates and
                                // highlights the whole group rather than a single shape.
                                FillingShape tempFilling = dataob as FillingShape;
                                if (tempFilling != null)
                                {
                                    foreach (var tempDataob in tempFilling.GetFillingInTheSameGroup(false))
                                    {
                                        window.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>().AddFilter(tempDataob, -1);
                                        window.TempDataManager.NavigationObjects.Add(new NavigationObject(tempDataob));
                                    }
                                }
                                else
                                {
                                    window.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>().AddFilter(dataob, -1);
                                    window.TempDataManager.NavigationObjects.Add(new NavigationObject(dataob));
                                }
                            }
                        }
                    }
                }
            }
            var ret_New = new List<int>();
            foreach (var ret_Objects in window.TempDataManager.NavigationObjects)
            {
                ret_New.Add(ret_Objects.TargetID);
            }
            // With both lists empty nothing was navigated before or after, so no change is
            // reported.
            if (targetIDs.IsEmpty())
            {
                if (ret_New.IsEmpty())
                {
                    return false;
                }
            }
            // Otherwise the result is true only when the old list contains none of the new IDs:
            // old [5] and new [5] gives false, old [5] and new [7] gives true, old [] and new [7]
            // gives true.
            return !targetIDs.ContainsAny(ret_New);
        }
    }
}
