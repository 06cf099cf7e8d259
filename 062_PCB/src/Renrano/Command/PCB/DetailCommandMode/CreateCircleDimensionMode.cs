/*
 * Implements the detail command mode for a circle dimension. It reports CREATE_CIRCLEDIMENSION for
 * footprint, PCB and panel documents. Its State prompt uses one message in the CIRCLEANDDIAMETER
 * creating mode and another in every other mode, with no coordinates. There is no MakeReady
 * override, and object snapping is the default.
 */
using Renrano.Data.PCB;

namespace Renrano.Command.PCB.DetailCommandMode
{
    public class CreateCircleDimensionMode : AbstractDetailCommandMode
    {
        public CreateCircleDimensionMode(Renrano.Command.PCB.CommandMode.DetailCommandModeManager parent)
            : base(parent)
        {
        }

          internal override void ApplyModeSetting(DetailCommandInput p)
          {
          }

        internal override Renrano.Type.EditType[] TargetEditTypes
        {
            get
            {
                return new Renrano.Type.EditType[]
                {
                    Renrano.Type.EditType.FootPrint,
                    Renrano.Type.EditType.PCB,
                    Renrano.Type.EditType.Panel
                };
            }
        }

        public override Renrano.Type.PCBDetailCmdExecuteType DetailCmdExecuteType
        {
            get { return Renrano.Type.PCBDetailCmdExecuteType.CREATE_CIRCLEDIMENSION; }
        }

        protected override void Constracted()
        {
            base.Constracted();
            // Appends two string-table names to StateChangePropertyNames after the base setup.
            StateChangePropertyNames.Add(StringTable.GetString(100459));
            StateChangePropertyNames.Add(StringTable.GetString(100446));
        }

        public override string State
        {
            get
            {
                // The switch has a single case and no default, so every creating mode other than
                // CIRCLEANDDIAMETER falls through to the return after it.
                switch (_parent.LibraryManager.Environment.CreatingMode)
                {
                    case PCBEnvironment.PCBCreatingMode.CIRCLEANDDIAMETER:
                        {
                            return System.LanguageMessages.GetResource(System.LanguageMessages.Message.MESSAGE_1145);
                        }
                }
                return System.LanguageMessages.GetResource(System.LanguageMessages.Message.MESSAGE_1126);
            }
            set
            {
                // Assigned values go to the base class; the getter never reads them back.
                base.State = value;
            }
        }

        public override PCBEnvironment.PCBSnapMode DefaultSnapMode
        {
            get
            {
                return PCBEnvironment.PCBSnapMode.OBJECTSNAP;
            }
        }
    }
}
