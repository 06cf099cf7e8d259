/*
 * Builds a highlighted navigation set from the object under the cursor plus related objects, then
 * reports the area that needs redrawing. Every public entry point funnels into Execute. They
 * differ in the custom navigator used as a filter and the selector that expands the hit object
 * into related IDs. Execute gathers candidates through the dimension navigator command, resets the
 * colour filter, picks one target and expands it. ExecuteInternal then filters the results and
 * records the navigation objects and highlights. Finally the old and new IDs are merged into one
 * bounding rectangle.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using Renrano.Utility;
using Renrano.Type;

namespace Renrano.Command.PCB.DetailCommand
{
    public class SelectSpreadNavigaterCommand
    {
        static SelectSpreadNavigaterCommand myInstance;

        SelectSpreadNavigaterCommand() { }

        /// <summary>インスタンスを取得</summary>   
        public static SelectSpreadNavigaterCommand Instance
        {
            get
            {
                if (myInstance == null)
                {
                    myInstance = new SelectSpreadNavigaterCommand();
                }

                return myInstance;
            }
        }

        /// <summary>
        /// 「経路を削除」の為の
        /// Oneストローク選択
        /// </summary>
        public RectangleL? ExecuteOneStrokeRouteNavigationForDeleteRoute(IPCBDataCore window, int x, int y)
        {
            return Execute(window, x, y,window.Environment.CurrentLayer, CustomDeleteRouteNavigater.Instance(), SpreadHelper.SelectRouteOneStroke);
        }

        /// <summary>
        /// 「一括トリミング」の為の
        /// Oneストローク選択
        /// </summary>
        public RectangleL? ExecuteOneStrokeRouteNavigationForBatchTrimming(IPCBDataCore window, int x, int y)
        {
            return Execute(window, x, y, window.Environment.CurrentLayer, CustomTrimmingNavigater.Instance(), SpreadHelper.SelectRouteOneStroke);
        }

        /// <summary>
        /// OneNet選択
        /// </summary>
        public RectangleL? ExecuteOneStrokeRouteNavigation(IPCBDataCore window, int x, int y,AbstractCustomNavigater customNavigater)
        {
            return Execute(window, x, y, window.Environment.CurrentLayer, customNavigater, SpreadHelper.SelectRouteOneStroke);
        }

        public RectangleL? ExecuteSpreadRouteNavigation(IPCBDataCore window, int x, int y)
        {
            return Execute(window, x, y, window.Environment.CurrentLayer, CustomDeleteRouteNavigater.Instance(), SpreadHelper.SelectRouteSpread);
        }

        public RectangleL? ExecuteSpreadNavigation(IPCBDataCore window, int x, int y)
        {
            // The method group resolves to the private three-argument ExecuteInternal overload, so
            // both line and route spreads are collected.
            return Execute(window, x, y, window.Environment.CurrentLayer, CustomDeleteRouteNavigater.Instance(), ExecuteInternal);
        }

        public RectangleL? Execute(IPCBDataCore window, int x, int y, int target_layer, AbstractCustomNavigater custom_navigater, Func<IPCBDataCore, AbstractData, bool, IEnumerable<int>> selector)
        {
            // IDs navigated before this call are kept so the returned rectangle can also cover
            // those objects.
            var navIds = new HashSet<int>(
                CreateDimensionNavigaterCommand.Instance.GetOldNavObjectIds(window));

            // Candidates are the objects under (x, y) in multiple-selection mode. They are
            // materialised once because they are searched and then enumerated again below.
            var candidates = CreateDimensionNavigaterCommand.Instance.GetCandidateNavObjects(window, CreateDimensionNavigaterCommand.SelectionMode.Multiple, x, y).ToArray();

            // The colour filter is reset before any target is known, so existing highlights are
            // cleared even when nothing new is found.
            ResetObjectFilter(window);

            AbstractData prioritised = null;

            // The highlighted object is preferred only when the point is ambiguous: there must be
            // two or more candidates and that object must be among them. With a single candidate
            // it is ignored.
            if (candidates.Length >= 2
                && window.Environment.TempEnv.PrioritisedHighlightdObject != null
                && candidates.Contains(window.Environment.TempEnv.PrioritisedHighlightdObject))
            {
                prioritised = window.Environment.TempEnv.PrioritisedHighlightdObject;
            }

            AbstractData target = null;
            var tmpNavObject = new List<NavigationObject>();

            // The prioritised object becomes the target only if creating navigation objects for it
            // in AllButRat mode produces at least one.
            if (prioritised != null)
            {
                var navObjects = CreateDimensionNavigaterCommand.Instance.CreateNavigationObject(window, CreateDimensionNavigaterCommand.NavigationMode.AllButRat, target_layer, custom_navigater, prioritised).ToArray();

                if (navObjects.Any())
                {
                    target = prioritised;
                    tmpNavObject.AddRange(navObjects);
                }
            }

            if (target == null)
            {
                // Otherwise the first candidate, in the order returned, that yields any navigation
                // object becomes the target; later candidates are not tried.
                foreach (var data in candidates)
                {
                    var navObjects = CreateDimensionNavigaterCommand.Instance.CreateNavigationObject(window, CreateDimensionNavigaterCommand.NavigationMode.AllButRat, target_layer, custom_navigater, data);

                    if (navObjects.Any())
                    {
                        target = data;
                        tmpNavObject.AddRange(navObjects);
                        break;
                    }
                }
            }

            // With no target, the result is the area of the previously navigated objects that
            // still resolve to data, or null when there were none.
            if (target == null)
            {
                if (navIds.Any())
                {
                    return ExecuteAfterEffectProcessing(navIds.Select(q => window.GetData(q)).Where(p => p != null));
                }

                return null;
            }

            // The selector expands the target into related IDs, which are resolved through
            // DataManager.Objects. Null entries are skipped, and each remaining object adds its
            // own navigation objects.
            foreach (var t in selector(window, target, true).Select(q => window.DataManager.Objects[q]).Where(p => p != null).ToArray())
            {
                tmpNavObject.AddRange(CreateDimensionNavigaterCommand.Instance.CreateNavigationObject(window, CreateDimensionNavigaterCommand.NavigationMode.AllButRat, target_layer, custom_navigater, t));
            }

            // Entries are collapsed by TargetID, keeping the last one added, so an object reached
            // both directly and through the selector appears once.
            tmpNavObject = tmpNavObject.GroupBy(p => p.TargetID).Select(p => p.Last()).ToList();

            // ExecuteInternal is an iterator, so building the HashSet enumerates it; that is when
            // navigation objects are stored and highlighting is applied.
            var newIds = new HashSet<int>(ExecuteInternal(window, custom_navigater, tmpNavObject));

            // When the old and new ID sets enumerate identically, nothing changed and null is
            // returned, so no redraw area is reported.
            if (navIds.SequenceEqual(newIds))
            {
                return null;
            }

            // Otherwise the redraw area spans both the old and the new objects.
            return ExecuteAfterEffectProcessing(navIds.Concat(newIds).Select(q => window.GetData(q)).Where(p => p != null));
        }

        private void ResetObjectFilter(IPCBDataCore window)
        {
            // The first call creates a multi filter holding an object highlight filter; later
            // calls clear the existing one.
            if(window.Environment.ColorFilter == null)
            {
                window.Environment.ColorFilter = new MultiColorFilter(
                new ObjectHighLightFilter(window));
                return;
            }

            window.Environment.ColorFilter.Clear();
        }

        private IEnumerable<int> ExecuteInternal(IPCBDataCore window, AbstractCustomNavigater custom_navigater ,IEnumerable<NavigationObject> navObjects)
        {
            // A null custom navigator accepts everything; otherwise each object must pass
            // IsCanNavigate.
            var navObject = navObjects.Where(p => custom_navigater == null || custom_navigater.IsCanNavigate(window, p)).ToArray();
         
            // If nothing passes, no navigation objects are stored and highlights are left
            // untouched, so the caller receives an empty ID set.
            if (!navObject.Any())
            {
                yield break;
            }

            window.TempDataManager.NavigationObjects.AddRange(navObject);


            // The highlight filter is recreated and registered when the multi filter holds none.
            var selectedObjectFilter = window.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>();

            if (selectedObjectFilter == null)
            {
                selectedObjectFilter = new ObjectHighLightFilter(window);

                window.Environment.ColorFilter.AddFilter(selectedObjectFilter);
            }

            // Highlights are rebuilt from scratch, one per passing object, in the selection
            // layer's colour.
            selectedObjectFilter.Clear();

            foreach (var n in navObject)
            {
                selectedObjectFilter.AddFilter(n.TargetObject);
            }

            selectedObjectFilter.SetColor(window.Environment.LayerSetting.SelectLayer.Color);

            foreach (var n in navObject)
            {
                yield return n.TargetID;
            }
        }

        private RectangleL ExecuteAfterEffectProcessing(IEnumerable<AbstractData> selectedObjects)
        {
            // Accumulates each object's area into one rectangle via the builder; null data is
            // skipped.
            var areaObject = new Utility.Builder.MaximalAreaBuilder();

            foreach (var data in selectedObjects)
            {
                if (data == null)
                    continue;

                //外形を含む場合は全体を対象とする
                if (data.ItemTypeBit == PCBItemType.BitType.Dimension)
                    return (new RectangleL(0, 0, long.MaxValue, long.MaxValue));

                // Rect and Measure items supply their area through the IGetArea interface cast
                // instead of the data's own GetArea.
                if (data.ItemTypeBit == PCBItemType.BitType.Rect || data.ItemTypeBit == PCBItemType.BitType.Measure)
                {
                    areaObject.AddArea(((Utility.Collection.IGetArea)data).GetArea());
                    continue;
                }

                areaObject.AddArea(data.GetArea());
            }

            return areaObject.Build();
        }

        /// <summary>
        /// Serves as the selector for ExecuteSpreadNavigation. It unions the line-spread and
        /// route-spread IDs for the data, so an ID found by both appears once.
        /// </summary>
        IEnumerable<int> ExecuteInternal(IPCBDataCore window, AbstractData data, bool spreadObject)
        {
            var res = new HashSet<int>();

            res.AddRange(SpreadHelper.SelectLineSpread(window, data, spreadObject));
            res.AddRange(SpreadHelper.SelectRouteSpread(window, data, spreadObject));

            return res;
        }
    }
}
