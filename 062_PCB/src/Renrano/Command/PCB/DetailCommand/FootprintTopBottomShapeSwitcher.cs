/*
 * Moves a placed footprint to another placement layer, replacing its shape when the active library
 * path for that layer differs from its current path. ChangeLayer and Toggle both call the
 * two-argument ExchangeShape to decide. If a new shape is needed, they get the placed path for the
 * layer and load and position a new footprint through the three-argument overload. Its angle,
 * layer, path and inner objects are then copied onto the original. Otherwise only SetPlaceLayer is
 * called. Net names and pad swap IDs carry over by pin number, and a failed load throws
 * FailChangeTopBottomFootprintShapeException.
 */
using Renrano.Utility;
using System.Collections.Generic;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Data.QID;
using System.Linq;
using Renrano.Data.IO;
using System;

namespace Renrano.Command.PCB.DetailCommand
{
    public class FootprintTopBottomShapeSwitcher : IFootprintTopBottomShapeSwitcher
    {
        private readonly IPCBDataCore dataCore;

        public FootprintTopBottomShapeSwitcher(IPCBDataCore core)
        {
            this.dataCore = core;
        }

        /// <summary>
        /// 指定された部品の配置レイヤーによって形状を表裏切り替える。
        /// </summary>
        /// <param name="footprint">部品</param>
        /// <param name="layer">配置レイヤー</param>
        public void ChangeLayer(FootPrint footprint, int layer)
        {
            // 変わらないのであればなにもせず終了
            if (footprint.Layer == layer) return;

            // 第一候補：ユーザーが選択して配置したかどうか
            if (this.ExchangeShape(footprint, layer))
            {
                // GetPlacedFootprintPath supplies the library path to load for the target layer.
                var path = footprint.GetPlacedFootprintPath(layer);
                var swapFootprint = ExchangeShape(footprint, layer, path);
                this.SwapFootprintData(footprint, layer, swapFootprint);
                return;
            }
            // 第二候補：表裏を変更する
            else
            {
                // The shape is unchanged, so only the placement layer is set; path and inner
                // objects stay as they are.
                footprint.SetPlaceLayer(layer);
                return;
            }
        }

        /// <summary>
        /// 部品の配置レイヤーを表裏反転します。
        /// </summary>
        /// <param name="footprint">部品</param>
        public void Toggle(FootPrint footprint)
        {
            var oldLayer = footprint.Layer;

            // Any layer other than 1 toggles to 1, so 255 becomes 1 and 1 becomes 255.
            var newLayer = oldLayer == 1 ? 255 : 1;

            if (this.ExchangeShape(footprint, newLayer))
            {
                var path = footprint.GetPlacedFootprintPath(newLayer);
                var swapFootprint = ExchangeShape(footprint, newLayer, path);
                this.SwapFootprintData(footprint, newLayer, swapFootprint);
                return;
            }
            else
            {
                footprint.SetPlaceLayer(newLayer);
                return;
            }
        }

        /// <summary>
        /// Only angle, layer, path and inner objects are copied; the original object stays the same
        /// instance, and its inner objects arrive already moved to its point.
        /// </summary>
        private void SwapFootprintData(FootPrint footprint, int newLayer, FootPrint swapFootprint)
        {
            footprint.Angle = swapFootprint.Angle;
            footprint.Layer = newLayer;
            footprint.Path = swapFootprint.Path;
            // Clearing before AddRange replaces the old inner objects instead of merging them.
            footprint.SharedInnerObjects.Clear();
            footprint.SharedInnerObjects.AddRange(swapFootprint.SharedInnerObjects.Objects);
        }

