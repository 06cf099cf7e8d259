/*
 * Detail command mode for measuring in footprint, PCB and panel editing. The prompt depends on
 * whether CreatingMode is POINT. The default snap follows the measure setting's item type: PAD for
 * two-point measuring and NetWork otherwise. While the mode is active, it listens to the measure
 * settings' PropertyChanged and reapplies the default snap on every change. MakeReady subscribes
 * and ClosingMode unsubscribes, so the two must stay paired or the handler would be attached more
 * than once.
 */
using System;
using System.ComponentModel;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;

namespace Renrano.Command.PCB.DetailCommandMode
{
    public class MeasureMode : AbstractDetailCommandMode
    {
        public MeasureMode(DetailCommandModeManager parent) : base(parent)
        {

        }

        internal override void ApplyModeSetting(DetailCommandInput input)
        {
        }

        internal override EditType[] TargetEditTypes
        {
            get
            {
                return new EditType[] { Type.EditType.FootPrint, Type.EditType.PCB, Type.EditType.Panel };
            }
        }

        public override PCBDetailCmdExecuteType DetailCmdExecuteType
        {
            get
            {
                return PCBDetailCmdExecuteType.MEASURE;
            }
        }

        protected override void Constracted()
        {
            base.Constracted();
            // Only CREATING_MODE is added, matching the one environment value the State getter
            // reads.
            StateChangePropertyNames.Add("CREATING_MODE");
        }

        public override string State
        {
            get
            {
                // POINT gets its own message, and every other creating mode shares the second one.
                if (_parent.LibraryManager.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.POINT)
                {
                    return Renrano_.Message(LanguageMessages.Message.messageStatic936);
                }

                return Renrano_.Message(LanguageMessages.Message.messageStatic935);
            }
            set
            {
                base.State = value;
            }
        }

        public override PCBEnvironment.PCBSnapMode DefaultSnapMode
        {
            get
            {
                // For example, switching MeasureItemType to TwoPoints makes this return PAD, and
                // MeasureMode_PropertyChanged then writes that value into Environment.SnapMode.
                if (_parent.LibraryManager.Environment.Mode.MeasureMode.MeasureItemType == MeasureItemType.TwoPoints)
                {
                    return PCBEnvironment.PCBSnapMode.PAD;
                }

                return PCBEnvironment.PCBSnapMode.NetWork;
            }
        }

        public override void MakeReady()
        {
            base.MakeReady();

            _parent.LibraryManager.Environment.Mode.MeasureMode.PropertyChanged += MeasureMode_PropertyChanged;
        }

        internal void ResetMeasureTargets()
        {
            var libraryManager = _parent.LibraryManager;
            // Setting CreatingMode to FREE also changes the prompt to the non-POINT message, and
            // both measure targets are cleared with it.
            libraryManager.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.FREE;
            libraryManager.Environment.TempEnv.FirstMeasureTargetStump = null;
            libraryManager.Environment.TempEnv.SecondMeasureTargetStump = null;
        }

        public override void ClosingMode()
        {
            base.ClosingMode();

            // When DeleteRuler is set, leaving the mode runs the DeleteMeasure command before the
            // handler is removed.
            if (_parent.LibraryManager.Environment.Mode.MeasureMode.DeleteRuler)
            {
                _parent.LibraryManager.CommandManager.Commands.DeleteMeasure.Exucecute();
            }

            _parent.LibraryManager.Environment.Mode.MeasureMode.PropertyChanged -= MeasureMode_PropertyChanged;
        }

        void MeasureMode_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Runs for every property name, not only the item type, and each time recomputes
            // DefaultSnapMode and assigns it.
            _parent.LibraryManager.Environment.SnapMode = DefaultSnapMode;
        }
    }
}
