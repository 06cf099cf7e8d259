/*
 * Defines the detail command mode for drawing polygons in custom pad, footprint, PCB and panel
 * documents. Construction registers BasePoint in StateChangePropertyNames. The prompt asks to
 * confirm continuing points when CreatingMode is CONTINUOUS and for a start point in any other
 * mode. MakeReady runs the base step, resets the environment's CreatingVoidIndex and
 * CreatingVoidTargetID to -1, and then installs a ShapeSnap. The default snap is QUARTER.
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
    /// ポリゴン作成モードコマンドです。
    /// </summary>
    public class CreatePolygonMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// 生成を行います。
        /// </summary>
        /// <param name="parent">親</param>
        public CreatePolygonMode(DetailCommandModeManager parent)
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
                // A new array is built on each read. CustomPad, FootPrint, PCB and Panel are all
                // listed.
                return new EditType[]
                {
                    EditType.CustomPad,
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
                // Only CONTINUOUS has its own text here. POINT_TO_LINE and POINT_TO_POINT fall
                // through to the start-point prompt.
                switch (_parent.LibraryManager.Environment.CreatingMode)
                {
                    case PCBCreatingMode.CONTINUOUS:
                        return System.LanguageMessages.GetResource(Message.Confirm_point_continu);
                }

                return System.LanguageMessages.GetResource(Message.Please_start_point);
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
                return PCBDetailCmdExecuteType.CREATE_POLYGON;
            }
        }

        /// <summary>
        /// 初期化を行う
        /// </summary>
        public override void MakeReady()
        {
            base.MakeReady();

            // Both void fields are overwritten with -1 on every MakeReady, so values set during an
            // earlier session do not carry into a new one.
            this._parent.LibraryManager.Environment.CreatingVoidIndex = -1;
            this._parent.LibraryManager.Environment.CreatingVoidTargetID = -1;

            // The snap is set last, after the base step and the reset, so this ShapeSnap replaces
            // any earlier CustomSnap.
            this._parent.LibraryManager.Environment.CustomSnap = new ShapeSnap(_parent.LibraryManager);
        }

        /// <summary>
        /// デフォルトのスナップモードを返す
        /// </summary>
        public override PCBEnvironment.PCBSnapMode DefaultSnapMode
        {
            get
            {
                // QUARTER is the default here, as in the jumper, pad and rectangle assembly area
                // modes.
                return PCBEnvironment.PCBSnapMode.QUARTER;
            }
        }
    }
}
