/*
 * Moves one footprint to another layer, reshaping it when IsNeedChangeFootprintShape says so and
 * otherwise keeping its shape. Without a core it changes the passed object in place and returns
 * null. With a core it records history for a registered footprint, clones it, deletes the
 * original, applies the move to the clone, and registers the clone through FixTempObjectsCommand.
 * It then returns that new ID, with the original library instance ID copied back when one was set.
 */
using Renrano.Data.PCB;

using Renrano.Utility.Extension;


namespace Renrano.Command.PCB.DetailCommand
{
    public class ChangeFootprintLayerCommand
    {
        private Interface.Manager.IPCBDataCore _core;
        public ChangeFootprintLayerCommand(Interface.Manager.IPCBDataCore core)
        {
            _core = core;
        }
        public int? Execute(FootPrint footprint, int layer_no, FootprintLayerChangeMessage.MirrorType mirror_type)
        {
            var root_core = _core;
            // With no core there is no data manager or history, so the change cannot be undone and
            // no new object ID exists to return.
            if (root_core == null)
            {
                var IsNeedChangeFootprintShape = footprint.IsNeedChangeFootprintShape(layer_no);
                if (IsNeedChangeFootprintShape)
                {
                    footprint.LayerMoveChangeShape(layer_no, mirror_type);
                    return null;
                }
                else
                {
                    footprint.LayerMoveKeepShape(layer_no, mirror_type);
                    return null;
                }
            }


            // Memorizing starts only for a footprint already in the data dictionary; a footprint
            // that is not registered gets no history entry.
            if (_core.DataManager.DataDictionary.ContainsKey(footprint.ID))
            {
                footprint.BeginMemorizing(_core, _core.History);
            }
            // The deep clone and the library instance ID are taken before the delete, so the
            // original's state is read before DeleteObjects runs.
            var clone_footprint = footprint.Clone(true) as FootPrint;
            var library_instance_id = footprint.LibraryInstanceID;
            _core.CommandManager.Commands.DeleteObjects.Exucecute(false, false, footprint.ID);

            if (clone_footprint.IsNeedChangeFootprintShape(layer_no))
            {
                clone_footprint.LayerMoveChangeShape(layer_no, mirror_type);
            }
            else
            {
                clone_footprint.LayerMoveKeepShape(layer_no, mirror_type);
            }

            // The original ID is passed along with the clone; the returned ID is the key used to
            // look the object up in Objects below.
            var new_id = FixTempObjectsCommand.Instance.FixObject(_core, footprint.ID, clone_footprint);

            // An empty library instance ID is not copied, so the new object keeps whatever value
            // FixObject gave it.
            if (!library_instance_id.IsEmpty())
            {
                ((_core.DataManager.Objects[new_id] as FootPrint).LibraryInstanceID) = library_instance_id;
            }
            return new_id;
        }
    }
}
