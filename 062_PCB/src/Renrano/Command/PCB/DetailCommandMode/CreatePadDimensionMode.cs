/*
 * Defines the detail command mode for drawing pad dimension lines in footprint, PCB and panel
 * documents. Construction adds BasePoint and PitchMode to StateChangePropertyNames. The prompt
 * asks for a target point when CreatingMode is POINT_TO_LINE and for a base point in any other
 * mode, the same pattern as the length dimension mode. Its default snap is INFINITY, and it keeps
 * the base MakeReady, so no custom snap is installed.
 */
namespace Renrano.Command.PCB.DetailCommandMode
{
    using System;
    using static System.LM;
    using Renrano.Command.PCB.CommandMode;
    using Renrano.Data.PCB;
    using static Renrano.Data.PCB.PCBEnvironment;
    using Renrano.Type;

    /// <summary>
    /// パッド寸法線作成モードコマンドです。
    /// </summary>
    public class CreatePadDimensionMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// 生成を行います。
        /// </summary>
        /// <param name="parent">親</param>
        public CreatePadDimensionMode(DetailCommandModeManager parent)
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
            StateChangePropertyNames.Add("BasePoint");
            // PitchMode takes the place that Length holds in the length dimension mode.
            StateChangePropertyNames.Add("PitchMode");
        }

        /// <summary>
        /// EditTypeに対応するコマンドか判定する
        /// </summary>
        internal override EditType[] TargetEditTypes
        {
            get
            {
                // A new array is built on each read. FootPrint is included alongside PCB and
                // Panel.
                return new EditType[]
                {
                    EditType.FootPrint,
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
                var _OldPoint = _parent.LibraryManager.GetOldPoint();

                // POINT_TO_LINE is the only creating mode with its own text. POINT_TO_POINT and
                // CONTINUOUS fall through to the base-point prompt.
                if (_parent.LibraryManager.Environment.CreatingMode == PCBCreatingMode.POINT_TO_LINE)
                {
                    return System.LanguageMessages.GetResource(Message.Please_target_point);
                }

                return System.LanguageMessages.GetResource(Message.Please_base_point);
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
                return PCBDetailCmdExecuteType.CREATE_PADDIMENSION;
            }
        }

        /// <summary>
        /// デフォルトのスナップモードを返す
        /// </summary>
        public override PCBEnvironment.PCBSnapMode DefaultSnapMode
        {
            get
            {
                // INFINITY is the default snap mode, shared with the length dimension and net
                // modes.
                return PCBEnvironment.PCBSnapMode.INFINITY;
            }
        }
    }
}
