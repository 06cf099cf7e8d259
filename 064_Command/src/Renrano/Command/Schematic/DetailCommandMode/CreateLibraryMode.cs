/*
 * Defines the detail command mode reported as CREATE_LIBRARY. MakeReady runs the base preparation
 * first and then puts a new CustomSignalSnap, built from the parent's LibraryManager, into
 * DocConfig. The mode asks the base class to clear temporary objects on MakeReady and defaults to
 * grid snapping. Its State text is a fixed point prompt that does not depend on CreatingMode.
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
    /// ライブラリの編集を行う編集モードです。
    /// </summary>
    public class CreateLibraryMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// 初期化します。
        /// </summary>
        protected override void Constracted()
        {
            base.Constracted();
        }
        public override void MakeReady()
        {
            base.MakeReady();
            // This assignment comes after base.MakeReady, so it replaces any CustomSnap the base
            // call may have set. Each activation also builds a new snap instance.
            _parent.LibraryManager.DocConfig.CustomSnap = new CustomSignalSnap(_parent.LibraryManager);
        }

        public override SnapMode DefaultSnapMode { get { return SnapMode.Grid; } }

        /// <summary>
        /// This mode answers true, as CreateSymbolMode does. The text, move, paste and
        /// selected-object modes answer false.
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

                // The prompt is the same whatever CreatingMode is, and the mode value read above
                // is not used.
                return LM.GetResource(LM.Message.Mes_States_PleasePoint);
            }
            set
            {
                // The getter never reads base.State, so a value stored here is not what State
                // returns.
                base.State = value;
            }
        }

        #region // Constracter
        /// <summary>
        /// 指定した親を使用して新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="parent">コマンドモード管理クラス</param>
        public CreateLibraryMode(DetailCommandModeManager parent) : base(parent) { }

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

        public override DetailCmdExecuteType DetailCmdExecuteType => DetailCmdExecuteType.CREATE_LIBRARY;

        #endregion
    }
}
