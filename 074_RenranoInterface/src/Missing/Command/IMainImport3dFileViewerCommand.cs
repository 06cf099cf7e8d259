namespace Renrano.Interface.Command
{
    /// <summary>
    /// The main frame's entry for the 3D file viewer import; its command object carries no
    /// Exucecute or GetCommandString, so neither does the contract.
    /// </summary>
    public interface IMainImport3dFileViewerCommand
    {
    }
}
