/*
 * Implements the detail command mode for creating a circle from either two or three points. It
 * reports CREATE_CIRCLE3 and accepts custom pad, footprint, PCB and panel documents. Its State
 * prompt reads the environment's CreatingMode and stored click points, combines them with the
 * current pointer from GetOldPoint, and shows the computed center and radius in the library's
 * configured unit. MakeReady installs a ShapeSnap, and copper-shape snapping is the default.
 */
using Renrano.Data.PCB;

namespace Renrano.Command.PCB.DetailCommandMode
{
    public class CreateCircle3Mode : AbstractDetailCommandMode
    {
        public CreateCircle3Mode(Renrano.Command.PCB.CommandMode.DetailCommandModeManager parent)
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
            get { return Renrano.Type.PCBDetailCmdExecuteType.CREATE_CIRCLE3; }
        }

        protected override void Constracted()
        {
            base.Constracted();
            // After the base setup has run, appends two names taken from the string table to
            // StateChangePropertyNames.
            StateChangePropertyNames.Add(StringTable.GetString(100695));
            StateChangePropertyNames.Add(StringTable.GetString(100698));
        }

        public override string State
        {
            get
            {
                System.Drawing.PointL p;

                // The pointer position is fetched before the switch, so it is read even when the
                // default branch does not use it.
                p = _parent.LibraryManager.GetOldPoint();

                var creatingMode = _parent.LibraryManager.Environment.CreatingMode;

                switch (creatingMode)
                {
                    #region 1

                    // Two-point case: GetCirclePoint takes the first stored click and the current
                    // pointer and writes out a center and radius in design units. Each of the
                    // three values is then cast to double and converted with Du2SomeUnit into
                    // LibConfig.Unit before being formatted into the message.
                    case PCBEnvironment.PCBCreatingMode.CIRCLEANDDIAMETER:
                        {
                            long centerX, centerY, r;
                            Renrano.Utility.Math.Instance.GetCirclePoint(_parent.LibraryManager.Environment.CircleFirstClickPoint.X, _parent.LibraryManager.Environment.CircleFirstClickPoint.Y, p.X, p.Y, out centerX, out centerY, out r);
                            return string.Format(
        System.LanguageMessages.GetResource(System.LanguageMessages.Message.MESSAGE_1138),
                                Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(_parent.LibraryManager.LibConfig.Unit, (double)centerX),
           Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(_parent.LibraryManager.LibConfig.Unit, (double)centerY),
                          Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(_parent.LibraryManager.LibConfig.Unit, (double)r));
                        }

                    #endregion

                    #region 2

                    // Three-point case: the first and second stored clicks plus the current
                    // pointer go to GetCircle3Point. The resulting center and radius are converted
                    // the same way but formatted through a different message from the two-point
                    // case.
                    case PCBEnvironment.PCBCreatingMode.THREEDEGREES:
                        {
                            long centerX, centerY, r;
                            Renrano.Utility.Math.Instance.GetCircle3Point(_parent.LibraryManager.Environment.CircleFirstClickPoint.X, _parent.LibraryManager.Environment.CircleFirstClickPoint.Y, _parent.LibraryManager.Environment.CircleSecondClickPoint.X, _parent.LibraryManager.Environment.CircleSecondClickPoint.Y, p.X, p.Y, out centerX, out centerY, out r);
                            return string.Format(System.LanguageMessages.GetResource(System.LanguageMessages.Message.MESSAGE_1131),
        Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(_parent.LibraryManager.LibConfig.Unit, (double)centerX),
                   Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(_parent.LibraryManager.LibConfig.Unit, (double)centerY),
                           Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(_parent.LibraryManager.LibConfig.Unit, (double)r));
                        }

                    #endregion

                    // Any other creating mode returns a fixed message with no coordinates.
                    default:
                        return System.LanguageMessages.GetResource(System.LanguageMessages.Message.MESSAGE_1161);
                }
            }
            set
            {
                // Assigned values go to the base class; the getter recomputes its text on every
                // read and does not use them.
                base.State = value;
            }
        }

        public override void MakeReady()
        {
            base.MakeReady();
            // The ShapeSnap is created after base.MakeReady, so it stays as the custom snap when
            // the method returns.
            _parent.LibraryManager.Environment.CustomSnap = new Renrano.Command.PCB.ShapeSnap(_parent.LibraryManager);
        }

        public override PCBEnvironment.PCBSnapMode DefaultSnapMode
        {
            get
            {
                return PCBEnvironment.PCBSnapMode.COPPERSHAPE;
            }
        }
    }
}
