/*
 * An assign item tied to its schematic import file that returns a data core.
 */
using Renrano.Interface.Manager;

namespace Renrano.UserControlLibrary
{
    public interface ISchAssignItem : IAssignItem
    {
        IImportSchematicsFile SourceImportSchFile { get; }

        IDataCore GetDataCore();
    }
}
