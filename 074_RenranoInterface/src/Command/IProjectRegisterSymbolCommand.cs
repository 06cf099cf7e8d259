/*
 * Pairs a parameterless bool Exucecute with a parameterless GetCommandString that yields a string.
 */
namespace Renrano.Interface.Command
{
    public interface IProjectRegisterSymbolCommand
    {
        bool Exucecute();
        string GetCommandString();
    }
}
