/*
 * Declares two Exucecute and GetCommandString pairs. One takes only an id; the other adds name and
 * qid strings.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBRemoveFootPrintHasAttributeCommand
    {
        CommandResponse Exucecute(int id);

        string GetCommandString(int id);

        /// <summary>
        /// name and qid are both strings, so passing them swapped compiles without error.
        /// </summary>
        CommandResponse Exucecute(int id, string name, string qid);

        string GetCommandString(int id, string name, string qid);
    }
}
