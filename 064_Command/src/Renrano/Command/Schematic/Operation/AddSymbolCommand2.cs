/*
 * Places a symbol, identified by library and gate names, directly into the document's top-level
 * objects. Two call shapes are accepted. Seven parameters create a plain symbol, and ten
 * parameters add a reference library name, package name and value that are used to link the symbol
 * to a gate from a project library. Execute passes long coordinates to the matching CreateSymbol
 * overload, while ExecuteAtUnitConsideration converts double coordinates from the schematic unit
 * and dispatches the same shape to the AddSymbolWithID command entry. Both overloads reject an ID
 * already in Objects and add the new Symbol with core.History.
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
using Renrano.Data.Interface;
using Renrano.Utility.Debug;
using Renrano.Interface.Manager;
using Renrano.Data.Memento;
using Renrano.Utility.Extension;

namespace Renrano.Command.Schematic.Operation
{
    internal sealed class AddSymbolCommand2 : OperationCommand
    {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                // The parameter count alone selects the overload. With seven, the order is id,
                // library name, gate name, instance ID, x, y, mirror, and with ten, three strings
                // are inserted after the instance ID. The locals declared in the seven case are
                // reused by the ten case, because their scope is the whole switch block.
                case 7:
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string libName, out string gateName, out string instanceID, out long x, out long y, out bool mirror))
                    {
                        return OperationResult.PARAMATERROR;
                    }
                    return CreateSymbol(window, id, libName, gateName, instanceID, x, y, mirror, mgr);
                case 10:
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id, out libName, out gateName, out instanceID, out string refName, out string refPackageName, out string value, out x, out y, out mirror))
                    {
                        return OperationResult.PARAMATERROR;
                    }
                    return CreateSymbol(window, id, libName, gateName, instanceID, refName, refPackageName, value, x, y, mirror, mgr);
                default:
                    return OperationResult.PARAMATERROR;
            }
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 7:
                    // Only x and y are converted from the schematic unit, and the strings and
                    // mirror pass through unchanged. True is returned as soon as the command is
                    // dispatched.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string libName, out string gateName, out string instanceID, out double x, out double y, out bool mirror)) {
                        return false;
                    }

                    window.CommandManager.Commands.AddSymbolWithID.Exucecute(
                        id,
                        libName,
                        gateName,
                        instanceID,
                        UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x),
                        UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y),
                        mirror);
                    return true;
                case 10:
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id, out libName, out gateName, out instanceID, out string refName, out string refPackageName, out string refValue, out x, out y, out mirror)) {
                        return false;
                    }

                    window.CommandManager.Commands.AddSymbolWithID.Exucecute(
                        id,
                        libName,
                        gateName,
                        instanceID,
                        refName,
                        refPackageName,
                        refValue,
                        UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x),
                        UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y),
                        mirror);
                    return true;
                default:
                    return false;
            }
        }

        public OperationResult CreateSymbol(
            IDataCore core,
            int instID,
            string libName,
            string gateName,
            string instanceID,
            long x,
            long y,
            bool mirror,
            DetailCommandModeManager mgr
            )
        {
            // The uniqueness check runs against Objects, the same top-level collection the symbol
            // is added to, not against the all-objects lookup that the junction and label commands
            // use.
            if (core.DataManager.Objects.ContainsKey(instID))
            {
                return OperationResult.PARAMATERROR;
            }
            Symbol inst = new Symbol(instID, libName, gateName, x, y, mirror);

            // An empty instanceID leaves the InstanceID the Symbol constructor produced, and only
            // a non-empty one overrides it.
            if(!String_.IsEmpty(instanceID)) {
                inst.InstanceID = instanceID;
            }

            core.DataManager.Objects.Add(inst, core.History);

            return OperationResult.SUCCESS;
        }

        public OperationResult CreateSymbol(
            IDataCore core,
            int instID,
            string libName,
            string gateName,
            string instanceID,
            string refName,
            string refPackageName,
            string value,
            long x,
            long y,
            bool mirror,
            DetailCommandModeManager mgr
            )
        {
            if (core.DataManager.Objects.ContainsKey(instID))
            {
                return OperationResult.PARAMATERROR;
            }
            Symbol inst = new Symbol(instID, libName, gateName, x, y, mirror);

            // In this overload an empty instanceID also triggers Setting.Break before the method
            // continues, and the symbol is still created and added afterwards.
            if (String_.IsEmpty(instanceID)) {
                Setting.Break();
            }
            else {
                inst.InstanceID = instanceID;
            }

            ProjectHasLibrary prelib = null;

            // The project library entry is looked up by refName. The null-conditional check below
            // covers both a null result and an entry with no Library, and in either case the
            // symbol is added without a parent library link.
            prelib = ((IProjectManagerData)core.ParentProject).GetProjectHasLibraryStrict(refName);


            if (prelib?.Library != null) {
                // The gate is searched for by package name and value within that library. When
                // none matches, Setting.Break is called and the symbol is still added, just
                // without a parent.
                var gate = prelib.Library.GetLibraryHasGate(refPackageName, value);
                if (gate!=null) {
                    inst.SetParentLibrary(gate, true);
                }
                else {
                    Setting.Break();
                }
            }


            core.DataManager.Objects.Add(inst, core.History);

            return OperationResult.SUCCESS;
        }

        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Seven or ten parameters yield Entry, matching the counts Execute handles. Eight, for
            // example, yields Nothing.
            switch (anal.Parameters.Count)
            {
                case 7:
                    return CommandEntryType.Entry;
                case 10:
                    return CommandEntryType.Entry;
                default:
                    return CommandEntryType.Nothing;
            }
        }

        public override string ToString() => StringTable.Value(42593);

        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }

        public override ApplicationRole.LimitStateType LimitLevel { get { return ApplicationRole.LimitStateType.ViewerLimit; } }

    }
}
