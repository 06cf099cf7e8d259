/*
 * Defines the NONE_SELECTED detail command mode, whose State text is always the fixed no-selection
 * message. The class overrides neither MakeReady nor DefaultSnapMode nor
 * IsClearTempObjWhenMakeReady. It assigns no CustomSnap, and those settings come from the base
 * class.
 */
using Renrano.Command;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Type;
using System;
using static System.LM;

namespace Renrano.Command.Schematic.DetailCommandMode
{
    public class NoneSelectedObjectMode : AbstractDetailCommandMode
    {
        protected override void Constracted()
        {
            base.Constracted();
        }

        /// <summary>
        /// 現在の状態を表す文字列を取得および設定します。
        /// </summary>
        public override string State
        {
            get
            {
                var mode = _parent.LibraryManager.DocConfig.CreatingMode;

                // The text ignores the CreatingMode value read above.
                return LM.GetResource(LM.Message.Mes_States_NoSelectObject);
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
        public NoneSelectedObjectMode(DetailCommandModeManager parent) : base(parent) { }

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

        public override DetailCmdExecuteType DetailCmdExecuteType => DetailCmdExecuteType.NONE_SELECTED;

        #endregion
    }
}
