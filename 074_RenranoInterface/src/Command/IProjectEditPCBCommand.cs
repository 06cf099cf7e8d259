/*
 * Opens a PCB for editing by path: Exucecute returns bool, and GetCommandString takes the same
 * path.
 */
namespace Renrano.Interface.Command
{
    /// <summary>
    /// プロジェクト－PCB編集
    /// </summary>
    public interface IProjectEditPCBCommand
    {
        bool Exucecute(string path);
        string GetCommandString(string path);
    }
}
