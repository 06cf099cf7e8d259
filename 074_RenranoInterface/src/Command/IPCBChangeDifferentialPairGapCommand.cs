/*
 * Pairs a parameterless Exucecute and GetCommandString with matching overloads that take a long
 * gap.
 */
namespace Renrano.Interface.Command;

using Renrano.Utility.Type;

public interface IPCBChangeDifferentialPairGapCommand
{
    CommandResponse Exucecute();

    string GetCommandString();

    CommandResponse Exucecute(long gap);

    string GetCommandString(long gap);
}
