/*
 * Picks the object under the last mouse point for the property view, puts it in the window's
 * temporary navigation list and highlights it. The old navigation IDs are kept, then the list and
 * temporary data are cleared. The pick result is scanned for the first object whose type is
 * accepted, by a fixed default list when TargetBitTypes is negative and by a bit mask otherwise. A
 * picked pad stack is expanded through CreateDimensionNavigaterCommand, and an optional custom
 * navigator can veto each candidate. The return value reports whether the navigated IDs changed.
 */
using System.Numerics;
using Renrano.Data.PCB;
using Renrano.Data.PCB.Helper;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using static Renrano.Command.PCB.DetailCommand.CreateDimensionNavigaterCommand;
using static Renrano.Type.PCBItemType;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// プロパティ対象取得のための実行時ナビゲーションコマンド
    /// </summary>
    public class PicPropertyNavigaterCommand
    {
        static PicPropertyNavigaterCommand instance;
        private PicPropertyNavigaterCommand()
        {
        }
        public static PicPropertyNavigaterCommand Instance
        {
            get
            {
                if (instance == null) { instance = new PicPropertyNavigaterCommand(); }
                return instance;
            }
        }

        /// <summary>
        /// 実行
        /// </summary>
        public bool Execute(IPCBDataCore window, int x, int y, BigInteger TargetBitTypes)
        {
            // Passes no custom navigator, so every candidate built from the picked object is kept.
            return Execute(window, x, y, TargetBitTypes, null);
        }

        /// <summary>
        /// 実行
        /// </summary>
        public bool Execute(IPCBDataCore window, int x, int y, BigInteger TargetBitTypes, AbstractCustomNavigater customNavigater)
        {
            // The old IDs are copied before the shared list is cleared, because the result
            // compares old and new IDs.
            var targetIDs = new List<int>();
            foreach (var ret_Old in window.TempDataManager.NavigationObjects)
            {
                targetIDs.Add(ret_Old.TargetID);
            }
            var ret = window.TempDataManager.NavigationObjects;
            ret.Clear();
            // oPoint is read before the temporary data is cleared; it later supplies the position
            // for pad stack navigation.
            var oPoint = window.GetOldPoint();
            window.TempDataManager.Clear(true);
            // Hit testing uses Environment.OldMousePoint rather than the x and y arguments.
            var pic_result = window.ActiveDocument.GetPicObjects
                (window.Environment
                , window.DataManager
                , window.TempDataManager
                , window.Environment.OldMousePoint.X
                , window.Environment.OldMousePoint.Y);
            if (window.Environment.ColorFilter == null)
            {
                window.Environment.ColorFilter = new MultiColorFilter(new ObjectHighLightFilter(window));
            }
            else
            {
                window.Environment.ColorFilter.Clear();
            }
            // retID stays -1 when no picked object is accepted, which the retID >= 0 test below
            // treats as no hit.
            var retID = -1;
            if (pic_result.Any())
            {
                // A negative mask selects the default list of pickable types; the first pick
                // result whose bit type is in that list wins, so the order of the pick result
                // decides between overlapping objects.
                if (TargetBitTypes < 0)
                {
                    List<BitType> bitTypes = new List<BitType>
                {
                    BitType.Text,
                    BitType.AttributeText,
                    BitType.TextBox,
                    BitType.Landmark,
                    BitType.Dimension_Coordinate,
                    BitType.Dimension_Radius,
                    BitType.Via,
                    BitType.ConnectLine,
                    BitType.Route,
                    BitType.Rats,
                    BitType.ConnectPoint,
                    BitType.MatchingArea,
                    BitType.DimensionText,
                    BitType.DimensionText_Radius,
                    BitType.DimensionText_Diameter,
                    BitType.Shield_ZoneNotification,
                    BitType.AutoRouteBalanceObject,
                    BitType.Dimension_Line,
                };
                    foreach (var picdata in pic_result)
                    {
                        var type = picdata.ItemType;
                        if (bitTypes.Contains(type.ToBitType()))
                        {
                            retID = picdata.ID;
                            break;
                        }
                    }
                }
                else
                {
                    // With a non-negative mask, the first pick result whose type bit shares any
                    // bit with TargetBitTypes wins; a mask holding the Via and Route bits accepts
                    // a via or a route but skips a pad, and a mask of 0 accepts nothing.
                    foreach (var picdata in pic_result)
                    {
                        var type = picdata.ItemType;
                        if ((TargetBitTypes & type.ToBit()) > 0)
                        {
                            retID = picdata.ID;
                            break;
                        }
                    }
                }
            }
            if (retID >= 0)
            {
                // The ID must be a dictionary key or one of the dictionary's pad stack, via stack,
                // text or attribute text IDs before it is looked up.
                if (window.DataManager.DataDictionary.Keys.Concat(
                        window.DataManager.DataDictionary.AllPadStackIDs.Concat(
                            window.DataManager.DataDictionary.AllViaStackIDs.Concat(
                                    window.DataManager.DataDictionary.AllTextIDs.Concat(
                                                  window.DataManager.DataDictionary.AllAttributeTextIDs)))).Contains(retID))
                {
                    var templist = new List<NavigationObject>();
                    var retData = window.DataManager.DataDictionary[retID];
                    if (retData != null)
                    {
                        // A pad stack is expanded by GetPadStackNavigationDatas in PadStackCenter
                        // mode on the current layer at oPoint, which can yield several navigation
                        // objects instead of one.
                        if (ShapeChecker.Instance.IsPadStackShape(retData))
                        {
                            var padStack = retData as PadStack;
                            templist.AddRange(CreateDimensionNavigaterCommand.Instance.GetPadStackNavigationDatas(window, padStack, oPoint.X, oPoint.Y, NavigationMode.PadStackCenter, window.Environment.CurrentLayer));
                        }
                        else
                        {
                            templist.Add(new NavigationObject(retData));
                        }
                    }
                    if (templist.Any())
                    {
                        foreach (var vn in templist)
                        {
                            // Each candidate is tested on its own, so only some of a pad stack's
                            // navigation objects may be kept.
                            if (customNavigater != null)
                            {
                                // 補助としてTargetFilter等を使用しているパターン
                                // カスタムNavigaterでの判別に合格していなければ除外
                                if (!customNavigater.IsCanNavigate(window, vn))
                                {
                                    continue;
                                }
                            }
                            window.TempDataManager.NavigationObjects.Add(vn);
                        }
                        // The highlight is applied only when at least one candidate survived, and
                        // it marks retData rather than each navigation object.
                        if (window.TempDataManager.NavigationObjects.Count() > 0)
                        {
                            window.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>().AddFilter(retData, -1);
                            window.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>().SetColor(window.Environment.LayerSetting.SelectLayer.Color);
                        }
                    }
                }
            }
            else
            {
                // With no accepted hit, the temporary data is cleared again and the navigation
                // list stays empty.
                window.TempDataManager.Clear(true);
            }
            var ret_New = new List<int>();
            foreach (var ret_Objects in window.TempDataManager.NavigationObjects)
            {
                ret_New.Add(ret_Objects.TargetID);
            }
            // Same change test as the inner copper command: false when both old and new lists are
            // empty, otherwise true only when none of the new IDs was already navigated.
            if (targetIDs.IsEmpty())
            {
                if (ret_New.IsEmpty())
                {
                    return false;
                }
            }
            return !targetIDs.ContainsAny(ret_New);
        }
    }
}
