/*
 * Defines the detail command mode for creating libraries from PCB and panel documents. It reports
 * CREATE_LIBRARY as its execute type and HALF as its default snap, and its prompt always asks for
 * a target point. Its Constracted and MakeReady only call the base, so it installs no CustomSnap.
 * It overrides IsClearTempObjWhenMakeReady to return false.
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
    /// ライブラリ作成モードコマンドです。
    /// </summary>
    public class CreateLibraryMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// 生成を行います。
        /// </summary>
        /// <param name="parent">親</param>
        public CreateLibraryMode(DetailCommandModeManager parent)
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
                // A new array is built on every read, so edits to a returned array do not reach
                // later reads.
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
                // The prompt is the same in every creating mode. The key is written with its full
                // System.LanguageMessages.Message path.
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
                return PCBDetailCmdExecuteType.CREATE_LIBRARY;
            }
        }

        /// <summary>
        /// 初期化を行う
        /// </summary>
        public override void MakeReady()
        {
            // Nothing follows the base step, so the environment's CustomSnap stays as the base
            // call leaves it.
            base.MakeReady();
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
