/*
 * Defines the CREATE_RECTANGLE detail command mode. It defaults to grid snapping and installs a
 * new CustomShapeSnap after the base MakeReady. Constracted adds "Mode" and "SolidMode" to
 * StateChangePropertyNames. While CreatingMode is RECTANGLE, the State text reports the thickness
 * and the X and Y extent from the rectangle's start point to the current point, converted with the
 * environment's Unit. Every other mode gets the start-click prompt.
 */
using System;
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
    /// 長方形の作成を行う編集モードです。
    /// </summary>
    public class CreateRectangleMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// 初期化します。
        /// </summary>
        protected override void Constracted()
        {
            base.Constracted();
            StateChangePropertyNames.Add("Mode");
            // Both names are added after base.Constracted, so any names the base registers are
            // kept.
            StateChangePropertyNames.Add("SolidMode");
        }

        public override void MakeReady()
        {
            base.MakeReady();
            // Set after base.MakeReady, so this snap replaces any CustomSnap the base call left.
            _parent.LibraryManager.DocConfig.CustomSnap = new CustomShapeSnap(_parent.LibraryManager);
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
                    // Only RECTANGLE builds the detailed text. Any other CreatingMode falls
                    // through to the start-click prompt.
                    case CreatingMode.RECTANGLE:
                        var manager = _parent.LibraryManager.SchematicEnvironment;
                        var pt = _parent.LibraryManager.GetOldPoint();
                        long thickness = manager.Mode.RectangleMode.Thickness;
                        // Without a temporary rectangle, the start equals the current point, so
                        // both offsets are zero and the thickness comes from the RectangleMode
                        // setting.
                        PointL start = pt;

                        // This mode needs only one rectangle ID, and it takes the first ID,
                        // RectangleIDs[0]. The line modes instead need two IDs and use the one at
                        // Count-2. Example: with the start at (0, 0) and the current point at
                        // (400, -100), the offsets are 400 and -100 before conversion.
                        if (_parent.LibraryManager.TempDataManager.Objects.RectangleIDs.Count >= 1)
                        {
                            var obj = _parent.LibraryManager.TempDataManager.Objects[_parent.LibraryManager.TempDataManager.Objects.RectangleIDs[0]];
                            start = obj.GetStartPoint();
                            thickness = obj.SharedThickness;
                        }

                        // The values fill the message in this order: thickness, X offset, Y
                        // offset. The offsets keep their sign.
                        return System.Renrano_.Message(LM.Message.Mes_States_PleaseEndClick_RectangleMode).F(new object[] {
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
        public CreateRectangleMode(DetailCommandModeManager parent) : base(parent) { }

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
        /// The mode is allowed in all nine edit types used by the shape modes.
        /// </summary>
        internal override EditType[] SupportedEditTypes => new EditType[] { EditType.Frame, EditType.Pin, EditType.PowerPin, EditType.PortPin, EditType.Symbol, EditType.Library, EditType.Schematic, EditType.SingleSchematic, EditType.DeviceBlock };
        #endregion

        #region DetailCommandMode(自動実装)

        public override DetailCmdExecuteType DetailCmdExecuteType => DetailCmdExecuteType.CREATE_RECTANGLE;

        #endregion
    }
}
