/*
 * Adds a junction to an existing group without the caller supplying an ID for the junction itself.
 * Both entry points take five parameters, the first being the group's ID. Execute uses long
 * coordinates as given, while ExecuteAtUnitConsideration converts double coordinates from the
 * schematic unit and re-dispatches to the AddJunctionToGroup command entry. CreateJunctionInGroup
 * then draws a fresh ID from IDManager and forwards to AddJunctionToGroupWithID, and it performs
 * no checks of its own on the group ID.
 */
using System;
using System.Linq;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Identifier;
using Renrano.Type;
using Renrano.Command.Schematic.Operation;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Utility.Const;
using Renrano.Interface.Manager;
using Renrano.Data.Memento;
using Renrano.Utility.Extension;

namespace Renrano.Command.Schematic.Operation
{
    internal sealed class AddJunctionToGroupCommand : OperationCommand
    {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Only the five-parameter form exists: group ID, x, y, gid, layer ID. Any other count,
            // zero included, is a parameter error.
            switch (anal.Parameters.Count)
            {
                case 5:
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out long x, out long y, out string gid, out long layerID))
                    {
                        return OperationResult.PARAMATERROR;
                    }
                    return CreateJunctionInGroup(window, id, x, y, gid, layerID, mgr);
                default:
                    return OperationResult.PARAMATERROR;
            }
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 5:
                    // Only x and y are converted from the schematic's unit, and the ID, gid and
                    // layer ID pass through unchanged. True is returned once the command is
                    // dispatched.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out double x, out double y, out string gid, out long layerID))
                    {
                        return false;
                    }
                    window.CommandManager.Commands.AddJunctionToGroup.Exucecute(
                        id,
                        UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x),
                        UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y),
                        gid,
                        layerID);
                    return true;
                default:
                    return false;
            }
        }

        public OperationResult CreateJunctionInGroup(
            IDataCore core,
            int id,
            long x,
            long y,
            string gid,
            long layerID,
            DetailCommandModeManager mgr)
        {
            // The new ID is drawn before dispatch and placed first, with the group's ID second.
            // For group 12 and a drawn ID of 301, the call reads (301, 12, x, y, gid, layerID).
            // The dispatched command's result is not read.
            int id2  = IDManager.Instance.GetUniqueID();
            core.CommandManager.Commands.AddJunctionToGroupWithID.Exucecute(id2, id, x, y, gid, layerID);
            return OperationResult.PARAMATERROR;
        }

        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Always Nothing, whatever the parameter count, unlike the ID-taking junction command,
            // which reports Entry for six parameters.
            return CommandEntryType.Nothing;
        }

        public override string ToString() => StringTable.Value(42609);

        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }

        public override ApplicationRole.LimitStateType LimitLevel { get { return ApplicationRole.LimitStateType.ViewerLimit; } }

    }
}
