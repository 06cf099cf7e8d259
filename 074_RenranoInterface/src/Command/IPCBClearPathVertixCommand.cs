/*
 * Both members take an int id and no parameterless form exists, so callers must always supply the
 * id.
 */
namespace Renrano.Interface.Command;

using Renrano.Utility.Type;

public interface IPCBClearPathVertixCommand
{
    CommandResponse Exucecute(int id);

    string GetCommandString(int id);
}
