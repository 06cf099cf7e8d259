/*
 * Defines the CREATE_POLYGON detail command mode. It defaults to grid snapping and installs a new
 * CustomShapeSnap after the base MakeReady. Constracted adds "SolidMode" to
 * StateChangePropertyNames. The State getter returns the start-click prompt for every
 * CreatingMode.
 */
using Renrano.Command.Schematic;
using Renrano.Command;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility;
using System;
using static System.LM;

namespace Renrano.Command.Schematic.DetailCommandMode
{
    /// <summary>
    /// 多角形の作成を行う編集モードです。
    /// </summary>
    public class CreatePolygonMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// 初期化します。
        /// </summary>
        protected override void Constracted()
        {
            base.Constracted();
            // Only "SolidMode" is added here; unlike the line and rectangle modes, "Mode" is not
            // registered.
            StateChangePropertyNames.Add("SolidMode");
        }

        public override void MakeReady()
        {
            base.MakeReady();
            // Runs after base.MakeReady, so this shape snap replaces any CustomSnap the base
            // assigned.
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
                // The CHOOSE case and the fall-through return the same resource, so the text does
                // not change with the mode.
                switch (mode)
                {
                    case CreatingMode.CHOOSE:
                        return LM.GetResource(LM.Message.Mes_States_PleaseStartClick);
                }
                return LM.GetResource(LM.Message.Mes_States_PleaseStartClick);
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
        public CreatePolygonMode(DetailCommandModeManager parent) : base(parent) { }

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

        public override DetailCmdExecuteType DetailCmdExecuteType => DetailCmdExecuteType.CREATE_POLYGON;

        #endregion
    }
}
