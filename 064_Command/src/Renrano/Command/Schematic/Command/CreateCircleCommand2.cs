/*
 * Creates a circle from a start point and an end point, without a caller-supplied ID. Execute
 * parses eight parameters with integer coordinates. AddCircleWithNewId draws a fresh ID from
 * IDManager and delegates to the AddCircleWithID command, returning OK only when that command
 * operated. ExecuteAtUnitConsideration parses the coordinates as doubles, converts them with the
 * schematic environment's unit, and calls the AddCircle command. IsEntryCatetaker answers
 * Prevention for every input.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;

namespace Renrano.Command.Schematic.Command
{
    internal sealed class CreateCircleCommand2 : OperationCommand
    {
        public override OperationResult Execute(
          IDataCore window,
          CommandAnalyzer anal,
          DetailCommandModeManager mgr)
        {
            // Exactly eight parameters are accepted, and any other count returns NG.
            switch (anal.Parameters.Count)
            {
                case 8:
                    // Tokens are read in this order: line type, fill type, layer, thickness, start
                    // X/Y and end X/Y. Thickness is an unsigned integer, so a negative token fails
                    // conversion and yields NG.
                    if (!ParameterConverter.Instance.ConvertArgs<LineType, FilledType, uint, uint, long, long, long, long>((IEnumerable<string>) anal.Parameters, out LineType lineType, out FilledType filledType, out uint layer, out uint thickness, out long stPosX, out long stPosY, out long edPosX, out long edPosY))
                        return OperationResult.NG;
                    return this.AddCircleWithNewId(window, lineType, filledType, layer, thickness, stPosX, stPosY, edPosX, edPosY, mgr);
                default:
                    return OperationResult.NG;
            }
        }

        public override bool ExecuteAtUnitConsideration(
          IDataCore window,
          CommandAnalyzer anal,
          DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 8:
                    if (!ParameterConverter.Instance.ConvertArgs<LineType, FilledType, uint, uint, double, double, double, double>((IEnumerable<string>) anal.Parameters, out LineType lineType, out FilledType filledType, out uint layer, out uint thickness, out double stPosX, out double stPosY, out double edPosX, out double edPosY))
                        return false;
                    // Only the four coordinates are unit-converted, while thickness passes through
                    // as the parsed unsigned value. True is returned whatever AddCircle reports.
                    window.CommandManager.Commands.AddCircle.Exucecute(lineType, filledType, layer, thickness, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, stPosX), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, stPosY), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, edPosX), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, edPosY));
                    return true;
                default:
                    return false;
            }
        }

        public OperationResult AddCircleWithNewId(
          IDataCore coreData,
          LineType circleLineType,
          FilledType circleFilledType,
          uint layer,
          uint thickness,
          long stPosx,
          long stPosy,
          long edPosx,
          long edPosy,
          DetailCommandModeManager mgr)
        {
            // A new ID is taken here for every call that reaches this method, even when the
            // delegated add does not operate.
            int id = IDManager.Instance.GetUniqueID();
            // IsOprated on the delegated command's result maps directly to OK or NG.
            if (coreData.CommandManager.Commands.AddCircleWithID.Exucecute(id, circleLineType, circleFilledType, layer, thickness, stPosx, stPosy, edPosx, edPosy).IsOprated)
                return OperationResult.OK;
            return OperationResult.NG;
        }

        public override CommandEntryType IsEntryCatetaker(
          IDataCore window,
          CommandAnalyzer anal,
          DetailCommandModeManager mgr)
        {
            // No parameter count yields Fusion for this command.
            return CommandEntryType.Prevention;
        }

        public override string ToString() => StringTable.gby(48263);

        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // The command is enabled when EqualsAny on the current mode's DetailCmdExecuteType,
            // called with an empty array, returns false.
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
        }

        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    }
}
