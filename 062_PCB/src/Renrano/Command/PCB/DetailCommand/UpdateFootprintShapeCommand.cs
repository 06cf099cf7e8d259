/*
 * Replaces a placed footprint with a freshly loaded library shape while carrying over its
 * placement data and connectivity. The one-argument UpdateFootprintShape loads the replacement
 * through GetFootprint and returns null if loading fails. The two-argument overload copies the
 * original's state, revision handling and reference text onto the replacement. It then maps net
 * names and pad swap IDs from the original's pads onto the replacement's pads by pin number.
 * Finally, inside one multi-entry command section, it deletes the original and fixes the
 * replacement as a new object, returning the ID that FixObject gives it.
 */
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using AssignedFootprintBase = Renrano.Data.PCB.AssignedFootprintBase;

namespace Renrano.Command.PCB.DetailCommand
{

    /// <summary>
    /// フットプリント置き換え操作
    /// </summary>
    public class UpdateFootprintShapeCommand
    {
        private IPCBDataCore pcb;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="window">コマンド発行元インターフェース</param>
        public UpdateFootprintShapeCommand(IPCBDataCore window)
        {
            this.pcb = window;
        }

        /// <summary>
        /// フットプリント置き換え操作を作成するインターフェース
        /// </summary>
        /// <param name="symbol">置き換え先</param>
        /// <returns>新規に割り当てたオブジェクトid</returns>
        public int? UpdateFootprintShape(FootPrint symbol)
        {
            // is_top is false only when Layer is 255 and UseBottomFootprint is set. For example,
            // Layer 255 with UseBottomFootprint true gives false, and any other layer gives true.
            var is_top = symbol.Layer != 255 || !symbol.UseBottomFootprint;

            var use_dtl = pcb.Environment.PCBLibrarySetting.EnableBottomFootprint;

            // The fourth argument becomes load_top_place_path. It is always true when the library
            // setting disables bottom footprints; otherwise it is true only for symbols that do
            // not use a bottom footprint.
            var footprint =
                GetFootprint(
                    symbol.LibraryPath,
                    (string)symbol.GetPlacedFootprintPath(symbol.Layer),
                    is_top,
                    use_dtl ? !symbol.UseBottomFootprint : true,
                    symbol.Reference
                    );
            if (footprint != null)
            {
                return UpdateFootprintShape(symbol, footprint);
            }
            return null;
        }

