/*
 * Declares one Exucecute and GetCommandString pair taking an int id and a CircleDimensionType,
 * which comes from Renrano.Type.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetCircleDimensionTypeCommand
    {
        CommandResponse Exucecute(int id, CircleDimensionType circleDimensionType);

        string GetCommandString(int id, CircleDimensionType circleDimensionType);
    }
}
