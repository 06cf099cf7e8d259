/*
 * Both Exucecute and GetCommandString take the new DifferentialPairViaPatternType value, and
 * neither has a parameterless overload, so callers always supply it.
 */
namespace Renrano.Interface.Command;

using Renrano.Type;
using Renrano.Utility.Type;

public interface IPCBChangeDifferentailPairViaPatternCommand
{
    CommandResponse Exucecute(DifferentialPairViaPatternType newType);

    string GetCommandString(DifferentialPairViaPatternType newType);
}
