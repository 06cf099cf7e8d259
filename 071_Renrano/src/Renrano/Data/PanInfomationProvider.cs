/*
 * Describes where a pan should go. Each constructor records the project and sheet paths of a
 * schematic or PCB sheet plus exactly one kind of target, and sets PanTargetType to say which
 * kind. The target may be one object ID, several IDs, a rectangle given by two points, or a frame
 * row and column. Fields for the other target kinds keep their defaults. A consumer must therefore
 * branch on PanTargetType before reading a target, and for ObjectID must also check whether
 * TargetIDs is set.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// パン操作に必要な情報を提供します
    /// </summary>
    public class PanInfomationProvider : IPanInfomationProvider
    {
        /// <summary>
        /// プロジェクトファイルのパス
        /// </summary>
        public string ProjectPath { get; private set; }

        /// <summary>
        /// シートファイルのパス
        /// </summary>
        public string SheetPath { get; private set; }

        /// <summary>
        /// パン操作対象のGDBのオブジェクトID
        /// </summary>
        public int TargetID { get; private set; }

        /// <summary>
        /// パン操作対象のGDBのオブジェクトIDの配列
        /// </summary>
        public int[] TargetIDs { get; private set; }

        /// <summary>
        /// パン操作対象の位置情報
        /// </summary>
        public PanLocation TargetLocation { get; private set; }

        /// <summary>
        /// パン操作対象のフレーム行と列
        /// </summary>
        public (string row, string column) PanFrameRowColumnPair { get; private set; }

        /// <summary>
        /// パン操作対象のタイプ
        /// </summary>
        public PanType PanTargetType { get; private set; } = PanType.ObjectID;

        /// <summary>
        /// 移動先で目印を表示するかどうか
        /// </summary>
        public bool IsVisibleMark { get; private set; }


        /// <summary>
        /// 移動操作を行います。
        /// </summary>
        /// <param name="target_sheet">シートオブジェクト</param>
        /// <param name="target_id">移動先のオブジェクトID</param>
        public PanInfomationProvider(IDataCoreInfo target_sheet, int target_id, bool is_visible_mark = true)
        {
            // ProjectPath is null when the sheet has no parent project; SheetPath is still taken
            // from the sheet.
            ProjectPath = target_sheet.ParentProject?.ProjectPath;
            SheetPath = target_sheet.DocumentPath;
            TargetID = target_id;
            // In the single-ID form, TargetIDs stays null and TargetID holds the ID; the type is
            // set explicitly even though ObjectID is also the initial value.
            PanTargetType = PanType.ObjectID;
            IsVisibleMark = is_visible_mark;
        }

        /// <summary>
        /// 移動操作を行います。
        /// </summary>
        /// <param name="target_sheet">シートオブジェクト</param>
        /// <param name="target_ids">移動先のオブジェクトIDの列挙型</param>
        public PanInfomationProvider(IDataCoreInfo target_sheet, IEnumerable<int> target_ids, bool is_visible_mark = true)
        {
            ProjectPath = target_sheet.ParentProject?.ProjectPath;
            SheetPath = target_sheet.DocumentPath;
            // ToArray takes a snapshot, so the sequence is enumerated once here and later changes
            // to it are not seen; TargetID stays 0 in this form.
            TargetIDs = target_ids.ToArray();
            PanTargetType = PanType.ObjectID;
            IsVisibleMark = is_visible_mark;
        }

        /// <summary>
        /// 移動操作を行います。
        /// </summary>
        /// <param name="target_sheet">シートオブジェクト</param>
        /// <param name="start_point">始点</param>
        /// <param name="end_point">終点</param>
        public PanInfomationProvider(IDataCoreInfo target_sheet, PointL start_point, PointL end_point, bool is_visible_mark = true)
        {
            ProjectPath = target_sheet.ParentProject?.ProjectPath;
            SheetPath = target_sheet.DocumentPath;
            // The start and end points are stored unchanged in a PanLocation; no ordering or
            // normalization between them is applied.
            TargetLocation = new PanLocation(start_point, end_point);
            PanTargetType = PanType.Location;
            IsVisibleMark = is_visible_mark;
        }

        /// <summary>
        /// 移動操作を行います。
        /// </summary>
        /// <param name="target_sheet">シートオブジェクト</param>
        /// <param name="frame_row">フレーム行</param>
        /// <param name="frame_column">フレーム列</param>
        public PanInfomationProvider(IDataCoreInfo target_sheet, string frame_row, string frame_column, bool is_visible_mark = true)
        {
            ProjectPath = target_sheet.ParentProject?.ProjectPath;
            SheetPath = target_sheet.DocumentPath;
            // Row and column are kept as strings exactly as given, paired in the order (row,
            // column).
            PanFrameRowColumnPair = (frame_row, frame_column);
            PanTargetType = PanType.FrameRowColumn;
            IsVisibleMark = is_visible_mark;
        }

        /// <summary>
        /// The PCB constructors mirror the schematic ones for IDs and locations, taking their paths
        /// from an IPCBDataCoreInfo; there is no PCB frame row and column form.
        /// </summary>
        public PanInfomationProvider(Renrano.Data.PCB.IPCBDataCoreInfo target_sheet, int target_id, bool is_visible_mark = true)
        {
            ProjectPath = target_sheet.ParentProject?.ProjectPath;
            SheetPath = target_sheet.DocumentPath;
            TargetID = target_id;
            PanTargetType = PanType.ObjectID;
            IsVisibleMark = is_visible_mark;
        }

        public PanInfomationProvider(Renrano.Data.PCB.IPCBDataCoreInfo target_sheet, IEnumerable<int> target_ids, bool is_visible_mark = true)
        {
            ProjectPath = target_sheet.ParentProject?.ProjectPath;
            SheetPath = target_sheet.DocumentPath;
            // The same snapshot rule applies as in the schematic multi-ID constructor.
            TargetIDs = target_ids.ToArray();
            PanTargetType = PanType.ObjectID;
            IsVisibleMark = is_visible_mark;
        }

        public PanInfomationProvider(Renrano.Data.PCB.IPCBDataCoreInfo target_sheet, PointL start_point, PointL end_point, bool is_visible_mark = true)
        {
            ProjectPath = target_sheet.ParentProject?.ProjectPath;
            SheetPath = target_sheet.DocumentPath;
            TargetLocation = new PanLocation(start_point, end_point);
            PanTargetType = PanType.Location;
            IsVisibleMark = is_visible_mark;
        }

        /// <summary>
        /// パン操作の位置情報
        /// </summary>
        public class PanLocation
        {
            /// <summary>
            /// 始点
            /// </summary>
            public PointL Start { get; }

            /// <summary>
            /// 終点
            /// </summary>
            public PointL End { get; }

            /// <summary>
            /// An immutable pair of points; both are set once here.
            /// </summary>
            public PanLocation(PointL start, PointL end)
            {
                Start = start;
                End = end;
            }
        }

        /// <summary>
        /// パン操作の情報の種類
        /// </summary>
        public enum PanType
        {
            /// <summary>
            /// Selects which target member is valid: ObjectID uses TargetID or TargetIDs, Location
            /// uses TargetLocation, and FrameRowColumn uses PanFrameRowColumnPair.
            /// </summary>
            ObjectID,
            Location,
            FrameRowColumn
        }
    }
}
