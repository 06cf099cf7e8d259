/*
 * Implements the detail command mode for a circular assembly area. It reports
 * CREATE_CIRCLE_ASSEMBLYAREA and accepts custom pad, footprint and PCB documents, but not panels.
 * In the CIRCLEANDDIAMETER creating mode, the prompt shows the first click and a Diagonal value
 * measured to the current pointer; every other mode shows a fixed message. MakeReady resets the
 * creating-void fields, installs a ShapeSnap, and leaves grid snapping as the default.
 */
using Renrano.Data.PCB;

namespace Renrano.Command.PCB.DetailCommandMode
{
    public class CreateCircleAssemblyAreaMode : AbstractDetailCommandMode
    {
        public CreateCircleAssemblyAreaMode(Renrano.Command.PCB.CommandMode.DetailCommandModeManager parent)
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
                    Renrano.Type.EditType.PCB
                };
            }
        }

        public override Renrano.Type.PCBDetailCmdExecuteType DetailCmdExecuteType
        {
            get { return Renrano.Type.PCBDetailCmdExecuteType.CREATE_CIRCLE_ASSEMBLYAREA; }
        }

        protected override void Constracted()
        {
            base.Constracted();
            // Appends two string-table names to StateChangePropertyNames once the base setup has
            // run.
            StateChangePropertyNames.Add(StringTable.GetString(100684));
            StateChangePropertyNames.Add(StringTable.GetString(100543));
        }

        public override string State
        {
            get
            {
                var creatingMode = _parent.LibraryManager.Environment.CreatingMode;

                switch (creatingMode)
                {
                    // The first stored click fills the first two placeholders. The third
                    // placeholder is the value Diagonal returns for that click and the pointer
                    // from GetOldPoint, converted to the configured unit like the coordinates.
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
                        // Any creating mode other than CIRCLEANDDIAMETER returns this single fixed
                        // message.
                        return System.LanguageMessages.GetResource(System.LanguageMessages.Message.MESSAGE_1111);
                }
            }
            set
            {
                // Values set here go to the base class; the getter derives its text from the
                // environment instead.
                base.State = value;
            }
        }

        public override void MakeReady()
        {
            base.MakeReady();
            // Both creating-void fields are reset to -1 each time the mode is made ready, so
            // values left by an earlier mode do not carry into this one.
            _parent.LibraryManager.Environment.CreatingVoidIndex = -1;
            _parent.LibraryManager.Environment.CreatingVoidTargetID = -1;
            // The ShapeSnap is assigned last, after the base preparation and the resets.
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
