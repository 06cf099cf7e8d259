/*
 * Implements hover navigation for the two navigator singletons. Each call clears the previous
 * navigation object and highlight, picks the objects under the given point, reverses their order,
 * and then navigates to and highlights the first object that passes the pin, pin-name, frame and
 * select-filter rules. The colour filter is created lazily and reused after that. The return value
 * compares the navigated IDs from before and after the call to report a change.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.SchemaData;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI.Document;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.Schematic.DetailCommand
{
    /// <summary>
    /// マウスでオブジェクトをナビゲートする機能をサポート
    /// 既存の選択機能を削るのが勿体ない為、派生させてゆくスタイルに
    /// </summary>
    public abstract class AbstractNavigaterCommand
    {
        /// <summary>
        /// At most one navigation object is set per call, because the loop breaks after the first
        /// accepted object.
        /// </summary>
        public virtual bool Execute(IDataCore window, int x, int y)
        {
            // The old IDs are captured before Clear so they can be compared with the new target at
            // the end.
            var preSelectIDs = new List<int>();
            foreach (var noObject in window.TempDataManager.NavigationObjects)
            {
                preSelectIDs.Add(noObject.TargetID);
            }

            window.TempDataManager.NavigationObjects.Clear();

            var colorFilter = window.SchematicEnvironment.ColorFilter;
            // The first call wraps a new ObjectHighLightFilter in a MultiColorFilter; later calls
            // clear the existing filter. FindFilter below relies on the filter containing an
            // ObjectHighLightFilter.
            if (colorFilter == null)
            {
                window.SchematicEnvironment.ColorFilter = new MultiColorFilter(
                    new ObjectHighLightFilter(window));
            }
            else
            {
                window.SchematicEnvironment.ColorFilter.Clear();
            }
            //対象オブジェクトID取得
            var target = window.ActiveDocument.GetPicIDs
                (
                window.SchematicEnvironment,
                window.DataManager,
                window.TempDataManager,
                x,
                y, false //セッション内の選択オブジェクトはID取得に寄与しない
                );

            if (1 <= target.Count)
            {
                var drawSetting_ = AbstractConfig.DrawSettingConfig;
                //奥のオブジェクトから選択する為の順序反転
                target.Reverse();
                foreach (var targetID in target)
                {
                    // IDs that are no longer in the data manager are skipped rather than treated
                    // as errors.
                    if (!window.DataManager.AllObjectsContainsKey(targetID)) { continue; }
                    var @object = window.DataManager.AllObjectsGetObject(targetID);
                    //framesheetの除外
                    if (@object.ObjectType == ItemType.FrameItem) { continue; }
                    //ピンセット−オフの場合
                    if (!drawSetting_.CanEditPin && @object.ObjectType == ItemType.PinItem && @object.Parent != null) { continue; }
                    //ピン名オフの場合は属性を除外 @note ピンよりも下に配置する事
                    if (!drawSetting_.CanEditPinName && @object.ObjectType == ItemType.AttributeItem && @object.Parent != null && @object.Parent is Pin) { continue; }

                    if (!AbstractConfig.SchematicSelectFilterConfig.CanSelect(@object)) { continue; }

                    window.TempDataManager.AddNavigationObject(@object);
                    // The highlight colour is set from the current SelectColor each time an object
                    // is accepted.
                    window.SchematicEnvironment.ColorFilter.FindFilter<ObjectHighLightFilter>().AddFilter(@object);
                    window.SchematicEnvironment.ColorFilter.FindFilter<ObjectHighLightFilter>().SetColor(window.SchematicEnvironment.Colors.SelectColor);
                    break;
                }
                // If objects were picked but none passed the rules, the method returns true only
                // when something was navigated before, meaning the highlight has just gone away.
                if (window.TempDataManager.NavigationObjects.Count == 0)
                {
                    return (0 < preSelectIDs.Count);
                }
            }

            var postSelectIDs = new List<int>();
            foreach (var noObject in window.TempDataManager.NavigationObjects)
            {
                postSelectIDs.Add(noObject.TargetID);
            }

            // Returns false when nothing was navigated before or after. Otherwise it returns true
            // unless preSelectIDs.ContainsAny reports an ID shared with the new target.
            if (0 == preSelectIDs.Count && 0 == postSelectIDs.Count) { return false; }
            return !preSelectIDs.ContainsAny(postSelectIDs);
        }
    }
}
