/*
 * Declares three Exucecute and GetCommandString pairs addressed by one int id, each adding more
 * bool flags than the last.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSelectObjectCommand
    {
        CommandResponse Exucecute(int id);

        string GetCommandString(int id);

        /// <summary>
        /// Adds withoutCheckingVisibility and allHandle after the id. Both are bool, so their order
        /// is not checked by the compiler.
        /// </summary>
        CommandResponse Exucecute(int id, bool withoutCheckingVisibility, bool allHandle);

        string GetCommandString(int id, bool withoutCheckingVisibility, bool allHandle);

        /// <summary>
        /// Extends the previous overload with isStackViaSelected as a fourth argument. For example,
        /// (5, true, false, true) means id 5, withoutCheckingVisibility true, allHandle false,
        /// isStackViaSelected true.
        /// </summary>
        CommandResponse Exucecute(int id, bool withoutCheckingVisibility, bool allHandle, bool isStackViaSelected);

        string GetCommandString(int id, bool withoutCheckingVisibility, bool allHandle, bool isStackViaSelected);
    }
}
