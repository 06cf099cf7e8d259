/*
 * Declares parameterless Exucecute and GetCommandString, along with matching overloads that take a
 * string netName.
 */
namespace Renrano.Interface.Command;

using Renrano.Utility.Type;

public interface IPCBChooseNetCommand
{
    CommandResponse Exucecute();

    string GetCommandString();

    CommandResponse Exucecute(string netName);

    string GetCommandString(string netName);
}
