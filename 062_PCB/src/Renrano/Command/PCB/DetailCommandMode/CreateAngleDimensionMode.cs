/*
 * Detail command mode for creating an angle dimension, allowed in footprint, PCB and panel
 * editing. Its prompt is chosen from the shared environment's CreatingMode, and its default snap
 * is NetWork. The names "OLD_POINT" and "CREATING_MODE" are added to StateChangePropertyNames at
 * construction.
 */
using Renrano.Command.PCB.CommandMode;
using System;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;

namespace Renrano.Command.PCB.DetailCommandMode
{
    public class CreateAngleDimensionMode : AbstractDetailCommandMode
    {
        public CreateAngleDimensionMode(DetailCommandModeManager parent) : base(parent)
        {

        }

        internal override void ApplyModeSetting(DetailCommandInput input)
        {
        }

        internal override EditType[] TargetEditTypes
        {
            get
            {
                // Three edit types are listed here; unlike the arc and cut modes, CustomPad is not
                // among them.
                return new EditType[] { Type.EditType.FootPrint, Type.EditType.PCB, Type.EditType.Panel };
            }
        }

        public override PCBDetailCmdExecuteType DetailCmdExecuteType
        {
            get
            {
                return PCBDetailCmdExecuteType.CREATE_ANGLEDIMENSION;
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
                var oldPoint = _parent.LibraryManager.GetOldPoint();
                // FIRST_LINE and ARC each get their own message, and any other creating mode falls
                // to the default message.
                switch (_parent.LibraryManager.Environment.CreatingMode)
                {
                    case PCBEnvironment.PCBCreatingMode.FIRST_LINE:
                        return LanguageMessages.GetResource(LanguageMessages.Message.messageStatic1127);
                    case PCBEnvironment.PCBCreatingMode.ARC:
                        return LanguageMessages.GetResource(LanguageMessages.Message.messageStatic1145);
                    default:
                        return LanguageMessages.GetResource(LanguageMessages.Message.messageStatic1126);
                }
            }
            set
            {
                // The setter passes the value to the base class. The getter above ignores that
                // stored value and always computes the text from CreatingMode.
                base.State = value;
            }
        }

        public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.NetWork;

    }
}
