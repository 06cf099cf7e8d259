/*
 * Exucecute and GetCommandString both take an int id and a string text.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetTextCommand
    {
        CommandResponse Exucecute(int id, string text);
        string GetCommandString(int id, string text);
    }
}