        private FootPrint ExchangeShape(FootPrint footprint, int newLayer, Path footprintPath)
        {
            // newLayer 1 is passed as the top flag, and bottom shapes are ignored when the
            // footprint does not use them.
            var toPlaceLayer = Parts.LoadPcbBodyToPlace(footprint.LibraryPath, (string)footprintPath, null, true, newLayer == 1, !footprint.UseBottomFootprint) as FootPrint;

            if (toPlaceLayer is null)
            {
                // 例外を投げて処理を終了する。
                var unPairValue = newLayer == 255 && footprint.UseBottomFootprint ? Renrano_.Message(LanguageMessages.Message.FootprintShapeNotDefined, new object[] { StringTable.GetString(51993), string.Empty }) : Renrano_.Message(LanguageMessages.Message.FootprintShapeNotDefined, new object[] { StringTable.GetString(51997), string.Empty });

                throw new FailChangeTopBottomFootprintShapeException(new (string, string)[] { (footprint.Reference, unPairValue) }, Renrano_.Message(LanguageMessages.Message.FailChangeTopBottomFootprintShape));
            }
            else
            {
                // The reference text is copied from a clone whose position is reset, so the reset
                // does not touch the original footprint.
                var copy = footprint.Clone(false) as FootPrint;
                copy.ResetFootprintPosition(true);

                toPlaceLayer.CopyReferenceTextFrom(copy);

                // The shape is moved to the original point, and the angle is set while it is still
                // on the original layer; newLayer is set last.
                toPlaceLayer.Move(footprint.PointX, footprint.PointY);
                toPlaceLayer.SetPlaceLayer(footprint.Layer);
                toPlaceLayer.SetAngle(footprint.Angle);
                toPlaceLayer.SetPlaceLayer(newLayer);
            }

            var swapFootprint = toPlaceLayer;
            this.SwapNetName(footprint, swapFootprint);
            this.SwapPadSwapID(footprint, swapFootprint);

            return swapFootprint;
        }

        /// <summary>
        /// 配置レイヤーに対応するアクティブなフットプリントが現在の形状と異なるか
        /// </summary>
        internal bool ExchangeShape(FootPrint footprint, int newLayer)
        {
            // The active path's QID is compared with the current path's QID, using the target
            // layer's list only when bottom shapes are in use.
            if (footprint.UseBottomFootprint)
            {
                switch (newLayer)
                {
                    case 1:
                        if ((footprint.TopFootprints.GetActivePath())?.ToQID() != footprint.Path.PathToQID())
                        {
                            return true;
                        }
                        break;
                    case 255:
                        if ((footprint.BottomFootprints.GetActivePath())?.ToQID() != footprint.Path.PathToQID())
                        {
                            return true;
                        }
                        break;
                    // Layers other than 1 and 255 hit a debug break and report no exchange.
                    default:
                        Renrano.Utility.Debug.Setting.Break();
                        return false;
                }
            }
            else
            {
                if ((footprint.TopFootprints.GetActivePath())?.ToQID() != footprint.Path.PathToQID())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Maps pin number to net name from the source, skipping pads with an empty pin or net; if
        /// a pin number repeats, the last net name wins.
        /// </summary>
        private void SwapNetName(FootPrint sorce, FootPrint destination)
        {
            var netName = new Dictionary<string, string>();
            foreach (var id in sorce.SharedInnerObjects.PadStackIDs)
            {
                var targetPad = sorce.SharedInnerObjects[id];

                if (string.IsNullOrEmpty(targetPad.SharedPinNo)) continue;
                if (string.IsNullOrEmpty(targetPad.SharedNetName)) continue;

                netName[targetPad.SharedPinNo] = targetPad.SharedNetName;
            }

            // ToArray iterates over a copy of the IDs while ResetNetName works on the same
            // collection.
            foreach (var id in destination.SharedInnerObjects.PadStackIDs.ToArray())
            {
                var targetPad = destination.SharedInnerObjects[id];
                if (targetPad.SharedPinNo != null && netName.ContainsKey(targetPad.SharedPinNo))
                {
                    // Destination pads whose pin has no entry keep their own net name.
                    destination.SharedInnerObjects.ResetNetName(targetPad, targetPad.SharedNetName, netName[targetPad.SharedPinNo]);
                }
            }
        }

        /// <summary>
        /// Uses the same pin-number mapping as SwapNetName, but assigns the pad swap ID directly on
        /// the destination pad.
        /// </summary>
        private void SwapPadSwapID(FootPrint sorce, FootPrint destination)
        {
            var padSwapID = new Dictionary<string, string>();

            foreach (var id in sorce.SharedInnerObjects.PadStackIDs)
            {
                var targetPad = sorce.SharedInnerObjects[id];

                if (string.IsNullOrEmpty(targetPad.SharedPinNo)) continue;
                if (string.IsNullOrEmpty(targetPad.SharedPadSwapID)) continue;

                padSwapID[targetPad.SharedPinNo] = targetPad.SharedPadSwapID;
            }

            foreach (var id in destination.SharedInnerObjects.PadStackIDs.ToArray())
            {
                var targetPad = destination.SharedInnerObjects[id];
                if (targetPad.SharedPinNo != null && padSwapID.ContainsKey(targetPad.SharedPinNo))
                {
                    targetPad.SharedPadSwapID = padSwapID[targetPad.SharedPinNo];
                }
            }
        }
    }
}
