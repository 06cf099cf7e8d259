/*
 * Implements the detail command mode for a circular design rule area. It reports
 * CREATE_CIRCLE_DESIGNRULEAREA and accepts custom pad, footprint, PCB and panel documents. In the
 * CIRCLEANDDIAMETER creating mode, the prompt shows the first click and a Diagonal value to the
 * current pointer; every other mode gets one fixed message. MakeReady resets the creating-void
 * fields and installs a ShapeSnap, and grid snapping is the default.
 */
using Renrano.Data.PCB;

namespace Renrano.Command.PCB.DetailCommandMode
{
    public class CreateCircleDesignRuleAreaMode : AbstractDetailCommandMode
    {
        public CreateCircleDesignRuleAreaMode(Renrano.Command.PCB.CommandMode.DetailCommandModeManager parent)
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
                    Renrano.Type.EditType.CustomPad,
                    Renrano.Type.EditType.FootPrint,
                    Renrano.Type.EditType.PCB,
                    Renrano.Type.EditType.Panel
                };
            }
        }

        public override Renrano.Type.PCBDetailCmdExecuteType DetailCmdExecuteType
        {
            get { return Renrano.Type.PCBDetailCmdExecuteType.CREATE_CIRCLE_DESIGNRULEAREA; }
        }

        protected override void Constracted()
        {
            base.Constracted();
            // Appends two string-table names to StateChangePropertyNames after the base setup.
            StateChangePropertyNames.Add(StringTable.GetString(100470));
            StateChangePropertyNames.Add(StringTable.GetString(100473));
        }

        public override string State
        {
            get
            {
                var creatingMode = _parent.LibraryManager.Environment.CreatingMode;

                switch (creatingMode)
                {
                    // The first stored click fills the first two placeholders. The third is the
                    // value Diagonal returns for that click and the pointer from GetOldPoint,
                    // converted like the coordinates into LibConfig.Unit.
                    case PCBEnvironment.PCBCreatingMode.CIRCLEANDDIAMETER:
                        {
                            var firstCenter = _parent.LibraryManager.Environment.CircleFirstClickPoint;
                            var oldPoint = _parent.LibraryManager.GetOldPoint();
                            return string.Format(System.LanguageMessages.GetResource(System.LanguageMessages.Message.MESSAGE_1148),
                               Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(_parent.LibraryManager.LibConfig.Unit, (double)firstCenter.X),
                               Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(_parent.LibraryManager.LibConfig.Unit, (double)firstCenter.Y),
                               Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(_parent.LibraryManager.LibConfig.Unit, (double)Renrano.Utility.Math.Instance.Diagonal(firstCenter.X, firstCenter.Y, oldPoint.X, oldPoint.Y, true)));
                        }
                    default:
                        // Every creating mode except CIRCLEANDDIAMETER returns this fixed message.
                        return System.LanguageMessages.GetResource(System.LanguageMessages.Message.MESSAGE_1111);
                }
            }
            set
            {
                // Values set here go to the base class; the getter rebuilds its text from the
                // environment on each read.
                base.State = value;
            }
        }

        public override void MakeReady()
        {
            base.MakeReady();
            // Both creating-void fields are reset to -1 each time the mode is made ready, so
            // values left by an earlier mode are not reused.
            _parent.LibraryManager.Environment.CreatingVoidIndex = -1;
            _parent.LibraryManager.Environment.CreatingVoidTargetID = -1;
            // ShapeSnap is installed last, after the base preparation and the resets.
            _parent.LibraryManager.Environment.CustomSnap = new Renrano.Command.PCB.ShapeSnap(_parent.LibraryManager);
        }

        public override PCBEnvironment.PCBSnapMode DefaultSnapMode
        {
            get
            {
                return PCBEnvironment.PCBSnapMode.GRIDSNAP;
            }
        }
    }
}
