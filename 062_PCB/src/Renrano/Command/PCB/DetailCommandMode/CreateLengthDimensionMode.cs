/*
 * Defines the detail command mode for drawing length dimension lines in footprint, PCB and panel
 * documents. Construction adds BasePoint and Length to StateChangePropertyNames after the base
 * setup. The prompt asks for a target point when the environment's CreatingMode is POINT_TO_LINE
 * and for a base point in any other mode. Its default snap is INFINITY, and it keeps the base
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
    using Renrano.Data.PCB;
    using static Renrano.Data.PCB.PCBEnvironment;
    using Renrano.Type;

    /// <summary>
    /// 長さ寸法線作成モードコマンドです。
    /// </summary>
    public class CreateLengthDimensionMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// 生成を行います。
        /// </summary>
        /// <param name="parent">親</param>
        public CreateLengthDimensionMode(DetailCommandModeManager parent)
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
            // Length joins BasePoint here, while the free dimension mode registers Angle and the
            // pad dimension mode registers PitchMode.
            StateChangePropertyNames.Add("Length");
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

                // POINT_TO_LINE is the only creating mode that changes the text. POINT_TO_POINT
                // and CONTINUOUS both fall through to the base-point prompt.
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
                return PCBDetailCmdExecuteType.CREATE_LENGTHDIMENSION;
            }
        }

        /// <summary>
        /// デフォルトのスナップモードを返す
        /// </summary>
        public override PCBEnvironment.PCBSnapMode DefaultSnapMode
        {
            get
            {
                // INFINITY is the default snap mode, as in the net and pad dimension modes.
                return PCBEnvironment.PCBSnapMode.INFINITY;
            }
        }
    }
}
