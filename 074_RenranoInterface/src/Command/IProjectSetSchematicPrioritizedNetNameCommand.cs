/*
 * Both members take originalNetName and then netName, so two strings in a fixed order; Exucecute
 * returns bool and GetCommandString returns string.
 */
namespace Renrano.Interface.Command
{
    public interface IProjectSetSchematicPrioritizedNetNameCommand
    {
        bool Exucecute(string originalNetName, string netName);
        string GetCommandString(string originalNetName, string netName);
    }
}
