/*
 * Declares parameterless Exucecute and GetCommandString plus matching overloads that take a bool
 * mode and a long viagap.
 */
namespace Renrano.Interface.Command;

using Renrano.Utility.Type;

public interface IPCBChangeDifferentialPairViaGapCommand
{
    CommandResponse Exucecute();

    string GetCommandString();

	CommandResponse Exucecute(bool mode, long viagap);

	string GetCommandString(bool mode, long viagap);
}
