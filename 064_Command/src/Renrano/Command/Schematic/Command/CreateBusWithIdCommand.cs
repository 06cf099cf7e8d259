/*
 * Adds a bus line whose ID is supplied as the first of eight command parameters. Execute parses
 * integer coordinates and thickness, and AddBusData builds a Bus and inserts it into Objects after
 * an ID check. ExecuteAtUnitConsideration reads the same values as doubles, converts the five
 * measurements with the schematic environment's unit, and forwards them to the AddBusWithID
 * command. IsEntryCatetaker reports Fusion only for the eight-parameter form.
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
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;

namespace Renrano.Command.Schematic.Command
{
    internal sealed class CreateBusWithIdCommand : OperationCommand
    {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // The eight parameters are the state ID plus the seven bus values of the ID-less form.
            // Any other count returns NG.
            switch (anal.Parameters.Count)
            {
                case 8:
                    // A conversion failure on any of the eight tokens returns NG before the ID
                    // check is reached.
                    if (!ParameterConverter.Instance.ConvertArgs<int, LineType, uint, long, long, long, long, long>((IEnumerable<string>) anal.Parameters, out int stateID, out LineType lineType, out uint layer, out long thickness, out long spX, out long spY, out long epX, out long epY))
                        return OperationResult.NG;
                    return this.AddBusData(window, stateID, lineType, layer, thickness, spX, spY, epX, epY, mgr);
                default:
                    return OperationResult.NG;
            }
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 8:
                    if (!ParameterConverter.Instance.ConvertArgs<int, LineType, uint, double, double, double, double, double>((IEnumerable<string>) anal.Parameters, out int stateID, out LineType lineType, out uint layer, out double thickness, out double spX, out double spY, out double epX, out double epY))
                        return false;
                    // The ID, line type and layer pass through as parsed, while thickness and
                    // coordinates are converted. The delegated result is not checked.
                    window.CommandManager.Commands.AddBusWithID.Exucecute(stateID, lineType, layer, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, thickness), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, spX), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, spY), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, epX), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, epY));
                    return true;
                default:
                    return false;
            }
        }

        public OperationResult AddBusData(
          IDataCore coreData,
          int stateID,
          LineType lineType,
          uint layer,
          long thickness,
          long spx,
          long spy,
          long epx,
          long epy,
          DetailCommandModeManager detailCommandModeManager)
        {
            // AllObjectsContainsKey serves as the uniqueness test. A match yields NG before any
            // Bus is built.
            if (coreData.DataManager.Objects.AllObjectsContainsKey(stateID))
                return OperationResult.NG;
            Bus bus = new Bus(stateID, lineType, layer, thickness, spx, spy, epx, epy);
            // The bus is added with coreData.History, and OK follows unconditionally once the ID
            // check has passed.
            coreData.DataManager.Objects.Add((AbstractData) bus, coreData.History);
            return OperationResult.OK;
        }

        public override CommandEntryType IsEntryCatetaker(
          IDataCore window,
          CommandAnalyzer anal,
          DetailCommandModeManager mgr)
        {
            // Fusion is returned for exactly 8 parameters and Prevention otherwise, the same count
            // Execute accepts.
            return anal.Parameters.Count == 8? CommandEntryType.Fusion: CommandEntryType.Prevention;
        }

        public override string ToString() => StringTable.gby(48304);

        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Enablement is the negation of EqualsAny over the current mode's DetailCmdExecuteType
            // with an empty argument array.
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
        }

        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    }
}
