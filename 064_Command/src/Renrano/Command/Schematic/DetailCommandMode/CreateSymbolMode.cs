/*
 * Defines the CREATE_SYMBOL detail command mode, used in schematic editing. MakeReady runs the
 * base preparation and then installs a new CustomSignalSnap from the parent's LibraryManager. The
 * mode defaults to grid snapping and asks the base class to clear temporary objects on MakeReady.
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
    /// <summary>
    /// 回路図編集上でシンボルの編集を行うための編集モードです。
    /// </summary>
    public class CreateSymbolMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// 初期化を行います。
        /// </summary>
        protected override void Constracted()
        {
            base.Constracted();
        }

        public override void MakeReady()
        {
            base.MakeReady();
            // Set after base.MakeReady, so any CustomSnap from the base call is overwritten.
            _parent.LibraryManager.DocConfig.CustomSnap = new CustomSignalSnap(_parent.LibraryManager);
        }

        public override SnapMode DefaultSnapMode { get { return SnapMode.Grid; } }

        /// <summary>
        /// This mode answers true, as CreateLibraryMode does. The paste, move and text modes answer
        /// false.
        /// </summary>
        protected override bool IsClearTempObjWhenMakeReady => true;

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
                // The getter never reads base.State, so a stored value is not what State returns.
                base.State = value;
            }
        }

        #region // Constracter
        /// <summary>
        /// 指定した親を使用して新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="parent">コマンドモード管理クラス</param>
        public CreateSymbolMode(DetailCommandModeManager parent) : base(parent) { }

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

        public override DetailCmdExecuteType DetailCmdExecuteType => DetailCmdExecuteType.CREATE_SYMBOL;

        #endregion
    }
}