        /// <summary>
        /// フットプリント置き換え操作を作成するインターフェース
        /// </summary>
        /// <param name="origin_symbol">置き換え元</param>
        /// <param name="replace_sym">置き換え先</param>
        /// <returns>新規に割り当てたオブジェクトid</returns>
        public int UpdateFootprintShape(FootPrint origin_symbol, FootPrint replace_sym)
        {
            // The replacement's revision is cloned before ShallowCopyFrom and written back
            // afterwards, so the replacement keeps its own library revision.
            var revision = replace_sym.FootprintRevision.Clone() as Revision;
            // UUIDの付け間違いをなくすために元のフットプリントのパスを入れておく
            origin_symbol.Path = replace_sym.Path;

            List<Data.Interface.IAssignedFootprint> assigned_footprints = origin_symbol.TopFootprints.AssignedFootprints;
            // For a replacement that uses a bottom footprint on layer 255, the original's bottom
            // assignment list is searched instead of the top one.
            if (replace_sym.UseBottomFootprint && replace_sym.Layer == 255)
            {
                assigned_footprints = origin_symbol.BottomFootprints.AssignedFootprints;
            }
            // Entries are matched by the QID derived from each path, not by comparing the path
            // strings.
            var current_assigned =
                assigned_footprints
                .Where(p => p.Path.ToQID() == Exception_.PathToQID(replace_sym.Path))
                .ToArray();
            // Only the first matching entry gets the new path. Any further matches are left as
            // they are.
            if (current_assigned.Any())
            {
                (current_assigned.FirstOrDefault() as AssignedFootprintBase).FootPrintPath = replace_sym.Path;
            }
            // つけかえ元をクローンして、パットのIDとネット情報と形状を置き換える
            replace_sym.ShallowCopyFrom(origin_symbol, false);
            replace_sym.FootprintRevision.ShallowCopy(revision);
            replace_sym.CopyReferenceTextFrom(origin_symbol);

            // Both maps are keyed by pin number. Pads without a pin number are skipped, and if two
            // pads share a pin number the later pad's values overwrite the earlier ones.
            var net_pair = new Dictionary<string, string>();
            var pad_pair = new Dictionary<string, string>();
            foreach (var p in origin_symbol.SharedInnerObjects.PadStackIDs)
            {
                var pad = origin_symbol.SharedInnerObjects[p];
                if (string.IsNullOrEmpty(pad.SharedPinNo))
                {
                    continue;
                }
                if (!string.IsNullOrEmpty(pad.SharedNetName))
                {
                    net_pair[pad.SharedPinNo] = pad.SharedNetName;
                }
                if (!string.IsNullOrEmpty(pad.SharedPadSwapID))
                {
                    pad_pair[pad.SharedPinNo] = pad.SharedPadSwapID;
                }
            }
            // The IDs are taken as a snapshot before the loop, which calls ResetNetName on the
            // same inner object collection.
            var ids = replace_sym.SharedInnerObjects.PadStackIDs.ToArray();
            for (int ii = 0; ii < ids.Length; ++ii)
            {
                var id = ids[ii];
                var pad = replace_sym.SharedInnerObjects[id];
                if (string.IsNullOrEmpty(pad.SharedPinNo))
                {
                    continue;
                }
                // A replacement pin takes the original's net only if the original had a named net
                // on that pin number. For example, if original pin 1 was on GND, replacement pin 1
                // is reset to GND, while pins with no match keep their net.
                if (net_pair.ContainsKey(pad.SharedPinNo))
                {
                    replace_sym.SharedInnerObjects.ResetNetName(
                        pad, pad.SharedNetName, net_pair[pad.SharedPinNo]);
                }
                if (pad_pair.ContainsKey(pad.SharedPinNo))
                {
                    pad.SharedPadSwapID = pad_pair[pad.SharedPinNo];
                }
            }
            // The deletion and the fix run inside one multi-entry section. The original is deleted
            // before the replacement is fixed with ID -1, and the ID that FixObject returns is
            // passed back to the caller.
            using (var wait = pcb.CreateSection_SheetMultiEntryCommand())
            {
                pcb.CommandManager.Commands
                    .DeleteObjects.Exucecute(false, false, origin_symbol.ID);
                return FixTempObjectsCommand.Instance.FixObject(pcb, -1, replace_sym, false, false);
            }
        }

        private FootPrint GetFootprint(string path, string libraryPath, bool use_dtl, bool use_top_layer, string reference)
        {
            FootPrint footprint = null;
            // When Parts.At resolves path to a Library, the body is loaded from path and
            // libraryPath with the requested place flag. Otherwise it is loaded from libraryPath
            // alone, with load_top_place_path false and no failure message.
            if (Data.IO.Parts.At(path) is Data.Web.Library dtlBase)
            {
                footprint =
                    Data.IO.Parts.LoadPcbBodyToPlace(
                        path,
                        libraryPath,
                        load_top_place_path: use_top_layer
                    ) as FootPrint;
                if (footprint == null)
                {
                    // nullだった場合フットプリントが存在しないので、エラーメッセージを出して、終了する
                    Renrano_.Message(LanguageMessages.Message.FootprintNotFound);
                    Renrano_.Message(LanguageMessages.Message.FootprintNotFound);
                    return null;
                }
            }
            else
            {
                footprint =
                    Data.IO.Parts.LoadPcbBodyToPlace(
                        libraryPath,
                        null,
                        load_top_place_path: false
                    ) as FootPrint;
            }
            // Null here means the one-argument UpdateFootprintShape returns null without changing
            // anything.
            return footprint;
        }
    }
}
