/*
 * Declares a parameterless Exucecute and GetCommandString pair, plus a pair taking seven
 * search-and-replace arguments.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBReplaceCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();

        /// <summary>
        /// The order is searchText, replaceText, then caseSensitive, complete and regex, then kind
        /// and isSelect. Adjacent strings and adjacent bools can be swapped without a compile
        /// error, so keep callers in this exact order.
        /// </summary>
        CommandResponse Exucecute(string searchText, string replaceText, bool caseSensitive, bool complete, bool regex, string kind, bool isSelect);

        string GetCommandString(string searchText, string replaceText, bool caseSensitive, bool complete, bool regex, string kind, bool isSelect);
    }
}
