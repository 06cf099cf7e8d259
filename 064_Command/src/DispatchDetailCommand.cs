/*
 * Starts creating whatever object type the detail-mode manager currently has selected, using the
 * bare command with no parameters. Execute maps mgr.CurrentType, after ToBitType, to a command
 * that opens a dialog or to a CommandManager command, and then refreshes.
 * ExecuteAtUnitConsideration ignores the current type and forwards to the RetypeText command
 * object. For pins, the command is chosen from the pin ID lists held in TempDataManager.
 * IsEntryCatetaker returns None, and IsEnable depends on the current mode's DetailCmdExecuteType.
 */
using System;
using System.Linq;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Core;
using Renrano.Command.Schematic.Operation;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Command.Schematic.CommandMode;
using static Renrano.Type.DetailCmdExecuteType;
using Renrano.Utility.Extension;
using Renrano.Utility.Const;
using Renrano.Data.Memento;
using Renrano.Command.Schematic.DetailCommand;

    internal sealed class DispatchDetailCommand : OperationCommand
    {

		/// <summary>
		/// Any parameter makes the call fail, so only the bare command dispatches.
		/// </summary>
		public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
			switch(anal.Parameters.Count)
			{
				case 0:
					return DispatchByCurrentType(window, mgr);
				default:
					return OperationResult.Failed;
			}
		}

		/// <summary>
		/// This path never looks at the current type. With zero parameters it always runs
		/// RetypeText and reports true. Any parameter gives false and runs nothing.
		/// </summary>
		public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			switch(anal.Parameters.Count)
			{
				case 0:
					window.CommandManager.Commands.RetypeText.Exucecute();
					return true;

                default:
                    return false;
			}
		}

        public OperationResult DispatchByCurrentType(IDataCore window, DetailCommandModeManager mgr)
        {
            // ToBitType turns the current type into the BitType value that picks the branch. A
            // type without a case falls to default and gets only the refresh.
            switch(mgr.CurrentType.ToBitType())
            {
                case BitType.CREATE_TEXT:
                    CreateTextOpenDialogCommand.Instance().Execute(window);
                    break;

                case BitType.CREATE_ATTRIBUTETEXT:
                    CreateAttributeTextOpenDialogCommand.Instance().Execute(window);
                    break;

                case BitType.CREATE_LABEL:
                    CreateLabelOpenDialogCommand.Instance().Execute(window);
                    break;

                case BitType.CREATE_NOTE:
                    CreateNoteOpenDialogCommand.Instance().Execute(window);
                    break;

                case BitType.CREATE_IMAGE:
                    CreateImageOpenDialogCommand.Instance().Execute(window);
                    break;

                case BitType.CREATE_PCB_IMAGE:
                    CreatePCBImageOpenDialogCommand.Instance().Execute(window);
                    break;

                case BitType.CREATE_CHECK_BOX:
                    CreateCheckBoxOpenDialogCommand.Instance().Execute(window);
                    break;

                case BitType.CREATE_RADIO_BUTTON:
                    CreateRadioButtonOpenDialogCommand.Instance().Execute(window);
                    break;

                // Temporary pin lists are checked in order. Any power pin IDs run PowerPin.
                // Otherwise the first port pin ID goes to PortPin. Otherwise the plain Pin command
                // runs, but only if no probe pin IDs are pending. For example, with 0 power IDs, 0
                // port IDs and 2 probe IDs, no pin command runs and only the refresh follows.
                case BitType.CREATE_PIN:
                    int powerCount = window.TempDataManager.Objects.PowerPinIDs.Count;
                    if(powerCount > 0)
                    {
                        window.CommandManager.Commands.PowerPin.Exucecute();
                    }
                    else if(window.TempDataManager.Objects.PortPinIDs.Count > 0)
                    {
                        window.CommandManager.Commands.PortPin.Exucecute(window.TempDataManager.Objects.PortPinIDs.First());
                    }
                    else if(window.TempDataManager.Objects.ProbePinIDs.Count <= 0)
                    {
                        window.CommandManager.Commands.Pin.Exucecute();
                    }
                    break;

                case BitType.CREATE_SYMBOL:
                    window.CommandManager.Commands.Library.Exucecute();
                    break;

                case BitType.CREATE_LIBRARY:
                    window.CommandManager.Commands.Symbol.Exucecute();
                    break;

                case BitType.CREATE_DEVICEBLOCK:
                    window.CommandManager.Commands.DeviceBlock.Exucecute();
                    break;
                
                // Select returns before the refresh, so it is the one case that skips it.
                case BitType.Select:
                    return OperationResult.Failed;

                default:
                    break;
            }
            // Every case except Select reaches this refresh after its command, including unmatched
            // types.
            window.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.Failed;
        }

		/// <summary>
		/// The other commands here return UseBeforeExecute for the parameter counts they accept.
		/// This one returns None.
		/// </summary>
		public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			return CommandEntryType.None;
		}

		public override string ToString()
		{
			return "RetypeText";
		}

		public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
		}

        public override ApplicationRole.LimitStateType LimitLevel
        {
            get { return ApplicationRole.LimitStateType.CommunityLimit; }
        }
	}
