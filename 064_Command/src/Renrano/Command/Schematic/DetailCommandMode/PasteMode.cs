/*
 * Defines the PASTE detail command mode. MakeReady runs the base preparation and then installs a
 * new CustomSignalSnap from the parent's LibraryManager. The mode defaults to grid snapping and
 * keeps temporary objects on MakeReady. State returns the point prompt whether or not the
 * temporary data holds symbol IDs.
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
    public class PasteMode : AbstractDetailCommandMode
    {
        protected override void Constracted()
        {
            base.Constracted();
        }

        public override void MakeReady()
        {
            base.MakeReady();
            // Set after base.MakeReady, so this snap replaces any CustomSnap the base set.
            _parent.LibraryManager.DocConfig.CustomSnap = new CustomSignalSnap(_parent.LibraryManager);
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
                var mode = _parent.LibraryManager.DocConfig.CreatingMode;
                // Both this branch and the final return give the same point prompt. The symbol
                // count therefore does not change the text.
                if (_parent.LibraryManager.TempDataManager.Objects.SymbolIDs.Count > 0)
                    return LM.GetResource(LM.Message.Mes_States_PleasePoint);

                return LM.GetResource(LM.Message.Mes_States_PleasePoint);
            }
            set
            {
                // The getter never reads base.State, so a stored value is not what State returns.
                base.State = value;
            }
        }

        #region // Constracter
        /// <summary>
        /// 指定した親を使用して新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="parent">コマンドモード管理クラス</param>
        public PasteMode(DetailCommandModeManager parent) : base(parent) { }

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
        /// The mode is allowed in all nine edit types.
        /// </summary>
        internal override EditType[] SupportedEditTypes => new EditType[] { EditType.Frame, EditType.Pin, EditType.PowerPin, EditType.PortPin, EditType.Symbol, EditType.Library, EditType.Schematic, EditType.SingleSchematic, EditType.DeviceBlock };
        #endregion

        #region DetailCommandMode(自動実装)

        public override DetailCmdExecuteType DetailCmdExecuteType => DetailCmdExecuteType.PASTE;

        #endregion
    }
}
