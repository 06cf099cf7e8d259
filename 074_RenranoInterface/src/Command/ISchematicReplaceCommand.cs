/*
 * Declares paired Exucecute and GetCommandString members in a parameterless form and in a
 * seven-argument search-and-replace form.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicReplaceCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();

        /// <summary>
        /// Takes search and replace text, case-sensitive, complete and regex flags, a kind string,
        /// and an isSelect flag, in that order.
        /// </summary>
        CommandResponse Exucecute(string searchText, string replaceText, bool caseSensitive, bool complete, bool regex, string kind, bool isSelect);
        string GetCommandString(string searchText, string replaceText, bool caseSensitive, bool complete, bool regex, string kind, bool isSelect);
    }
}
