/*
 * Defines the MOVE_OBJECT detail command mode. Its State text reports how far the current point is
 * from DocConfig.MoveStartPoint in X and Y, converted with the environment's Unit. Constracted
 * adds "DocModeChanged" and "Mode" to StateChangePropertyNames. The class does not override
 * MakeReady, so it assigns no CustomSnap of its own. It keeps temporary objects on MakeReady.
 */
using System;
using Renrano.Command.Schematic;
using Renrano.Command;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Converter;

namespace Renrano.Command.Schematic.DetailCommandMode
{
    public class MoveObjectMode : AbstractDetailCommandMode
    {
        protected override void Constracted()
        {
            base.Constracted();
            StateChangePropertyNames.Add("DocModeChanged");
            // Both names are added after base.Constracted, so base registrations are kept.
            StateChangePropertyNames.Add("Mode");
        }

        public override SnapMode DefaultSnapMode { get { return SnapMode.Grid; } }

        /// <summary>
        /// With false, temporary objects are not cleared when the mode becomes ready.
        /// </summary>
        protected override bool IsClearTempObjWhenMakeReady => false;

        /// <summary>
        /// 現在の状態を表す文字列を取得および設定します。
        /// </summary>
        public override string State
        {
            get
            {
                // The offset is the current point minus MoveStartPoint. Example: starting at (100,
                // 100) and now at (250, 60), the raw offsets are 150 and -40 before conversion.
                var pt = _parent.LibraryManager.GetOldPoint();
                // String.Format fills the resource's placeholders with the X offset first, then
                // the Y offset.
                return String.Format(LM.GetResource(LM.Message.Mes_States_PleasePointClickDetail), 
                    UnitConverterD.Du2SomeUnit(_parent.LibraryManager.SchematicEnvironment.Unit, pt.X - _parent.LibraryManager.DocConfig.MoveStartPoint.X), 
                    UnitConverterD.Du2SomeUnit(_parent.LibraryManager.SchematicEnvironment.Unit, pt.Y - _parent.LibraryManager.DocConfig.MoveStartPoint.Y));
            }
            set
            {
                // The getter never reads base.State, so a stored value does not change the text.
                base.State = value;
            }
        }

        #region // Constracter
        /// <summary>
        /// 指定した親を使用して新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="parent">コマンドモード管理クラス</param>
        public MoveObjectMode(DetailCommandModeManager parent) : base(parent) { }

        #endregion

        #region 編集制限フラグの書き込み(自動生成)

        internal override void OnCommandSetAdded(CommandResolver resolver)
        {
        }
        #endregion

        #region 編集制限(自動実装)

        /// <summary>
        /// The mode is allowed in all nine edit types.
        /// </summary>
        internal override EditType[] SupportedEditTypes => new EditType[] { EditType.Frame, EditType.Pin, EditType.PowerPin, EditType.PortPin, EditType.Symbol, EditType.Library, EditType.Schematic, EditType.SingleSchematic, EditType.DeviceBlock };
        #endregion

        #region DetailCommandMode(自動実装)

        public override DetailCmdExecuteType DetailCmdExecuteType => DetailCmdExecuteType.MOVE_OBJECT;

        #endregion
    }
}
