/*
 * Exucecute returns a CommandResponse and GetCommandString returns a string, and both take a
 * Renrano.Type.FilledType.
 */
using Renrano.Utility.Type;
using Renrano.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsFilledTypeCommand
    {
        CommandResponse Exucecute(Renrano.Type.FilledType filledType);
        string GetCommandString(Renrano.Type.FilledType filledType);
    }
}
