/*
 * Mode for pairing nets, available only in PCB and panel editing. While the next click is awaited,
 * State builds its message around the selected net name; otherwise it shows the opening prompt.
 * This mode does not override MakeReady, so it adds no custom snap, and its default snap is FOCUS.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;

namespace Renrano.Command.PCB.DetailCommandMode
{
    /// <summary>
    /// ネットペア作成コマンド
    /// </summary>
    public class CreateNetPairMode : AbstractDetailCommandMode
    {

        internal override EditType[] TargetEditTypes => new EditType[]
        {
            EditType.PCB, EditType.Panel
        };

        public CreateNetPairMode(DetailCommandModeManager parent) : base(parent) { }

        internal override void ApplyModeSetting(DetailCommandInput input)
        {
        }

        public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.CREATE_NET_PAIR;

        protected override void Constracted()
        {
            base.Constracted();

            StateChangePropertyNames.Add("State");
        }

        public override string State
        {
            get
            {
                PCBEnvironment.PCBCreatingMode creatingMode = _parent.LibraryManager.Environment.CreatingMode;
                // The net name is included only in WaitingNextClick, after the first net has been
                // chosen.
                if (creatingMode == PCBEnvironment.PCBCreatingMode.WaitingNextClick)
                {
                    var netName = _parent.LibraryManager.Environment.SelectedNetName;
                    // Message builds the text from the message ID and the selected net name.
                    return System.Renrano_.Message((System.LanguageMessages.Message)1157, netName);
                }
                else
                {
                    return System.Renrano_.Message((System.LanguageMessages.Message)1156);
                }
            }
            set
            {
                base.State = value;
            }
        }

        public override PCBEnvironment.PCBSnapMode DefaultSnapMode
        {
            get { return PCBEnvironment.PCBSnapMode.FOCUS; }
        }
    }
}
