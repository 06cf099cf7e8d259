/*
 * Defines the detail command mode for creating jumpers on PCB and panel documents. It reports
 * CREATE_JUMPER as its execute type, and its prompt always asks for a target point. Its default
 * snap is QUARTER, while several sibling modes default to HALF. It keeps the base MakeReady, so it
 * sets no custom snap, and it overrides IsClearTempObjWhenMakeReady to return false.
 */
namespace Renrano.Command.PCB.DetailCommandMode
{
    using System;
    using Renrano.Command.PCB.CommandMode;
    using Renrano.Data.PCB;
    using Renrano.Type;

    /// <summary>
    /// ジャンパー作成モードコマンドです。
    /// </summary>
    public class CreateJumperMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// 生成を行います。
        /// </summary>
        /// <param name="parent">親</param>
        public CreateJumperMode(DetailCommandModeManager parent)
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
        /// EditTypeに対応するコマンドか判定する
        /// </summary>
        internal override EditType[] TargetEditTypes
        {
            get
            {
                // A new array is built on every read, so a caller cannot change what later reads
                // return.
                return new EditType[]
                {
                    EditType.PCB,
                    EditType.Panel
                };
            }
        }

        /// <summary>
        /// 引数を指定して、初期化を行います。
        /// </summary>
        protected override void Constracted()
        {
            base.Constracted();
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
                return System.LanguageMessages.GetResource(System.LanguageMessages.Message.Please_target_point);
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
                return PCBDetailCmdExecuteType.CREATE_JUMPER;
            }
        }

        /// <summary>
        /// デフォルトのスナップモードを返す
        /// </summary>
        public override PCBEnvironment.PCBSnapMode DefaultSnapMode
        {
            get
            {
                // QUARTER is the default here, as in the pad, polygon and rectangle assembly area
                // modes.
                return PCBEnvironment.PCBSnapMode.QUARTER;
            }
        }

        /// <summary>
        /// MakeReady時に一時オブジェクトをクリアするか
        /// </summary>
        protected override bool IsClearTempObjWhenMakeReady => false;
    }
}
