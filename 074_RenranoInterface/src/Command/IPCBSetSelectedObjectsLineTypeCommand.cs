/*
 * Exucecute and GetCommandString both take a Renrano.Type.LineType; Exucecute returns a
 * CommandResponse.
 */
using Renrano.Utility.Type;
using Renrano.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsLineTypeCommand
    {
        CommandResponse Exucecute(Renrano.Type.LineType lineType);
        string GetCommandString(Renrano.Type.LineType lineType);
    }
}
