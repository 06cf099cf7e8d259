/*
 * Both members take a beforeNetName string and then an afterNetName string, so swapping them still
 * compiles.
 */
namespace Renrano.Interface.Command
{
    public interface IProjectResetNetNameCommand
    {
        bool Exucecute(string beforeNetName, string afterNetName);
        string GetCommandString(string beforeNetName, string afterNetName);
    }
}
