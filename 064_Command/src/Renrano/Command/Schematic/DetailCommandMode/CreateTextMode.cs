/*
 * Defines the CREATE_TEXT detail command mode for placing text. MakeReady runs the base
 * preparation and then installs a new CustomShapeSnap from the parent's LibraryManager. The mode
 * tells the base class not to clear temporary objects on MakeReady and defaults to grid snapping.
 * State always returns the fixed point prompt.
 */
using Renrano.Command.Schematic;
using Renrano.Command;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Type;
using System;
using static System.LM;

namespace Renrano.Command.Schematic.DetailCommandMode
{
    public class CreateTextMode : AbstractDetailCommandMode
    {
        protected override void Constracted()
        {
            base.Constracted();
        }

        public override void MakeReady()
        {
            base.MakeReady();
            // Uses the shape snap, unlike the pin, library and symbol modes, which install
            // CustomSignalSnap.
            _parent.LibraryManager.DocConfig.CustomSnap = new CustomShapeSnap(_parent.LibraryManager);
        }

        /// <summary>
        /// With false, temporary objects that exist when the mode becomes ready are left for the
        /// base class to keep.
        /// </summary>
        protected override bool IsClearTempObjWhenMakeReady => false;

        public override SnapMode DefaultSnapMode { get { return SnapMode.Grid; } }

        /// <summary>
        /// 現在の状態を表す文字列を取得および設定します。
        /// </summary>
        public override string State
        {
            get
            {
                var mode = _parent.LibraryManager.DocConfig.CreatingMode;

                // The returned text ignores the CreatingMode value read above.
                return LM.GetResource(LM.Message.Mes_States_PleasePoint);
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
        public CreateTextMode(DetailCommandModeManager parent) : base(parent) { }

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
        /// The mode is allowed in all nine edit types, including frame and pin editing.
        /// </summary>
        internal override EditType[] SupportedEditTypes => new EditType[] { EditType.Frame, EditType.Pin, EditType.PowerPin, EditType.PortPin, EditType.Symbol, EditType.Library, EditType.Schematic, EditType.SingleSchematic, EditType.DeviceBlock };
        #endregion

        #region DetailCommandMode(自動実装)

        public override DetailCmdExecuteType DetailCmdExecuteType => DetailCmdExecuteType.CREATE_TEXT;

        #endregion
    }
}
