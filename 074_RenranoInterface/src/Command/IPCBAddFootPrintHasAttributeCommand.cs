/*
 * Keyed by an int id, it takes a name, a value and a qid string, optionally with a visible flag
 * before qid, and returns a CommandResponse or a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBAddFootPrintHasAttributeCommand
    {
        CommandResponse Exucecute(int id, string name, string value, string qid);
        string GetCommandString(int id, string name, string value, string qid);
        CommandResponse Exucecute(int id, string name, string value, bool visible, string qid);
        string GetCommandString(int id, string name, string value, bool visible, string qid);
    }
}
