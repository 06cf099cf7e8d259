/*
 * Creates an arc object in the schematic data from a text command that supplies its own ID.
 * Execute parses thirteen parameters with integer coordinates and stores a new Arc directly
 * through AddArcData. ExecuteAtUnitConsideration parses the same layout with double coordinates,
 * converts them with UnitConverterD.SomeUnit2Du, and passes them to the AddArcWithID command on
 * the window's command manager. IsEntryCatetaker, IsEnable and LimitLevel tell the command
 * framework how the command may be entered and when it is allowed.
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
    internal sealed class CreateArcCommand : OperationCommand
    {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Only a count of exactly 13 is accepted. For example, a 12-token line falls to the
            // default branch and yields NG without any parsing.
            switch (anal.Parameters.Count)
            {
                case 13:
                    // Tokens are read by position: state ID, arc type, line type, fill type,
                    // layer, pen thickness, position X/Y, start X/Y, end X/Y, then the clockwise
                    // flag. If any token fails to convert, NG is returned before anything is
                    // added.
                    if (!ParameterConverter.Instance.ConvertArgs<int, CircleType, LineType, FilledType, uint, uint, long, long, long, long, long, long, bool>((IEnumerable<string>) anal.Parameters, out int stateID, out CircleType arcType, out LineType lineType, out FilledType filledType, out uint layer, out uint penThickness, out long posX, out long posY, out long spX, out long spY, out long epX, out long epY, out bool isClockwise))
                        return OperationResult.NG;
                    return this.AddArcData(window, stateID, arcType, lineType, filledType, layer, penThickness, posX, posY, spX, spY, epX, epY, isClockwise, mgr);
                default:
                    return OperationResult.NG;
            }
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 13:
                    if (!ParameterConverter.Instance.ConvertArgs<int, CircleType, LineType, FilledType, uint, uint, double, double, double, double, double, double, bool>((IEnumerable<string>) anal.Parameters, out int stateID, out CircleType arcType, out LineType lineType, out FilledType filledType, out uint layer, out uint penThickness, out double posX, out double posY, out double spX, out double spY, out double epX, out double epY, out bool isClockwise))
                        return false;
                    // Each of the six double coordinates goes through SomeUnit2Du with a unit
                    // source before reaching the ID-based add command. The other values are passed
                    // on as parsed.
                    window.CommandManager.Commands.AddArcWithID.Exucecute(stateID, arcType, lineType, filledType, layer, penThickness, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, posX), UnitConverterD.SomeUnit2Du(StringTable.gby(48155), posY), UnitConverterD.SomeUnit2Du(StringTable.gby(48155), spX), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, spY), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, epX), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, epY), isClockwise);
                    // True only means parsing succeeded, because the result of Exucecute is not
                    // inspected.
                    return true;
                default:
                    return false;
            }
        }

        public OperationResult AddArcData(
          IDataCore coreData,
          int stateID,
          CircleType arcType,
          LineType lineType,
          FilledType filledType,
          uint layer,
          uint penthickness,
          long posx,
          long posy,
          long spX,
          long spY,
          long epX,
          long epY,
          bool isClockwise,
          DetailCommandModeManager detailCommandModeManager)
        {
            // A stateID already present in Objects yields NG and leaves the existing data
            // untouched.
            if (coreData.DataManager.Objects.ContainsKey(stateID))
                return OperationResult.NG;
            // The new Arc receives every parsed value unchanged and is added together with
            // coreData.History.
            coreData.DataManager.Objects.Add((AbstractData) new Arc(stateID, arcType, lineType, filledType, layer, penthickness, posx, posy, spX, spY, epX, epY, isClockwise), coreData.History);
            return OperationResult.OK;
        }

        public override CommandEntryType IsEntryCatetaker(
          IDataCore window,
          CommandAnalyzer anal,
          DetailCommandModeManager mgr)
        {
            // Thirteen parameters report Fusion and any other count reports Prevention, which
            // matches the only count Execute accepts.
            if (anal.Parameters.Count == 13)
                return CommandEntryType.Fusion;
            return CommandEntryType.Prevention;
        }

        public override string ToString() => StringTable.gby(48224);

        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // The result is the negation of EqualsAny, applied to the current mode's
            // DetailCmdExecuteType with an empty argument array.
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
        }

        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    }
}
