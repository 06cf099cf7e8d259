/*
 * Declares parameterless Exucecute and GetCommandString, along with matching overloads that take a
 * long pitch.
 */
namespace Renrano.Interface.Command;

using Renrano.Utility.Type;

public interface IPCBChangeRouteMultipulPitchCommand
{
    CommandResponse Exucecute();

    string GetCommandString();

    CommandResponse Exucecute(long pitch);

    string GetCommandString(long pitch);
}
