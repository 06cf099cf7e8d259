/*
 * Adds PCB objects to a data dictionary while keeping the BelongDataCore that some of them had
 * before. For pad stacks, and for other objects whose shared inner objects list any pad stack ID,
 * the value is read before Add or AddRange and written back afterwards. Every other object keeps
 * whatever the add leaves in place.
 */
using Renrano.Data.PCB;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.UI.Manager.PanelDataCoreExtension
{
    public static class PanelDataCoreExtension_
    {
        /// <summary>
        /// パネルに対しPadStackを追加するとき
        /// </summary>
        /// <param name="self"></param>
        /// <param name="obj"></param>
        public static void Object_Add(this AbstractDataDictionary self, AbstractData obj)
        {
            // Captured before Add so it can be written back if Add changes it.
            var core = obj.BelongDataCore;
            self.Add(obj);
            if (obj is PadStack ps) { 
                obj.BelongDataCore = core;
                return;
            }

            // An object with no shared inner objects, or with an empty pad stack ID list, is not
            // restored.
            if (obj.SharedInnerObjects == null) return;
            if (!obj.SharedInnerObjects.AllPadStackIDs.Any()) return;
            obj.BelongDataCore = core;
        }

        /// <summary>
        /// パネルに対しPadStackを追加するとき
        /// </summary>
        /// <param name="self"></param>
        /// <param name="objects"></param>
        public static void Object_Addrange(this AbstractDataDictionary self, IEnumerable<AbstractData> objects)
        {
            //一個ずつ処理する
            var list = objects.ToArray();
            var dic = new Dictionary<AbstractData, IPCBDataCoreInfo>();

            // The sequence was copied to an array, so this scan and AddRange see the same objects
            // and the input is enumerated once.
            foreach (var item in list) {
                var ps = item as PadStack;
                if (ps != null) {
                    //PadStackを入れているなら
                    if(!dic.ContainsKey(item)) dic.Add(item, item.BelongDataCore);
                    continue;
                }

                if (item.SharedInnerObjects == null || !item.SharedInnerObjects.AllPadStackIDs.Any())
                {
                    continue;
                }

                if (!dic.ContainsKey(item)) dic.Add(item, item.BelongDataCore);
            }

            //追加する
            self.AddRange(list);
            
            //belongを修正する
            foreach (var item in dic) {
                // This runs after AddRange, so the restored values replace anything the range add
                // set.
                item.Key.BelongDataCore = item.Value;
            }
        }

    }
}
