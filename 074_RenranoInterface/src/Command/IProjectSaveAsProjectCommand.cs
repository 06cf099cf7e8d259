/*
 * Exucecute and GetCommandString each come in a parameterless form and in a form taking a path
 * string.
 */
namespace Renrano.Interface.Command
{
    public interface IProjectSaveAsProjectCommand
    {
        bool Exucecute();
        string GetCommandString();

        bool Exucecute(string path);
        string GetCommandString(string path);
    }
}
