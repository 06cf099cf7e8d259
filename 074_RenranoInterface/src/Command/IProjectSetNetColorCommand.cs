/*
 * Both members take a netName string and a color passed as uint, returning bool and string
 * respectively.
 */
namespace Renrano.Interface.Command
{
    public interface IProjectSetNetColorCommand
    {
        bool Exucecute(string netName, uint color);
        string GetCommandString(string netName, uint color);
    }
}
