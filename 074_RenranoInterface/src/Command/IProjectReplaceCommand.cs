/*
 * Offers three matching Exucecute and GetCommandString overload pairs: one with no arguments, one
 * with a folderPath alone, and one with a folderPath plus searchText, replaceText, the
 * caseSensitive, complete and regex flags, and a kind string.
 */
namespace Renrano.Interface.Command
{
    public interface IProjectReplaceCommand
    {
        bool Exucecute();
        string GetCommandString();

        bool Exucecute(string folderPath);
        string GetCommandString(string folderPath);

        bool Exucecute(string folderPath, string searchText, string replaceText, bool caseSensitive, bool complete, bool regex, string kind);
        string GetCommandString(string folderPath, string searchText, string replaceText, bool caseSensitive, bool complete, bool regex, string kind);
    }
}
