/*
 * Defines the CREATE_LINE detail command mode for drawing line segments with grid snapping and a
 * CustomShapeSnap. Constracted adds two names to StateChangePropertyNames. While CreatingMode is
 * CHOOSE, the State text reports the line thickness and the X and Y offsets from the start of the
 * segment being drawn, all converted with the environment's Unit. When the mode closes with more
 * than two line IDs in the temporary data, it removes the last two line objects and then runs
 * FixCreatingObjects on what remains.
 */
using System;
using System.Collections.Generic;
using Renrano.Command.Schematic;
using Renrano.Command;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

namespace Renrano.Command.Schematic.DetailCommandMode
{
    /// <summary>
    /// 線分の作成を行う編集モードです。
    /// </summary>
    public class CreateLineMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// 初期化を行います。
        /// </summary>
        protected override void Constracted()
        {
            base.Constracted();
            StateChangePropertyNames.Add("Mode");
            // The second name comes from StringTable.gby and is used exactly as returned, next to
            // "Mode".
            StateChangePropertyNames.Add(StringTable.gby(64708));
        }

        public override void MakeReady()
        {
            base.MakeReady();
            _parent.LibraryManager.DocConfig.CustomSnap = new CustomShapeSnap(_parent.LibraryManager);
        }

        public override void ClosingMode()
        {
            // Both lookups below read LineIDs before either removal, so the second index is not
            // shifted by the first Remove.
            var manager = _parent.LibraryManager;
            // 最後に作成しているオブジェクトを削除する
            if (manager.TempDataManager.Objects.LineIDs.Count > 2)
            {
                // Example: with five line IDs, the objects at GetPreTailIndex and GetTailIndex are
                // removed, and the other three are passed on to FixCreatingObjects.
                var obj = manager.TempDataManager.Objects[manager.TempDataManager.Objects.LineIDs.GetPreTailIndex()];
                var obj3 = manager.TempDataManager.Objects[manager.TempDataManager.Objects.LineIDs.GetTailIndex()];
                manager.TempDataManager.Objects.Remove(obj);
                manager.TempDataManager.Objects.Remove(obj3);
                // Runs only inside the count check. With two or fewer line IDs, nothing is removed
                // and nothing is fixed.
                manager.CommandManager.Commands.FixCreatingObjects.Exucecute();
            }
        }

        public override SnapMode DefaultSnapMode { get { return SnapMode.Grid; } }

        /// <summary>
        /// 現在の状態を表す文字列を取得および設定します。
        /// </summary>
        public override string State
        {
            get
            {
                var mode = _parent.LibraryManager.DocConfig.CreatingMode;
                switch (mode)
                {
                    // Only CHOOSE gets the detailed text. Every other CreatingMode falls through
                    // to the start-click prompt.
                    case CreatingMode.CHOOSE:
                        var manager = _parent.LibraryManager.SchematicEnvironment;
                        var pt = _parent.LibraryManager.GetOldPoint();
                        long thickness = manager.Mode.LineMode.Thickness;
                        // By default the start is the current point, so both offsets are zero and
                        // the thickness comes from the LineMode setting.
                        PointL start = pt;

                        // With at least two line IDs, the object at index Count-2 supplies the
                        // start point and thickness instead. Example: with that start at (100, 50)
                        // and the current point at (300, 200), the offsets are 200 and 150 before
                        // unit conversion.
                        if (_parent.LibraryManager.TempDataManager.Objects.LineIDs.Count >= 2)
                        {
                            var obj = _parent.LibraryManager.TempDataManager.Objects[_parent.LibraryManager.TempDataManager.Objects.LineIDs[_parent.LibraryManager.TempDataManager.Objects.LineIDs.Count - 2]];
                            start = obj.GetStartPoint();
                            thickness = obj.SharedThickness;
                        }

                        // The three converted values fill the message in this order: thickness, X
                        // offset, Y offset.
                        return System.Renrano_.Message(LM.Message.Mes_States_PleaseNextClickOrDoubleClick_LineMode).F(new object[] {
                            Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(manager.Unit, (double)thickness),
                            Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(manager.Unit, pt.X - start.X),
                            Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(manager.Unit, pt.Y - start.Y) });
                }
                return LM.GetResource(LM.Message.Mes_States_PleaseStartClick);
            }
            set
            {
                // The getter never reads base.State, so a stored value does not change the
                // returned text.
                base.State = value;
            }
        }

        #region // Constracter
        /// <summary>
        /// 指定した親を使用して新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="parent">コマンドモード管理クラス</param>
        public CreateLineMode(DetailCommandModeManager parent):base(parent)
        {
        }

        #endregion

        #region 編集制限フラグの書き込み(自動生成)

        internal override void OnCommandSetAdded(CommandResolver resolver)
        {
        }
        #endregion

        #region 編集制限(自動実装)

        /// <summary>
        /// The mode is allowed in every edit type listed for the other shape modes, including
        /// frame, pin and symbol editing.
        /// </summary>
        internal override EditType[] SupportedEditTypes => new EditType[] { EditType.Frame, EditType.Pin, EditType.PowerPin, EditType.PortPin, EditType.Symbol, EditType.Library, EditType.Schematic, EditType.SingleSchematic, EditType.DeviceBlock };
        #endregion

        #region DetailCommandMode(自動実装)

        public override DetailCmdExecuteType DetailCmdExecuteType => DetailCmdExecuteType.CREATE_LINE;

        #endregion
    }
}
