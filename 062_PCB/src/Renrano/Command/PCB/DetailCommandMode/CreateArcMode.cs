/*
 * Detail command mode for drawing an arc around a first clicked point, allowed in custom pad,
 * footprint, PCB and panel editing. The first circle click stored in the environment is the
 * reference point. In FIRST_LINE the prompt shows the distance from it to the old point together
 * with the angle, and in ARC it shows only the angle. MakeReady installs a ShapeSnap, and PAD is
 * the default snap.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;

namespace Renrano.Command.PCB.DetailCommandMode
{
    public class CreateArcMode : AbstractDetailCommandMode
    {
        public CreateArcMode(DetailCommandModeManager parent) : base(parent)
        {

        }

        internal override void ApplyModeSetting(DetailCommandInput input)
        {
        }

        internal override EditType[] TargetEditTypes
        {
            get
            {
                return new EditType[] { Type.EditType.CustomPad, Type.EditType.FootPrint, Type.EditType.PCB, Type.EditType.Panel };
            }
        }

        public override PCBDetailCmdExecuteType DetailCmdExecuteType
        {
            get
            {
                return PCBDetailCmdExecuteType.CREATE_ARC;
            }
        }

        protected override void Constracted()
        {
            base.Constracted();
            StateChangePropertyNames.Add("OLD_POINT");
            StateChangePropertyNames.Add("CREATING_MODE");
        }

        public override string State
        {
            get
            {
                // Both points are read before the switch, although the default case uses neither
                // of them.
                var oldPoint = _parent.LibraryManager.GetOldPoint();
                var firstPoint = _parent.LibraryManager.Environment.CircleFirstClickPoint;
                switch (_parent.LibraryManager.Environment.CreatingMode)
                {
                    case PCBEnvironment.PCBCreatingMode.FIRST_LINE:
                        // The distance from the first click to the old point comes from Diagonal.
                        // It is converted to the configured unit for display, and the angle is
                        // converted with Du2Degree.
                        var r = Utility.Math.Instance.Diagonal(firstPoint.X, firstPoint.Y, oldPoint.X, oldPoint.Y, true);
                        var angle = Utility.Math.Instance.GetAngleOfRightAngledTriangle(firstPoint.X, firstPoint.Y, oldPoint.X, oldPoint.Y);
                        return string.Format(LanguageMessages.GetResource(LanguageMessages.Message.messageStatic1149), UnitConverterD.Du2SomeUnit(_parent.LibraryManager.LibConfig.Unit, r), UnitConverterD.Du2Degree(angle));

                    case PCBEnvironment.PCBCreatingMode.ARC:
                        // This computes the same angle as in FIRST_LINE, but no radius is shown in
                        // this stage.
                        var angle2 = Utility.Math.Instance.GetAngleOfRightAngledTriangle(firstPoint.X, firstPoint.Y, oldPoint.X, oldPoint.Y);
                        return string.Format(LanguageMessages.GetResource(LanguageMessages.Message.messageStatic1105), UnitConverterD.Du2Degree(angle2));

                    default:
                        return LanguageMessages.GetResource(LanguageMessages.Message.messageStatic1111);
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
            // As in the three-point arc mode, a fresh ShapeSnap replaces the custom snap after
            // base.MakeReady.
            _parent.LibraryManager.Environment.CustomSnap = new ShapeSnap(_parent.LibraryManager);
        }

        public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.PAD;

    }
}
