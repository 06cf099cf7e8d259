/*
 * Declares four Exucecute overloads and four matching GetCommandString overloads. Each ends in a
 * params int[] of ids, with zero to three leading bool flags.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSelectObjectsCommand
    {
        /// <summary>
        /// Because ids is params, the ids may be passed as a list or as an array. With no ids at
        /// all, Exucecute() binds here with an empty array.
        /// </summary>
        CommandResponse Exucecute(params int[] ids);

        /// <summary>
        /// C# picks the overload from the leading bools. For example, Exucecute(true, 3, 5) binds
        /// withoutCheckingVisibility = true and ids = {3, 5}. Exucecute(true) binds here with an
        /// empty ids array.
        /// </summary>
        CommandResponse Exucecute(bool withoutCheckingVisibility, params int[] ids);

        /// <summary>
        /// Exucecute(true, false, 7) lands here: false cannot convert to int, so it becomes
        /// allHandle, and ids = {7}.
        /// </summary>
        CommandResponse Exucecute(bool withoutCheckingVisibility, bool allHandle, params int[] ids);

        /// <summary>
        /// Three leading bools are needed to reach this overload. For example, (true, false, true,
        /// 2, 4) sets isStackViaSelected true and ids {2, 4}.
        /// </summary>
        CommandResponse Exucecute(bool withoutCheckingVisibility, bool allHandle, bool isStackViaSelected , params int[] ids);

        /// <summary>
        /// The string overloads mirror the four execute overloads exactly, so the same binding
        /// rules decide which one a call reaches.
        /// </summary>
        string GetCommandString(params int[] ids);

        string GetCommandString(bool withoutCheckingVisibility, params int[] ids);

        string GetCommandString(bool withoutCheckingVisibility, bool allHandle, params int[] ids);

        string GetCommandString(bool withoutCheckingVisibility, bool allHandle, bool isStackViaSelected, params int[] ids);
    }
}
