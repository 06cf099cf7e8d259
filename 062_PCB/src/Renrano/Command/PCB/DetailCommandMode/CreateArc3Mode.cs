/*
 * Detail command mode for drawing an arc through three points, allowed in custom pad, footprint,
 * PCB and panel editing. Its prompt follows the environment's CreatingMode. In ARC3 it fits an arc
 * through the two circle click points stored in the environment and the current old point, then
 * shows the radius and centre in the configured unit. MakeReady installs a ShapeSnap as the custom
 * snap, and PAD is the default snap mode.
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
    public class CreateArc3Mode : AbstractDetailCommandMode
    {
        public CreateArc3Mode(DetailCommandModeManager parent) : base(parent)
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
                return PCBDetailCmdExecuteType.CREATE_ARC3;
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
                // SECOND_LINE and ARC3 each have their own prompt, and any other creating mode
                // gets the default message.
                switch (_parent.LibraryManager.Environment.CreatingMode)
                {
                    case PCBEnvironment.PCBCreatingMode.SECOND_LINE:
                        return string.Format(LanguageMessages.GetResource(LanguageMessages.Message.messageStatic1137));
                    case PCBEnvironment.PCBCreatingMode.ARC3:

                        var old = _parent.LibraryManager.GetOldPoint();
                        var firstPoint = _parent.LibraryManager.Environment.CircleFirstClickPoint;
                        var secondPoint = _parent.LibraryManager.Environment.CircleSecondClickPoint;
                        // The two stored clicks are passed first and the old point is passed as
                        // the third point. Only the radius and centre are used here, and the other
                        // three out values are discarded.
                        Utility.Math.Instance.GetArc3Point(firstPoint.X, firstPoint.Y, secondPoint.X, secondPoint.Y, old.X, old.Y, out long r, out long centerX, out long centerY, out _, out _, out _);

                        var unit = _parent.LibraryManager.LibConfig.Unit;
                        // The radius, centre X and centre Y are longs in the internal unit. Each
                        // is converted separately by Du2SomeUnit into the library's configured
                        // Unit before it fills its placeholder.
                        return string.Format(LanguageMessages.GetResource(LanguageMessages.Message.messageStatic1131), UnitConverterD.Du2SomeUnit(unit, r), UnitConverterD.Du2SomeUnit(unit, centerX), UnitConverterD.Du2SomeUnit(unit, centerY));


                    default:
                        return LanguageMessages.GetResource(LanguageMessages.Message.messageStatic1161);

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
            // A new ShapeSnap over the current library manager is built on every activation and is
            // assigned after base.MakeReady has run.
            _parent.LibraryManager.Environment.CustomSnap = new ShapeSnap(_parent.LibraryManager);
        }

        public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.PAD;

    }
}
