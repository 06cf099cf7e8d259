/*
 * Decides whether the offset-shape command can proceed with two picked points, reading the two
 * point/object pairs stored in the temporary environment. After guard checks on the document, the
 * data core, the command type and both pairs, it accepts at once when both points lie on the same
 * void, pad, circle or rectangle. Otherwise it gathers the spread of objects between the two picks
 * in each direction and accepts when the two sets differ. If they match, it builds vectors from
 * the connected lines and arcs, sorts them into one direction and reports whether they close.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Interface.UI.Document;
using Renrano.Utility.Extension;

namespace Renrano.UI
{
    /// <summary>
    /// 2点選択オフセット図形指定モードを有効化するか判定する属性
    /// </summary>
    public class SelectTwoPointInOffsetShapeModeCommandAttribute : PCBObserveCommandAttribute
    {

        #region コンストラクタ
        /// <summary>
        /// 2点選択オフセット図形指定モードコマンド属性のコンストラクタ
        /// </summary>
        /// <param name="identify">コマンドの識別子</param>
        /// <param name="main_frame">メインフレーム</param>
        public SelectTwoPointInOffsetShapeModeCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }
        #endregion

        /// <summary>
        /// 有効判定
        /// </summary>
        protected override bool _get_is_enable()
        {
            // The preview must be a PCB drawing document, and its library manager must be a PCB
            // data core, whose cast form is passed to the spread helpers below.
            if (_preview is not IPCBDrawingDocument draw_doc)
                return false;

            if (_preview.LibraryManager is not IPCBDataCore data_core)
                return false;

            // Only the offset-shape detail command is considered, and any other current command
            // disables this one.
            if (_preview.LibraryManager.CommandManager.CurrentType != PCBDetailCmdExecuteType.OFFSETSHAPE)
                return false;

            // The pair container and both of its entries must be present; if any is missing, fewer
            // than two points have been picked and the command is disabled.
            if (_preview.LibraryManager.Environment.TempEnv.PointToPointTargetObjects is null)
                return false;

            if (((Pair<Pair<PointL, AbstractData>>)_preview.LibraryManager.Environment.TempEnv.PointToPointTargetObjects).Type1 is null)
                return false;

            if (_preview.LibraryManager.Environment.TempEnv.PointToPointTargetObjects.Type2 is null)
                return false;

            // 既に2点指定されていて直交性を確認する必要がない場合，true
            var first_pair = ((Pair<Pair<PointL, AbstractData>>)_preview.LibraryManager.Environment.TempEnv.PointToPointTargetObjects).Type1;
            var second_pair = _preview.LibraryManager.Environment.TempEnv.PointToPointTargetObjects.Type2;
            // Type2 of each pair is the object picked at that point, so this compares the objects,
            // not the points.
            if (first_pair.Type2 == second_pair.Type2)
            {
                var type = first_pair.Type2;
                // Voids, pads, circles and rectangles qualify when both picks fall on the same
                // object. Any other shared object falls through to the spread checks.
                if (type is AbstractVoid or AbstractPad || type.ItemType.EqualsAny(PCBItemType.Circle, PCBItemType.Rectangle))
                    return true;
            }

            // 指定した2オブジェクト間を囲む回路線が存在しない場合，true
            var spreads = SpreadHelper.SelectSpreadBetweenTwoObjects((IPCBDataCoreInfo)data_core, first_pair.Type2, second_pair.Type2).ToList();
            // The spread is gathered once from the first object to the second and once in reverse,
            // and the two lists are compared below.
            var reverse_spreads = SpreadHelper.SelectSpreadBetweenTwoObjects((IPCBDataCoreInfo)data_core, second_pair.Type2, first_pair.Type2).ToList();
            // Except is a set difference taken in each direction, so order and duplicates are
            // ignored, and the flag is true when either list has an element the other lacks.
            // Example: spreads {A, B} and reverse {B, A} give false, while {A, B} and {B} give
            // true.
            var uncompletely_equal = spreads
                .Except(reverse_spreads)
                .Any()
                || reverse_spreads
                .Except(spreads)
                .Any();
            if (uncompletely_equal)
                return true;

            // 2指定オブジェクト間を移動方向へ投影したときに交差しない位置関係なら，true
            var vectors = new Vectors();
            // The two picked objects seed the collection of their connected shapes, and the
            // HashSet keeps a single entry when both picks are the same object.
            var targets = new HashSet<AbstractData>() { first_pair.Type2, second_pair.Type2 };
            // Only the first picked object's kind chooses the helper: if it is electric, the route
            // spread helper collects the IDs, and otherwise GetSpreadLine does.
            var selected_ids = first_pair.Type2.IsElectricObject ? SpreadHelper.SelectRouteSpread_stopBeforeViaStack_stopBeforeBranchedRoutes_includeViaStackIdEvenStopBeforeViaStack((IPCBDataCoreInfo)data_core, targets) : SpreadHelper.GetSpreadLine((IPCBDataCoreInfo)data_core, targets);
            foreach (var id in selected_ids)
            {
                // Each ID is resolved in the full data manager, not in the selection.
                AbstractData obj = _preview.LibraryManager.DataManager.Objects[id];
                // Line shapes become a VectorLine from start to end, other objects become a
                // VectorArc only when their radius is positive, and anything else is left out.
                if (obj.IsLineShape)
                    vectors.Add(new VectorLine(obj.GetStartPoint(), obj.GetEndPoint()));
                else if (obj.SharedRadius > 0)
                    vectors.Add(new VectorArc(obj.SharedPointX, obj.SharedPointY, obj.SharedRadius, obj.SharedStartPointX, obj.SharedStartPointY, obj.SharedEndPointX, obj.SharedEndPointY, obj.SharedIsClockwise));
            }
            // If no line or arc was collected, there is nothing to test and the command stays
            // disabled.
            if (vectors.Any())
            {
                // The sorted result is assigned back, so IsClosing runs on the sorted vectors.
                vectors = vectors.SetInSameDirectionSort(50000);
                return vectors.IsClosing();
            }

            return false;
        }
    }
}
