/*
 * Declares one Exucecute and GetCommandString pair taking a single FilledType value from
 * Renrano.Type.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetCreatingObjectsFilledTypeCommand
    {
        CommandResponse Exucecute(FilledType filledType);

        string GetCommandString(FilledType filledType);
    }
}
