/*
 * Defines the detail command mode for placing connection points on PCB and panel documents. The
 * owning DetailCommandModeManager, held in _parent, supplies the LibraryManager whose Environment
 * this mode reads and writes. The mode returns fixed answers for its edit types, its execute type,
 * its default snap (HALF) and its prompt, which always asks for a target point. MakeReady first
 * runs the base step and then replaces the environment's CustomSnap with a
 * PlacementConnectionPointSnap built on the same LibraryManager.
 */
namespace Renrano.Command.PCB.DetailCommandMode
{
    using System;
    using static System.LM;
    using Renrano.Command.PCB.CommandMode;
    using Renrano.Interface.Manager;
    using Renrano.Utility.Converter;
    using Renrano.Utility.Extension;
    using Renrano.Data.PCB;
    using Renrano.Type;

    /// <summary>
    /// 接続点作成モードコマンドです。
    /// </summary>
    public class CreateConnectionPointMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// 生成を行います。
        /// </summary>
        /// <param name="parent">親</param>
        public CreateConnectionPointMode(DetailCommandModeManager parent)
            : base(parent)
        {
        }

        /// <summary>
        /// モード設定を適用します。
        /// </summary>
        internal override void ApplyModeSetting(DetailCommandInput input)
        {
        }

        /// <summary>
        /// 引数を指定して、初期化を行います。
        /// </summary>
        protected override void Constracted()
        {
            // Only the base setup runs. Unlike the dimension, line and net modes, no names are
            // added to StateChangePropertyNames.
            base.Constracted();
        }

        /// <summary>
        /// EditTypeに対応するコマンドか判定する
        /// </summary>
        internal override EditType[] TargetEditTypes
        {
            get
            {
                // A new array is built on every read, so a caller that edits the result cannot
                // change what later reads return.
                return new EditType[]
                {
                    EditType.PCB,
                    EditType.Panel
                };
            }
        }

        /// <summary>
        /// 状態を取得または設定します
        /// </summary>
        public override string State
        {
            get
            {
                var _Mode = _parent.LibraryManager.Environment.CreatingMode;
                // The prompt is the same in every creating mode.
                return System.LanguageMessages.GetResource(Message.Please_target_point);
            }

            set
            {
                // The value is stored through the base. The getter never reads it back, so reads
                // keep returning the target-point prompt.
                base.State = value;
            }
        }

        /// <summary>
        /// 対象のExecuteTypeを返す
        /// </summary>
        public override PCBDetailCmdExecuteType DetailCmdExecuteType
        {
            get
            {
                return PCBDetailCmdExecuteType.CREATE_CONNECTIONPOINT;
            }
        }

        /// <summary>
        /// カスタムスナップを初期化する
        /// </summary>
        public override void MakeReady()
        {
            base.MakeReady();

            // This runs after base.MakeReady, so the PlacementConnectionPointSnap replaces any
            // CustomSnap left by the base call or by an earlier mode.
            this._parent.LibraryManager.Environment.CustomSnap = new PlacementConnectionPointSnap(_parent.LibraryManager);
        }

        /// <summary>
        /// デフォルトのスナップモードを返す
        /// </summary>
        public override PCBEnvironment.PCBSnapMode DefaultSnapMode
        {
            get
            {
                return PCBEnvironment.PCBSnapMode.HALF;
            }
        }

        /// <summary>
        /// MakeReady時に一時オブジェクトをクリアするか
        /// </summary>
        protected override bool IsClearTempObjWhenMakeReady => false;
    }
}
