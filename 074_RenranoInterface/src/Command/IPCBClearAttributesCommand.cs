/*
 * Declares id-only overloads and id-plus-name overloads of both Exucecute and GetCommandString,
 * with no parameterless form.
 */
namespace Renrano.Interface.Command;

using Renrano.Utility.Type;

public interface IPCBClearAttributesCommand
{
    CommandResponse Exucecute(int id);

    string GetCommandString(int id);

	CommandResponse Exucecute(int id, string name);

	string GetCommandString(int id, string name);
}
