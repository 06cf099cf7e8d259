/*
 * Text size as a long for the object with the given int id.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetTextSizeCommand
    {
        CommandResponse Exucecute(int id, long size);

        string GetCommandString(int id, long size);
    }
}
