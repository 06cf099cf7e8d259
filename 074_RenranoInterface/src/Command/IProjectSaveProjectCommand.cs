/*
 * Exucecute and GetCommandString each come in a parameterless form and in a form taking a silent
 * flag.
 */
namespace Renrano.Interface.Command
{
    public interface IProjectSaveProjectCommand
    {
        bool Exucecute();
        string GetCommandString();

        bool Exucecute(bool silent);
        string GetCommandString(bool silent);
    }
}
