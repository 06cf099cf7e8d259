/*
 * Enable flag for duplicate reference swapping, executed or as command text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSwapDuplicateReferenceCommand
    {
        CommandResponse Exucecute(bool enable);

        string GetCommandString(bool enable);
    }
}
