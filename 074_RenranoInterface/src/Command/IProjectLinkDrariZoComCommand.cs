/*
 * Both members take an operationKey string, and Exucecute returns bool.
 */
namespace Renrano.Interface.Command
{
    public interface IProjectLinkDrariZoComCommand
    {
        bool Exucecute(string operationKey);
        string GetCommandString(string operationKey);
    }
}
