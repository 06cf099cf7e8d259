/*
 * Mode for creating a polygonal height-limit area. State picks one of two fixed prompts, depending
 * on whether the creating mode is WaitingSecondClick. MakeReady resets the creating-void index and
 * target ID to -1 and installs a shape snap; the default snap is LOCK.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;

namespace Renrano.Command.PCB.DetailCommandMode
{
    /// <summary>
    /// 多角形禁止領域　コマンド
    /// </summary>
    public class CreateHeightLimitAreaMode : AbstractDetailCommandMode
    {
        internal override EditType[] TargetEditTypes => new EditType[]
        {
            EditType.CustomPad, EditType.FootPrint, EditType.PCB, EditType.Panel
        };

        public CreateHeightLimitAreaMode(DetailCommandModeManager parent) : base(parent) { }

        internal override void ApplyModeSetting(DetailCommandInput input)
        {
        }

        public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.CREATE_HEIGHTLIMITAREA;

        protected override void Constracted()
        {
            base.Constracted();

            // Only State is watched here; this mode registers no second property name.
            StateChangePropertyNames.Add("State");
        }

        public override string State
        {
            get
            {
                PCBEnvironment.PCBCreatingMode creatingMode = _parent.LibraryManager.Environment.CreatingMode;
                // Checks WaitingSecondClick, whereas the circle and rectangle modes check
                // WaitingNextClick.
                if (creatingMode == PCBEnvironment.PCBCreatingMode.WaitingSecondClick)
                {
                    return System.LanguageMessages.GetResource((System.LanguageMessages.Message)1139);
                }
                else
                {
                    // The same message ID as the rectangle mode's idle prompt.
                    return System.LanguageMessages.GetResource((System.LanguageMessages.Message)1161);
                }

            }
            set
            {
                base.State = value;
            }
        }

        public override void MakeReady()
        {
            base.MakeReady();

            // Both markers are set to -1 after base preparation, so they take effect on entry to
            // the mode.
            _parent.LibraryManager.Environment.CreatingVoidIndex = -1;
            _parent.LibraryManager.Environment.CreatingVoidTargetID = -1;

            _parent.LibraryManager.Environment.CustomSnap = new ShapeSnap(_parent.LibraryManager);
        }

        public override void ClosingMode()
        {
            base.ClosingMode();
        }

        public override PCBEnvironment.PCBSnapMode DefaultSnapMode
        {
            get { return PCBEnvironment.PCBSnapMode.LOCK; }
        }
    }
}
