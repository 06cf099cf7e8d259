/*
 * Defines the detail command mode for creating nets on PCB and panel documents. Construction
 * registers BasePoint in StateChangePropertyNames. The prompt comes from Renrano_.Message and has
 * two forms: it asks to confirm the net end point when CreatingMode is CONTINUOUS, and asks for
 * the net start point in any other mode. Its default snap is INFINITY, and it keeps the base
 * MakeReady, so no custom snap is installed.
 */
namespace Renrano.Command.PCB.DetailCommandMode
{
    using System;
    using static System.LM;
    using Renrano.Command.PCB.CommandMode;
    using Renrano.Interface.Manager;
    using Renrano.Utility.Converter;
    using Renrano.Utility.Extension;
    using Renrano.Data;
    using Renrano.Data.PCB;
    using static Renrano.Data.PCB.PCBEnvironment;
    using Renrano.Type;

    /// <summary>
    /// ネット作成モードコマンドです。
    /// </summary>
    public class CreateNetMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// 生成を行います。
        /// </summary>
        /// <param name="parent">親</param>
        public CreateNetMode(DetailCommandModeManager parent)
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
            base.Constracted();
            // BasePoint is the only name added after the base setup.
            StateChangePropertyNames.Add("BasePoint");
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
        /// 状態を取得または設定します
        /// </summary>
        public override string State
        {
            get
            {
                // Unlike most sibling modes, these prompts come through Renrano_.Message rather
                // than System.LanguageMessages.GetResource.
                switch (_parent.LibraryManager.Environment.CreatingMode)
                {
                    case PCBCreatingMode.CONTINUOUS:
                        return Renrano_.Message(Message.Confirm_net_end_point);
                    // The default branch covers POINT_TO_LINE, POINT_TO_POINT and any other value,
                    // so the getter always returns one of the two messages.
                    default:
                        return Renrano_.Message(Message.Please_net_start_point);
                }
            }

            set
            {
                // The value is stored through the base. The getter never reads it back and always
                // derives its text from CreatingMode.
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
                return PCBDetailCmdExecuteType.CREATE_NET;
            }
        }

        /// <summary>
        /// デフォルトのスナップモードを返す
        /// </summary>
        public override PCBEnvironment.PCBSnapMode DefaultSnapMode
        {
            get
            {
                // INFINITY is the default snap mode, as in the length and pad dimension modes.
                return PCBEnvironment.PCBSnapMode.INFINITY;
            }
        }
    }
}
