/*
 * Declares one Exucecute and GetCommandString pair taking a single CornerShapeType value from
 * Renrano.Type.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetCreatingObjectsCornerShapeTypeCommand
    {
        CommandResponse Exucecute(CornerShapeType cornerShapeType);

        string GetCommandString(CornerShapeType cornerShapeType);
    }
}
