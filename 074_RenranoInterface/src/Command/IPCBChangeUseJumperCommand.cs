/*
 * Declares parameterless Exucecute and GetCommandString, along with matching overloads that take a
 * string path.
 */
namespace Renrano.Interface.Command;

using Renrano.Utility.Type;

public interface IPCBChangeUseJumperCommand
{
    CommandResponse Exucecute();

    string GetCommandString();

    CommandResponse Exucecute(string path);

    string GetCommandString(string path);
}
