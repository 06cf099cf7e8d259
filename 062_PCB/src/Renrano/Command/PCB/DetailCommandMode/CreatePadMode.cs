/*
 * Defines the detail command mode for placing pad stacks in footprint, PCB and panel documents.
 * Construction registers PadShape and RectTrail in StateChangePropertyNames. In POINT_TO_LINE
 * creating mode the prompt reports the X and Y distance from the left mouse-down point to the old
 * point, and otherwise it asks for a target point. MakeReady installs a PlacementNetObjectSnap
 * after the base setup. The default snap is QUARTER, and IsClearTempObjWhenMakeReady returns
 * false.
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
    /// パッド作成モードコマンドです。
    /// </summary>
    public class CreatePadMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// 生成を行います。
        /// </summary>
        /// <param name="parent">親</param>
        public CreatePadMode(DetailCommandModeManager parent)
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
            // Unlike the dimension, line and polygon modes, no BasePoint is registered here.
            // PadShape and RectTrail are the only names added.
            StateChangePropertyNames.Add("PadShape");
            StateChangePropertyNames.Add("RectTrail");
        }

        /// <summary>
        /// EditTypeに対応するコマンドか判定する
        /// </summary>
        internal override EditType[] TargetEditTypes
        {
            get
            {
                // A new array is built on every read. FootPrint is included alongside PCB and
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
        /// 対象のExecuteTypeを返す
        /// </summary>
        public override PCBDetailCmdExecuteType DetailCmdExecuteType
        {
            get
            {
                // The execute type is CREATE_PADSTACK, not a value named after pads.
                return PCBDetailCmdExecuteType.CREATE_PADSTACK;
            }
        }

        /// <summary>
        /// 状態を取得または設定します
        /// </summary>
        public override string State
        {
            get
            {
                switch (_parent.LibraryManager.Environment.CreatingMode)
                {
                    case PCBCreatingMode.POINT_TO_LINE:
                    {
                        var _OldPoint = _parent.LibraryManager.GetOldPoint();
                        // Each offset is the old point minus LeftMouseDownDuPoint, passed through
                        // Du2SomeUnit and placed into Confirm_point_mouse_up by string.Format. For
                        // example, a press at (100, 100) and an old point at (400, 250) give 300
                        // and 150 before conversion.
                        return string.Format(System.LanguageMessages.GetResource(Message.Confirm_point_mouse_up),
                                        _parent.LibraryManager.Environment.Unit.Du2SomeUnit(_OldPoint.X - _parent.LibraryManager.Environment.LeftMouseDownDuPoint.X),
                                        _parent.LibraryManager.Environment.Unit.Du2SomeUnit(_OldPoint.Y - _parent.LibraryManager.Environment.LeftMouseDownDuPoint.Y));
                    }
                    default:
                        // Every other creating mode, including CONTINUOUS and POINT_TO_POINT, gets
                        // the target-point prompt.
                        return System.LanguageMessages.GetResource(Message.Please_target_point);
                }
            }

            set
            {
                // The value is stored through the base. The getter never reads it back and always
                // derives its text from the environment.
                base.State = value;
            }
        }

        /// <summary>
        /// カスタムスナップを初期化する
        /// </summary>
        public override void MakeReady()
        {
            base.MakeReady();

            // This is assigned after base.MakeReady, so the PlacementNetObjectSnap replaces any
            // CustomSnap left by the base call or an earlier mode.
            this._parent.LibraryManager.Environment.CustomSnap = new PlacementNetObjectSnap(_parent.LibraryManager);
        }

        /// <summary>
        /// MakeReady時に一時オブジェクトをクリアするか
        /// </summary>
        protected override bool IsClearTempObjWhenMakeReady => false;

        /// <summary>
        /// デフォルトのスナップモードを返す
        /// </summary>
        public override PCBEnvironment.PCBSnapMode DefaultSnapMode
        {
            get
            {
                // QUARTER is the default here, as in the jumper, polygon and rectangle assembly
                // area modes.
                return PCBEnvironment.PCBSnapMode.QUARTER;
            }
        }
    }
}
