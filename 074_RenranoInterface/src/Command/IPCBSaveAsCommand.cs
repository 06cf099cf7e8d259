/*
 * Declares three Exucecute and GetCommandString pairs: one with no arguments, one with a path, and
 * one with a path plus more options.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSaveAsCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();

        CommandResponse Exucecute(string path);

        string GetCommandString(string path);

        /// <summary>
        /// Takes path, then objectName, then the silent flag. path and objectName are both strings,
        /// so swapping them compiles.
        /// </summary>
        CommandResponse Exucecute(string path, string objectName, bool silent);

        string GetCommandString(string path, string objectName, bool silent);
    }
}
