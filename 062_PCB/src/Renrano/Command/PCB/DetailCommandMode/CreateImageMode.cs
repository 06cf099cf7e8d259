/*
 * Defines the detail command mode for placing images on PCB and panel documents. Its prompt always
 * asks for a target point, and its default snap is HALF. MakeReady runs the base step first and
 * then installs a ShapeSnap over the library manager, the same snap class the line, polygon and
 * rectangle assembly area modes use. The mode also overrides IsClearTempObjWhenMakeReady to return
 * false.
 */
namespace Renrano.Command.PCB.DetailCommandMode
{
    using System;
    using static System.LM;
    using Renrano.Command.PCB.CommandMode;
    using Renrano.Utility.Converter;
    using Renrano.Utility.Extension;
    using Renrano.Data.PCB;
    using Renrano.Type;

    /// <summary>
    /// イメージ作成モードコマンドです。
    /// </summary>
    public class CreateImageMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// 生成を行います。
        /// </summary>
        /// <param name="parent">親</param>
        public CreateImageMode(DetailCommandModeManager parent)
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
                // A new array is built on every read, so a caller cannot change the list seen by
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
                return PCBDetailCmdExecuteType.CREATE_IMAGE;
            }
        }

        /// <summary>
        /// カスタムスナップを初期化する
        /// </summary>
        public override void MakeReady()
        {
            base.MakeReady();

            // This is assigned after base.MakeReady, so this ShapeSnap replaces any CustomSnap set
            // earlier, including one left by a previous mode.
            this._parent.LibraryManager.Environment.CustomSnap = new ShapeSnap(_parent.LibraryManager);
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
