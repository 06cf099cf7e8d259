/*
 * Defines the detail command mode for drawing free dimension lines in footprint, PCB and panel
 * documents. Construction adds BasePoint and Angle to StateChangePropertyNames on top of the base
 * setup. The State prompt follows the environment's CreatingMode. It asks for an end point in
 * POINT_TO_LINE, a target point in POINT_TO_POINT, and a start point in any other mode. MakeReady
 * installs a LambdaPCBCustomSnap whose candidate objects come from a lambda that reads the live
 * data each time it runs.
 */
namespace Renrano.Command.PCB.DetailCommandMode
{
    using System;
    using static System.LM;
    using System.Linq;
    using Renrano.Command.PCB.CommandMode;
    using Renrano.Interface.Manager;
    using Renrano.Utility.Converter;
    using Renrano.Utility.Extension;
    using Renrano.Data;
    using Renrano.Data.PCB;
    using static Renrano.Data.PCB.PCBEnvironment;
    using Renrano.Type;

    /// <summary>
    /// 自由寸法線作成モードコマンドです。
    /// </summary>
    public class CreateFreeDimensionMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// 生成を行います。
        /// </summary>
        /// <param name="parent">親</param>
        public CreateFreeDimensionMode(DetailCommandModeManager parent)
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
            // These names are appended after base.Constracted, so any entries the base adds come
            // first. BasePoint and Angle are the two extra names for this mode.
            StateChangePropertyNames.Add("BasePoint");
            StateChangePropertyNames.Add("Angle");
        }

        /// <summary>
        /// EditTypeに対応するコマンドか判定する
        /// </summary>
        internal override EditType[] TargetEditTypes
        {
            get
            {
                // A new array is built on each read. FootPrint is included here, unlike the
                // connection point and image modes.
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

                // Only POINT_TO_LINE and POINT_TO_POINT get their own text. Every other creating
                // mode leaves the switch and reaches the start-point prompt.
                switch (_parent.LibraryManager.Environment.CreatingMode)
                {
                    case PCBCreatingMode.POINT_TO_LINE:
                        return System.LanguageMessages.GetResource(Message.Please_end_point);

                    case PCBCreatingMode.POINT_TO_POINT:
                        return System.LanguageMessages.GetResource(Message.Please_target_point);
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
                return PCBDetailCmdExecuteType.CREATE_FREEDIMENSION;
            }
        }

        /// <summary>
        /// カスタムスナップを初期化する
        /// </summary>
        public override void MakeReady()
        {
            base.MakeReady();

            // The lambda is not run here. Each time it is invoked it reads the current object IDs,
            // so it reflects the data at that moment rather than at MakeReady.
            this._parent.LibraryManager.Environment.CustomSnap = new LambdaPCBCustomSnap(_parent.LibraryManager, () =>
            {
                // Shape objects come first, then pad stacks, and each ID is looked up in Objects.
                // Select is lazy, so the lookups happen only when the result is enumerated. An ID
                // present in both lists would yield its object twice.
                return _parent.LibraryManager.DataManager.Objects.ShapeObjectIDs.Concat(_parent.LibraryManager.DataManager.Objects.PadStackIDs)
                    .Select(_ =>_parent.LibraryManager.DataManager.Objects[_]);
            });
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
    }
}
