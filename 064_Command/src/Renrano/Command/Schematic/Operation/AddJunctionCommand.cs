/*
 * Adds a junction with a caller-chosen ID into the shared inner-object collection of an existing
 * container object. Execute parses six raw parameters with long coordinates and goes straight to
 * AddJunction. ExecuteAtUnitConsideration parses the same six with double coordinates, converts
 * them from the schematic's current unit, and hands them to the AddJunctionToGroupWithID command
 * entry instead. AddJunction checks both IDs before touching any data and passes core.History
 * along with the insertion. IsEntryCatetaker reports an entry for exactly the parameter count that
 * Execute accepts.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Utility.Type;

namespace Renrano.Command.Schematic.Operation
{
    internal sealed class AddJunctionCommand : OperationCommand
    {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // The count is checked before conversion, so ConvertArgs only ever sees six values, in
            // the order id, container ID, x, y, gid, layer ID. The coordinates on this path are
            // read as long values and passed on without unit conversion.
            if (anal.Parameters.Count != 6)
            {
                return OperationResult.PARAMATERROR;
            }
            if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out int layerTableID, out long gx, out long gy, out string gid, out long layerID))
            {
                return OperationResult.PARAMATERROR;
            }
            return AddJunction(window, id, layerTableID, gx, gy, gid, layerID, mgr);
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            if (anal.Parameters.Count != 6)
            {
                return false;
            }
            // Here x and y are parsed as doubles in the schematic's display unit, and SomeUnit2Du
            // maps each into the long coordinate space before dispatch. True is returned once the
            // command is dispatched, without looking at its outcome.
            if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out int layerTableID, out double gx, out double gy, out string gid, out long layerID)) {
                return false;
            }
            window.CommandManager.Commands.AddJunctionToGroupWithID.Exucecute(
                id,
                layerTableID,
                UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, gx),
                UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, gy),
                gid,
                layerID);
            return true;
        }

        public OperationResult AddJunction(
            IDataCore core, int id,
            int layerTableID,
            long gx,
            long gy,
            string gid,
            long layerID,
            DetailCommandModeManager mgr)
        {
            // Three checks run in order before anything changes: the new id must be unused among
            // all objects, layerTableID must exist among all objects, and that object must expose a
            // SharedInnerObjects collection.
            if (core.DataManager.AllObjectsContainsKey(id))
            {
                return OperationResult.PARAMATERROR;
            }

            if (!core.DataManager.AllObjectsContainsKey(layerTableID))
            {
                return OperationResult.PARAMATERROR;
            }

            AbstractData layer = core.DataManager.AllObjectsGetObject(layerTableID);

            if(layer.SharedInnerObjects == null){
                return OperationResult.PARAMATERROR;
            }
            // The Junction gets id as its own identifier, while layerTableID only locates the
            // container and is not stored in the Junction. core.History is handed to Add together
            // with the new object.
            layer.SharedInnerObjects.Add(new Junction(id, gx, gy, gid, layerID), core.History);

            return OperationResult.PARAMATERROR;
        }

        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Six parameters, for example 7, 3, 100, 200, "g", 1, yield Entry, while five or seven
            // yield Nothing, which matches the counts Execute rejects.
            if (anal.Parameters.Count == 6)
            {
                return CommandEntryType.Entry;
            }
            else
            {
                return CommandEntryType.Nothing;
            }
        }

        public override string ToString() => StringTable.Value(42562);

        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }

        public override ApplicationRole.LimitStateType LimitLevel { get { return ApplicationRole.LimitStateType.ViewerLimit; } }

    }
}
