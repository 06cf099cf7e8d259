/*
 * Both members take two ints, libraryId then activeGateIndex. Swapping the two still compiles, so
 * the argument order matters.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetActiveGateIndexToLibraryCommand
    {
        CommandResponse Exucecute(int libraryId, int activeGateIndex);
        string GetCommandString(int libraryId, int activeGateIndex);
    }
}
