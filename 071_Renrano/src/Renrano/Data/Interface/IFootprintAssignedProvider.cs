/*
 * Assigned footprints keyed by Path with one active path: assign, optionally with a name, or
 * unassign by path, read or set the active path, step to the next one, and copy from another
 * provider.
 */
using System.Collections.Generic;
using Renrano.Data.QID;

namespace Renrano.Data.Interface
{
    public interface IFootprintAssignedProvider
    {
        List<IAssignedFootprint> AssignedFootprints { get; }

        Path GetActivePath();

        IAssignedFootprint GetActiveAssignedFootprint();

        bool SetActivePath(Path path);

        Path GetNextActivePath();

        void AssignFootprint(Path path);

        void AssignFootprint(Path path, string name);

        void UnAssignFootprint(Path path);

        void ClearAssignFootprints();

        bool ContainsPath(Path path);

        void CopyFrom(IFootprintAssignedProvider source);
    }
}
