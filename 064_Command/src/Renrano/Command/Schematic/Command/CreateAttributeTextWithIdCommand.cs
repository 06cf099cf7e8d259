/*
 * Adds an attribute text object whose ID arrives as the first command parameter. Execute parses
 * fifteen parameters with integer measurements, and AddAttributeTextData inserts an AttributeText
 * directly into the data manager's Objects after rejecting an ID that is already taken.
 * ExecuteAtUnitConsideration parses the same layout with doubles, converts position, height, width
 * and spacing with UnitConverterD.SomeUnit2Du, and passes them to the AddAttributeTextWithID
 * command. IsEntryCatetaker answers Fusion only for the fifteen-parameter form.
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
    internal sealed class CreateAttributeTextWithIdCommand : OperationCommand
    {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // The fifteen parameters are the state ID followed by the fourteen fields of the
            // ID-less form. Any other count returns NG.
            switch (anal.Parameters.Count)
            {
                case 15:
                    // Conversion is positional, so an unparsable token in any slot, such as a
                    // non-numeric ID first, fails the whole parse and returns NG.
                    if (!ParameterConverter.Instance.ConvertArgs<int, string, string, string, long, uint, bool, bool, bool, bool, bool, long, long, long, Align>((IEnumerable<string>) anal.Parameters, out int stateID, out string text, out string fontProperty, out string dictionaryKey, out long posX, out uint fontSize, out bool isBold, out bool isItalic, out bool isUnderline, out bool isStrikeout, out bool isFlipped, out long height, out long width, out long spacing, out Align align))
                        return OperationResult.NG;
                    return this.AddAttributeTextData(window, stateID, text, fontProperty, dictionaryKey, posX, fontSize, isBold, isItalic, isUnderline, isStrikeout, isFlipped, height, width, spacing, align, mgr);
                default:
                    return OperationResult.NG;
            }
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 15:
                    if (!ParameterConverter.Instance.ConvertArgs<int, string, string, string, double, uint, bool, bool, bool, bool, bool, double, double, double, Align>((IEnumerable<string>) anal.Parameters, out int stateID, out string text, out string fontProperty, out string dictionaryKey, out double posX, out uint fontSize, out bool isBold, out bool isItalic, out bool isUnderline, out bool isStrikeout, out bool isFlipped, out double height, out double width, out double spacing, out Align align))
                        return false;
                    // Only the four measurement values are unit-converted. The ID, text fields,
                    // font size, flags and alignment go through as parsed, and the delegated
                    // result is not checked before true is returned.
                    window.CommandManager.Commands.AddAttributeTextWithID.Exucecute(stateID, text, fontProperty, dictionaryKey, UnitConverterD.SomeUnit2Du(StringTable.gby(48200), posX), fontSize, isBold, isItalic, isUnderline, isStrikeout, isFlipped, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, height), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, width), UnitConverterD.SomeUnit2Du(StringTable.gby(48213), spacing), align);
                    return true;
                default:
                    return false;
            }
        }

        public OperationResult AddAttributeTextData(
          IDataCore coreData,
          int stateID,
          string text,
          string fontPrpty,
          string dictionaryKey,
          long posx,
          uint fontSize,
          bool isBold,
          bool isItalic,
          bool isUnderline,
          bool isStrikeout,
          bool isFlipped,
          long height,
          long width,
          long spacing,
          Align align,
          DetailCommandModeManager detailCommandModeManager)
        {
            // ContainsKey on Objects guards uniqueness: if the ID is already stored, NG is
            // returned and nothing is created.
            if (coreData.DataManager.Objects.ContainsKey(stateID))
                return OperationResult.NG;
            // The values go into AttributeText in the same order they were parsed, and
            // coreData.History is passed along with the add.
            coreData.DataManager.Objects.Add((AbstractData) new AttributeText(stateID, text, fontPrpty, dictionaryKey, posx, fontSize, isBold, isItalic, isUnderline, isStrikeout, isFlipped, height, width, spacing, align), coreData.History);
            return OperationResult.OK;
        }

        public override CommandEntryType IsEntryCatetaker(
          IDataCore window,
          CommandAnalyzer anal,
          DetailCommandModeManager mgr)
        {
            // Fusion is returned for exactly 15 parameters and Prevention for any other count,
            // matching what Execute accepts.
            return anal.Parameters.Count == 15? CommandEntryType.Fusion: CommandEntryType.Prevention;
        }

        public override string ToString() => StringTable.gby(48210);

        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Enablement is the negation of EqualsAny over the current mode's DetailCmdExecuteType
            // with an empty argument array.
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
        }

        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    }
}
