/*
 * Offers parameterless and int id overloads of both Exucecute and GetCommandString, so
 * implementers must supply all four members.
 */
namespace Renrano.Interface.Command;

using Renrano.Utility.Type;

public interface IPCBCalcClearanceCommand
{
    CommandResponse Exucecute();

    string GetCommandString();

    CommandResponse Exucecute(int id);

    string GetCommandString(int id);
}
