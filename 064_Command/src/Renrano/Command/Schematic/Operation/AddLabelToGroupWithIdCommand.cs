/*
 * Adds a text label with a caller-chosen ID to the shared inner-object collection of an existing
 * container. Execute and ExecuteAtUnitConsideration both require fifteen parameters, the first two
 * being the new label's ID and the container's ID. The unit-aware path converts the double-valued
 * fields and re-dispatches to the AddLabelToGroupWithID command entry. CreateLabelInGroup
 * validates both IDs, builds the Label, and adds it with core.History. The call takes one more
 * leading value than the group form: the label's own ID.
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
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;

namespace Renrano.Command.Schematic.Operation
{
    internal sealed class AddLabelToGroupWithIdCommand : OperationCommand
    {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                // The fifteen values are: label ID, container ID, three strings, a long, a uint
                // ARGB color, four bools, x, y, a long and an Align. A fourteen-value call, as the
                // group form takes, falls to default here.
                case 15:
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out int layerTableID, out string text, out string value, out string layerid, out long gp, out uint colorARGB, out bool font, out bool bItalic, out bool bbold, out bool underline, out long x, out long y, out long strike, out Align align))
                    {
                        return OperationResult.PARAMATERROR;
                    }
                    return CreateLabelInGroup(window, id, layerTableID, text, value, layerid, gp, colorARGB, font, bItalic, bbold, underline, x, y, strike, align, mgr);
                default:
                    return OperationResult.PARAMATERROR;
            }
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 15:
                    // As in the group form, x and y use the schematic environment's unit, while
                    // the sixth and fourteenth values use unit names taken from the string table.
                    // The result of the dispatched command is not inspected.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out int layerTableID, out string text, out string value, out string layerid, out double gp, out uint colorARGB, out bool font, out bool bItalic, out bool bbold, out bool underline, out double x, out double y, out double strike, out Align align))
                    {
                        return false;
                    }
                    window.CommandManager.Commands.AddLabelToGroupWithID.Exucecute(
                        id,
                        layerTableID,
                        text,
                        value,
                        layerid,
                        UnitConverterD.SomeUnit2Du(StringTable.Value(42687), gp),
                        colorARGB,
                        font,
                        bItalic,
                        bbold,
                        underline,
                        UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x),
                        UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y),
                        UnitConverterD.SomeUnit2Du(StringTable.Value(42680), strike),
                        align);
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Every argument after layerTableID goes into the Label constructor in the order it was
        /// parsed. That positional order is therefore shared by Execute, ExecuteAtUnitConsideration
        /// and this method, and changing one without the others misplaces values.
        /// </summary>
        public OperationResult CreateLabelInGroup(
            IDataCore core,
            int id,
            int layerTableID,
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
            // The ID must be unused among all objects, the container must exist among all objects,
            // and it must have a SharedInnerObjects collection; any failed check returns before
            // anything changes.
            if (core.DataManager.AllObjectsContainsKey(id))
            {
                return OperationResult.PARAMATERROR;
            }
            if (!core.DataManager.AllObjectsContainsKey(layerTableID))
            {
                return OperationResult.PARAMATERROR;
            }

            // AllObjectsGetObject is only reached after AllObjectsContainsKey has confirmed the
            // key, so the lookup is always for an existing entry.
            AbstractData layer = core.DataManager.AllObjectsGetObject(layerTableID);

            if(layer.SharedInnerObjects == null){
                return OperationResult.PARAMATERROR;
            }

            // The Label receives id as its own identifier, while layerTableID is used only to find
            // the container and is not passed to the Label. core.History is supplied together with
            // the new object.
            layer.SharedInnerObjects.Add(new Label(id, netName, content, fontName, size, color, bold, italic, underline, strikeout, x, y, angle, align), core.History);

            return OperationResult.PARAMATERROR;
        }

        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Exactly fifteen parameters yield Entry. Fourteen, for example, yield Nothing.
            if (anal.Parameters.Count == 15)
            {
                return CommandEntryType.Entry;
            }
            else
            {
                return CommandEntryType.Nothing;
            }
        }

        public override string ToString() => StringTable.Value(42625);

        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }

        public override ApplicationRole.LimitStateType LimitLevel { get { return ApplicationRole.LimitStateType.ViewerLimit; } }

    }
}
