/*
 * Exucecute and GetCommandString both take a single string fontName.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsFontCommand
    {
        CommandResponse Exucecute(string fontName);
        string GetCommandString(string fontName);
    }
}
