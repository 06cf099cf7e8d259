/*
 * Declares one Exucecute and GetCommandString pair taking only a CircleDimensionType from
 * Renrano.Type. Unlike the per-object variant, it takes no id.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetCreatingObjectsCircleDimensionTypeCommand
    {
        CommandResponse Exucecute(CircleDimensionType circleDimensionType);

        string GetCommandString(CircleDimensionType circleDimensionType);
    }
}
