/*
 * Implements the detail command mode for a plain circle. It reports CREATE_CIRCLE and accepts
 * custom pad, footprint, PCB and panel documents. In the CIRCLEANDDIAMETER creating mode, the
 * prompt shows the first stored click and the Diagonal value from it to the current pointer,
 * converted to the configured unit; every other mode gets a fixed message. MakeReady installs a
 * ShapeSnap without resetting any void fields, and copper-shape snapping is the default.
 */
using Renrano.Data.PCB;

namespace Renrano.Command.PCB.DetailCommandMode
{
        public class CreateCircleMode : AbstractDetailCommandMode
        {
                public CreateCircleMode(Renrano.Command.PCB.CommandMode.DetailCommandModeManager parent)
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
                        get { return Renrano.Type.PCBDetailCmdExecuteType.CREATE_CIRCLE; }
                }

                protected override void Constracted()
                {
                        base.Constracted();
                        // Appends two names taken from the string table to
                        // StateChangePropertyNames after the base setup.
                        StateChangePropertyNames.Add(StringTable.GetString(100416));
                        StateChangePropertyNames.Add(StringTable.GetString(101299));
                }

                public override string State
                {
                        get
                        {
                                var creatingMode = _parent.LibraryManager.Environment.CreatingMode;
                                switch (creatingMode)
                                {
                                        #region 1

                                        // The first stored click fills the first two placeholders.
                                        // The third is Diagonal for that click and the pointer
                                        // returned by GetOldPoint. Each value is cast to double
                                        // and converted into LibConfig.Unit.
                                        case PCBEnvironment.PCBCreatingMode.CIRCLEANDDIAMETER:
                                                {
                                                        var firstCenter = _parent.LibraryManager.Environment.CircleFirstClickPoint;
                                                        var oldPoint = _parent.LibraryManager.GetOldPoint();
                                                        return string.Format(System.LanguageMessages.GetResource(System.LanguageMessages.Message.MESSAGE_1148),
                                       Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(_parent.LibraryManager.LibConfig.Unit, (double)firstCenter.X),
                                                                 Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(_parent.LibraryManager.LibConfig.Unit, (double)firstCenter.Y),
                                  Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(_parent.LibraryManager.LibConfig.Unit, (double)Renrano.Utility.Math.Instance.Diagonal(firstCenter.X, firstCenter.Y, oldPoint.X, oldPoint.Y, true)));
                                                }
                                        #endregion

                                        default:
                                                // All creating modes other than CIRCLEANDDIAMETER
                                                // return this one fixed message.
                                                return System.LanguageMessages.GetResource(System.LanguageMessages.Message.MESSAGE_1111);
                                }
                        }
                        set
                        {
                                // Values set here go to the base class; the getter derives its
                                // text from the environment each time.
                                base.State = value;
                        }
                }

                public override void MakeReady()
                {
                        base.MakeReady();
                        // The ShapeSnap is assigned after base.MakeReady, so it is the custom snap
                        // in place when the method returns.
                        _parent.LibraryManager.Environment.CustomSnap = new Renrano.Command.PCB.ShapeSnap(_parent.LibraryManager);
                }

                public override PCBEnvironment.PCBSnapMode DefaultSnapMode
                {
                        get
                        {
                                // Copper-shape snapping is the default, as in the
                                // two-point/three-point circle mode, whereas the area modes
                                // default to grid snapping.
                                return PCBEnvironment.PCBSnapMode.COPPERSHAPE;
                        }
                }
        }
}
