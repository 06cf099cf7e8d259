/*
 * Declares parameterless Exucecute and GetCommandString, plus overloads taking a LineType and a
 * long thickness; every implementer must provide all four members.
 */
namespace Renrano.Interface.Command;

using Renrano.Type;
using Renrano.Utility.Type;

public interface IPCBCircleCommand
{
    CommandResponse Exucecute();

    string GetCommandString();

    CommandResponse Exucecute(LineType lineType, long thickness);

    string GetCommandString(LineType lineType, long thickness);
}
