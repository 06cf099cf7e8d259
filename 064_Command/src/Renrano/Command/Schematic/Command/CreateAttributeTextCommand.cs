/*
 * Creates an attribute text object from a text command that carries no caller-supplied ID. Execute
 * parses fourteen parameters with integer measurements. AddAttributeTextWithNewId then draws a
 * fresh ID from IDManager and delegates to the AddAttributeTextWithID command, so the actual
 * insertion happens there. ExecuteAtUnitConsideration parses the same layout with doubles,
 * converts the measurements through UnitConverterD.SomeUnit2Du, and calls the AddAttributeText
 * command instead. IsEntryCatetaker answers Prevention for every input.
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
    internal sealed class CreateAttributeTextCommand : OperationCommand
    {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Exactly 14 parameters are required, and any other count returns NG before conversion
            // is attempted.
            switch (anal.Parameters.Count)
            {
                case 14:
                    // Tokens are read in this order: text, font property, dictionary key, X
                    // position, font size, the five flags (bold, italic, underline, strikeout,
                    // flipped), height, width, spacing and alignment. Only one position coordinate
                    // is taken, and a failed conversion returns NG.
                    if (!ParameterConverter.Instance.ConvertArgs<string, string, string, long, uint, bool, bool, bool, bool, bool, long, long, long, Align>((IEnumerable<string>) anal.Parameters, out string text, out string fontProperty, out string dictionaryKey, out long posX, out uint fontSize, out bool isBold, out bool isItalic, out bool isUnderline, out bool isStrikeout, out bool isFlipped, out long height, out long width, out long spacing, out Align align))
                        return OperationResult.NG;
                    return this.AddAttributeTextWithNewId(window, text, fontProperty, dictionaryKey, posX, fontSize, isBold, isItalic, isUnderline, isStrikeout, isFlipped, height, width, spacing, align, mgr);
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
                case 14:
                    if (!ParameterConverter.Instance.ConvertArgs<string, string, string, double, uint, bool, bool, bool, bool, bool, double, double, double, Align>((IEnumerable<string>) anal.Parameters, out string text, out string fontProperty, out string dictionaryKey, out double posX, out uint fontSize, out bool isBold, out bool isItalic, out bool isUnderline, out bool isStrikeout, out bool isFlipped, out double height, out double width, out double spacing, out Align align))
                        return false;
                    // Only posX, height, width and spacing are converted to the internal unit.
                    // Text, font size, flags and alignment pass through unchanged.
                    window.CommandManager.Commands.AddAttributeText.Exucecute(text, fontProperty, dictionaryKey, UnitConverterD.SomeUnit2Du(StringTable.gby(48247), posX), fontSize, isBold, isItalic, isUnderline, isStrikeout, isFlipped, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, height), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, width), UnitConverterD.SomeUnit2Du(StringTable.gby(48240), spacing), align);
                    // True is returned once parsing has succeeded, whatever the add command
                    // reports.
                    return true;
                default:
                    return false;
            }
        }

        public OperationResult AddAttributeTextWithNewId(
          IDataCore coreData,
          string text,
          string fontPropety,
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
            // The ID is drawn before delegation, so it is consumed even when the delegated command
            // does not operate.
            int id = IDManager.Instance.GetUniqueID();
            // IsOprated on the returned result decides the outcome: true maps to OK and false maps
            // to NG.
            if (coreData.CommandManager.Commands.AddAttributeTextWithID.Exucecute(id, text, fontPropety, dictionaryKey, posx, fontSize, isBold, isItalic, isUnderline, isStrikeout, isFlipped, height, width, spacing, align).IsOprated)
                return OperationResult.OK;
            return OperationResult.NG;
        }

        public override CommandEntryType IsEntryCatetaker(
          IDataCore window,
          CommandAnalyzer anal,
          DetailCommandModeManager mgr)
        {
            // Unlike the ID-based variant, no parameter count yields Fusion here.
            return CommandEntryType.Prevention;
        }

        public override string ToString() => StringTable.gby(48249);

        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // The command is enabled when EqualsAny on the current mode's DetailCmdExecuteType,
            // called with an empty array, returns false.
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
        }

        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    }
}
