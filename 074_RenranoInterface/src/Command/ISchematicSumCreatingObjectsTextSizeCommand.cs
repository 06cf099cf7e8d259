/*
 * Takes an addSize long for objects being created, executed or as text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSumCreatingObjectsTextSizeCommand
    {
        CommandResponse Exucecute(long addSize);

        string GetCommandString(long addSize);
    }
}
