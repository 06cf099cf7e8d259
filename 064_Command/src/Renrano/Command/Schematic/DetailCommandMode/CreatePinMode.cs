/*
 * Defines the CREATE_PIN detail command mode. MakeReady runs the base preparation and then
 * installs a new CustomSignalSnap from the parent's LibraryManager into DocConfig. The mode
 * defaults to grid snapping, and its State text is always the fixed point prompt, whatever the
 * creating mode.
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
    /// Pinの配置を行う編集モードです。
    /// </summary>
    public class CreatePinMode : AbstractDetailCommandMode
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
            // Set after base.MakeReady, so this snap wins over anything the base call assigned.
            _parent.LibraryManager.DocConfig.CustomSnap = new CustomSignalSnap(_parent.LibraryManager);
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

                // The returned text ignores the CreatingMode value read just above.
                return LM.GetResource(LM.Message.Mes_States_PleasePoint);
            }
            set
            {
                // Forwards to the base. The getter above does not read this value back.
                base.State = value;
            }
        }

        #region // Constracter
        /// <summary>
        /// 指定した親を使用して新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="parent">コマンドモード管理クラス</param>
        public CreatePinMode(DetailCommandModeManager parent) : base(parent) { }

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
        /// Frame and the pin edit types are not in this list, so the mode is offered for symbol,
        /// library, schematic, single schematic and device block editing only.
        /// </summary>
        internal override EditType[] SupportedEditTypes => new EditType[] { EditType.Symbol, EditType.Library, EditType.Schematic, EditType.SingleSchematic, EditType.DeviceBlock };
        #endregion

        #region DetailCommandMode(自動実装)

        public override DetailCmdExecuteType DetailCmdExecuteType => DetailCmdExecuteType.CREATE_PIN;

        #endregion
    }
}
