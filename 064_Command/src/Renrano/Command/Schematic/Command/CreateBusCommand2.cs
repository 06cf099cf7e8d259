/*
 * Creates a bus line from a command that carries no ID. Execute parses seven integer parameters.
 * AddBusWithNewId then takes an ID from IDManager and hands everything to the AddBusWithID
 * command, reporting OK only when that command operated. ExecuteAtUnitConsideration accepts the
 * same seven values as doubles, converts thickness and all four coordinates with the schematic
 * environment's unit, and calls the AddBus command.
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
    internal sealed class CreateBusCommand2 : OperationCommand
    {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Exactly seven parameters are accepted: line type, layer, thickness, start X/Y and
            // end X/Y. Any other count gives NG.
            switch (anal.Parameters.Count)
            {
                case 7:
                    // Thickness is parsed as long here, so a fractional token fails the conversion
                    // and the command returns NG.
                    if (!ParameterConverter.Instance.ConvertArgs<LineType, uint, long, long, long, long, long>((IEnumerable<string>) anal.Parameters, out LineType lineType, out uint layer, out long thickness, out long spX, out long spY, out long epX, out long epY))
                        return OperationResult.NG;
                    return this.AddBusWithNewId(window, lineType, layer, thickness, spX, spY, epX, epY, mgr);
                default:
                    return OperationResult.NG;
            }
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 7:
                    if (!ParameterConverter.Instance.ConvertArgs<LineType, uint, double, double, double, double, double>((IEnumerable<string>) anal.Parameters, out LineType lineType, out uint layer, out double thickness, out double spX, out double spY, out double epX, out double epY))
                        return false;
                    // All five measurements use window.SchematicEnvironment.Unit, so thickness and
                    // endpoints given in the same unit scale identically. True is returned without
                    // checking the add result.
                    window.CommandManager.Commands.AddBus.Exucecute(lineType, layer, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, thickness), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, spX), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, spY), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, epX), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, epY));
                    return true;
                default:
                    return false;
            }
        }

        public OperationResult AddBusWithNewId(
          IDataCore coreData,
          LineType lineType,
          uint layer,
          long thickness,
          long spx,
          long spy,
          long epx,
          long epy,
          DetailCommandModeManager detailCommandModeManager)
        {
            // The ID obtained here is the one passed to the ID-based command.
            int id = IDManager.Instance.GetUniqueID();
            IDManager.Instance.GetUniqueID();
            // The outcome depends on IsOprated from the delegated command's result: true gives OK
            // and false gives NG.
            if (coreData.CommandManager.Commands.AddBusWithID.Exucecute(id, lineType, layer, thickness, spx, spy, epx, epy).IsOprated)
                return OperationResult.OK;
            return OperationResult.NG;
        }

        public override CommandEntryType IsEntryCatetaker(
          IDataCore window,
          CommandAnalyzer anal,
          DetailCommandModeManager mgr)
        {
            // Prevention is returned for every parameter count.
            return CommandEntryType.Prevention;
        }

        public override string ToString() => StringTable.gby(48299);

        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // The command is enabled when EqualsAny on the current DetailCmdExecuteType, given an
            // empty array, is false.
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
        }

        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    }
}
