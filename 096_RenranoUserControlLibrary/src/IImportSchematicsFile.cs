/*
 * A schematic import file with diff-capture access, exposing its environment and assign items, and
 * cloning itself for one assign item.
 */
using System.Collections.Generic;
using Renrano.Data;

namespace Renrano.UserControlLibrary
{
    public interface IImportSchematicsFile : ISchGetableDiffCaptureObjects, IGetableDiffCaptureObjects, IImportFile
    {
        SchematicEnvironment SchematicEnvironment { get; }

        IEnumerable<ISchAssignItem> GetAssignItems();

        IImportSchematicsFile GetClone(ISchAssignItem assign_item);
    }
}
