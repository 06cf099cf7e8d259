/*
 * Net selection mode for CustomPad, FootPrint, PCB and Panel documents. It reports a fixed State
 * text and has no snap. Its MakeReady runs the full base reset except that temporary objects are
 * kept, because IsClearTempObjWhenMakeReady returns false.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.PCB;
using Renrano.Type;

namespace Renrano.Command.PCB.DetailCommandMode
{
    /// <summary>
    /// ネット指定モード
    /// </summary>
    /// <remarks>ネット指定モード</remarks>
    public class ChooseNetMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// ネット指定モード
        /// </summary>
        /// <param name="parent">親</param>
        /// <remarks>ネット指定モードを使用してネットを変更する場合に指定する</remarks>
        public ChooseNetMode(DetailCommandModeManager parent) : base(parent)
        {
        }

        #region OverrideMethod

        internal override void ApplyModeSetting(DetailCommandInput input)
        {
        }

        internal override EditType[] TargetEditTypes
        {
            get
            {
                return new EditType[] { EditType.CustomPad, EditType.FootPrint, EditType.PCB, EditType.Panel };
            }
        }

        #endregion OverrideMethod

        #region 公開プロパティ

        /// <summary>
        /// 詳細コマンド実行種類
        /// </summary>
        /// <remarks>詳細コマンド実行種類</remarks>
        public override PCBDetailCmdExecuteType DetailCmdExecuteType
        {
            get { return PCBDetailCmdExecuteType.CHOOSE_NET; }
        }


        /// <summary>
        /// モードの名称
        /// </summary>
        /// <remarks>状態バー（現時点では、コマンダーライン下部）に表示する内容を設定する</remarks>
        public override string State
        {
            get
            {
                // The getter ignores any value given to the setter, which only reaches the base
                // property.
                return LanguageMessages.GetResource(LanguageMessages.Message.Sネット指定);
            }
            set
            {
                base.State = value;
            }
        }

        /// <summary>
        /// デフォルトのスナップモード
        /// </summary>
        public override PCBEnvironment.PCBSnapMode DefaultSnapMode { get { return PCBEnvironment.PCBSnapMode.NONE; } }

        #endregion 公開プロパティ

        /// <summary>
        /// Only calls the base, so the kept temporary objects depend only on
        /// IsClearTempObjWhenMakeReady below.
        /// </summary>
        public override void MakeReady()
        {
            base.MakeReady();
        }

        /// <summary>
        /// False makes the base MakeReady skip clearing TempDataManager and Environment temporary
        /// data, while the other resets still run.
        /// </summary>
        protected override bool IsClearTempObjWhenMakeReady { get { return false; } }
    }
}
