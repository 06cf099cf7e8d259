/*
 * Exucecute and GetCommandString each come in a parameterless form and in a form taking a dir
 * string.
 */
namespace Renrano.Interface.Command
{
    public interface IProjectSaveAsPDFCommand
    {
        bool Exucecute();
        string GetCommandString();

        bool Exucecute(string dir);
        string GetCommandString(string dir);
    }
}
