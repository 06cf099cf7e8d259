/*
 * Adds a text label to an existing group and lets the label's own ID be generated. Both entry
 * points require exactly fourteen parameters. Execute passes the long values straight to
 * CreateLabel, whereas ExecuteAtUnitConsideration reads the numeric ones as doubles, converts
 * them, and re-dispatches to the AddLabelToGroup command entry. CreateLabel draws a new ID from
 * IDManager and forwards every value, in the same positions, to AddLabelToGroupWithID. The parsed
 * locals and the CreateLabel parameters carry different names, but values are matched purely by
 * position.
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
    internal sealed class AddLabelToGroupCommand : OperationCommand
    {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                // The fourteen values arrive in a fixed order: group ID, three strings, a long, a
                // uint ARGB color, four bools, x, y, another long and an Align. If ConvertArgs
                // fails on any one of them, the whole call is a parameter error.
                case 14:
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string t2, out string value, out string layerid, out long gp, out uint colorARGB, out bool font, out bool bItalic, out bool bbold, out bool underline, out long x, out long y, out long strike, out Align align))
                    {
                        return OperationResult.PARAMATERROR;
                    }
                    return CreateLabel(window, id, t2, value, layerid, gp, colorARGB, font, bItalic, bbold, underline, x, y, strike, align, mgr);
                default:
                    return OperationResult.PARAMATERROR;
            }
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 14:
                    // Three units are in play. x and y use the schematic environment's unit, while
                    // the fifth and thirteenth values are each converted with a unit name looked
                    // up from the string table, so changing the schematic unit does not change how
                    // those two are read.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string t2, out string value, out string layerid, out double gp, out uint colorARGB, out bool font, out bool bItalic, out bool bbold, out bool underline, out double x, out double y, out double strike, out Align align))
                    {
                        return false;
                    }
                    window.CommandManager.Commands.AddLabelToGroup.Exucecute(
                        id,
                        t2,
                        value,
                        layerid,
                        UnitConverterD.SomeUnit2Du(StringTable.Value(42661), gp),
                        colorARGB,
                        font,
                        bItalic,
                        bbold,
                        underline,
                        UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x),
                        UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y),
                        UnitConverterD.SomeUnit2Du(StringTable.Value(42662), strike),
                        align);
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// groupId identifies the container, and the remaining arguments are passed on by position.
        /// Reordering this parameter list without also reordering the dispatch below and the
        /// parsing in Execute would shift values into the wrong slots.
        /// </summary>
        public OperationResult CreateLabel(
            IDataCore core,
            int groupId,
            string netName,
            string content,
            string fontName,
            long size,
            uint color,
            bool bold,
            bool italic,
            bool underline,
            bool strikeout,
            long x,
            long y,
            long angle,
            Align align,
            DetailCommandModeManager mgr)
        {
            // The fresh ID goes first and groupId second, matching the id-then-container order of
            // the ID-taking command. The dispatched result is not read.
            int id2 = IDManager.Instance.GetUniqueID();
            core.CommandManager.Commands.AddLabelToGroupWithID.Exucecute(
                id2,
                groupId,
                netName,
                content,
                fontName,
                size,
                color,
                bold,
                italic,
                underline,
                strikeout,
                x,
                y,
                angle,
                align);
            return OperationResult.PARAMATERROR;
        }

        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Always Nothing, for any parameter count, so this command never reports itself as an
            // entry.
            return CommandEntryType.Nothing;
        }

        public override string ToString() => StringTable.Value(42671);

        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }

        public override ApplicationRole.LimitStateType LimitLevel { get { return ApplicationRole.LimitStateType.ViewerLimit; } }

    }
}
