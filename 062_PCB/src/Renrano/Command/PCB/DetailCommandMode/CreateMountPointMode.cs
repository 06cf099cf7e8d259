/*
 * Mode for placing a mount point in footprint, PCB and panel editing; custom pads are excluded.
 * State always returns the same prompt. MakeReady installs a snap whose candidates are collected
 * when the snap calls its delegate.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommandMode
{
    /// <summary>
    /// パッド作成コマンド
    /// </summary>
    public class CreateMountPointMode : AbstractDetailCommandMode
    {

        internal override EditType[] TargetEditTypes => new EditType[]
        {
            EditType.FootPrint, EditType.PCB, EditType.Panel
        };

        public CreateMountPointMode(DetailCommandModeManager parent) : base(parent) { }

        internal override void ApplyModeSetting(DetailCommandInput input)
        {
        }

        public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.CREATE_MOUNT_POINT;

        protected override void Constracted()
        {
            // Registers no state-change property names, unlike the other modes.
            base.Constracted();
        }

        public override string State
        {
            get
            {
                PCBEnvironment.PCBCreatingMode creatingMode = _parent.LibraryManager.Environment.CreatingMode;
                return System.LanguageMessages.GetResource((System.LanguageMessages.Message)1145); 
            }
            set
            {
                base.State = value;
            }
        }

        public override void MakeReady()
        {
            base.MakeReady();
            // The delegate joins the shape IDs and then the pad-stack IDs from the main data, not
            // from the temporary data, and looks each one up. The Concat keeps duplicate IDs.
            _parent.LibraryManager.Environment.CustomSnap = new LambdaPCBCustomSnap(_parent.LibraryManager, () => _parent.LibraryManager.DataManager.Objects.ShapeObjectIDs.Concat(_parent.LibraryManager.DataManager.Objects.PadStackIDs).Select((int p) => _parent.LibraryManager.DataManager.Objects[p]));
        }

        /// <summary>
        /// The only mode among these that overrides this flag, and it sets it to false.
        /// </summary>
        protected override bool IsClearTempObjWhenMakeReady => false;

        public override PCBEnvironment.PCBSnapMode DefaultSnapMode
        {
            // The default snap is PIN.
            get { return PCBEnvironment.PCBSnapMode.PIN; }
        }
    }
}
