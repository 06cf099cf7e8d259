/*
 * CSI-BOM contract: a parameterless Exucecute returning bool and a parameterless GetCommandString.
 */
namespace Renrano.Interface.Command
{
    /// <summary>
    /// CSI-BOM機能等
    /// </summary>
    public interface IProjectCsiBomCommand
    {
        bool Exucecute();
        string GetCommandString();
    }
}
