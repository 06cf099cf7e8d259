/*
 * Exucecute and GetCommandString both take a single bool italic.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsItalicCommand
    {
        CommandResponse Exucecute(bool italic);
        string GetCommandString(bool italic);
    }
}
