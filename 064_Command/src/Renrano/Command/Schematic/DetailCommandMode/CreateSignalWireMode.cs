/*
 * Defines the CREATE_SIGNALWIRE detail command mode for drawing signal wires. It defaults to
 * signal snapping and installs a new CustomSignalSnap after the base MakeReady. Constracted
 * registers "Mode" and a second name from StringTable.gby as state-change names. While
 * CreatingMode is CHOOSE, the State text shows the wire thickness and the X and Y offsets from the
 * current segment's start, converted with the environment's Unit. On closing with more than two
 * signal wire IDs, it drops the last two wire objects and then runs FixCreatingObjects.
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
    /// 信号線の作成を行う編集モードです。
    /// </summary>
    public class CreateSignalWireMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// 初期化を行います。
        /// </summary>
        protected override void Constracted()
        {
            base.Constracted();
            StateChangePropertyNames.Add("Mode");
            // The second name is used as StringTable.gby returns it, and it is a different key
            // from the one CreateLineMode uses.
            StateChangePropertyNames.Add(StringTable.gby(64257));
        }

        public override void MakeReady()
        {
            base.MakeReady();
            // Runs after base.MakeReady, so this snap replaces any CustomSnap the base set.
            _parent.LibraryManager.DocConfig.CustomSnap = new CustomSignalSnap(_parent.LibraryManager);
        }

        public override void ClosingMode()
        {
            // Both objects are looked up before either Remove, so the tail index is read from the
            // unchanged SignalWireIDs.
            var manager = _parent.LibraryManager;
            // 最後に作成しているオブジェクトを削除する
            if (manager.TempDataManager.Objects.SignalWireIDs.Count > 2)
            {
                // Example: with four wire IDs, the objects at GetPreTailIndex and GetTailIndex are
                // removed, and the other two are fixed.
                var obj = manager.TempDataManager.Objects[manager.TempDataManager.Objects.SignalWireIDs.GetPreTailIndex()];
                var obj3 = manager.TempDataManager.Objects[manager.TempDataManager.Objects.SignalWireIDs.GetTailIndex()];
                manager.TempDataManager.Objects.Remove(obj);
                manager.TempDataManager.Objects.Remove(obj3);
                // Runs only when the count check passes. With two or fewer wire IDs, closing
                // changes nothing.
                manager.CommandManager.Commands.FixCreatingObjects.Exucecute();
            }
        }

        /// <summary>
        /// This is the only mode here that defaults to SnapMode.Signal rather than Grid.
        /// </summary>
        public override SnapMode DefaultSnapMode { get { return SnapMode.Signal; } }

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
                    // Only CHOOSE builds the detailed text. Other modes get the start-click
                    // prompt.
                    case CreatingMode.CHOOSE:
                        var manager = _parent.LibraryManager.SchematicEnvironment;
                        var pt = _parent.LibraryManager.GetOldPoint();
                        long thickness = manager.Mode.SignalWireMode.Thickness;
                        // Without enough wires, the start is the current point, so both offsets
                        // are zero and the thickness comes from the SignalWireMode setting.
                        PointL start = pt;

                        // With two or more wire IDs, the wire at Count-2 supplies the start point
                        // and thickness. Example: with that start at (50, 50) and the current
                        // point at (50, 250), the offsets are 0 and 200.
                        if (_parent.LibraryManager.TempDataManager.Objects.SignalWireIDs.Count >= 2)
                        {
                            var obj = _parent.LibraryManager.TempDataManager.Objects[_parent.LibraryManager.TempDataManager.Objects.SignalWireIDs[_parent.LibraryManager.TempDataManager.Objects.SignalWireIDs.Count - 2]];

                            start = obj.GetStartPoint();
                            thickness = obj.SharedThickness;
                        }

                        // This reuses the line-mode message resource, filled in this order:
                        // thickness, X offset, Y offset.
                        return System.Renrano_.Message(LM.Message.Mes_States_PleaseNextClickOrDoubleClick_LineMode).F(new object[] {
                            Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(manager.Unit, (double)thickness),
                            Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(manager.Unit, pt.X - start.X),
                            Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(manager.Unit, (pt.Y - start.Y)) });
                }
                return LM.GetResource(LM.Message.Mes_States_PleaseStartClick);
            }
            set
            {
                // The getter never reads base.State back.
                base.State = value;
            }
        }

        #region // Constracter
        /// <summary>
        /// 指定した親を使用して新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="parent">コマンドモード管理クラス</param>
        public CreateSignalWireMode(DetailCommandModeManager parent) : base(parent) { }

        #endregion

        #region 編集制限フラグの書き込み(自動生成)

        /// <summary>
        /// Registers nothing with the resolver.
        /// </summary>
        internal override void OnCommandSetAdded(CommandResolver resolver)
        {
        }
        #endregion

        #region 編集制限(自動実装)

        /// <summary>
        /// The mode is allowed only for schematic, single schematic and device block editing.
        /// </summary>
        internal override EditType[] SupportedEditTypes => new EditType[] { EditType.Schematic, EditType.SingleSchematic, EditType.DeviceBlock };
        #endregion

        #region DetailCommandMode(自動実装)

        public override DetailCmdExecuteType DetailCmdExecuteType => DetailCmdExecuteType.CREATE_SIGNALWIRE;

        #endregion
    }
}
