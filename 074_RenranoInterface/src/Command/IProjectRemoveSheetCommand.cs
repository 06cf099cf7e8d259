/*
 * Both members take a sheetPath string and an isDelete flag, with Exucecute returning bool and
 * GetCommandString returning string.
 */
namespace Renrano.Interface.Command
{
    public interface IProjectRemoveSheetCommand
    {
        bool Exucecute(string sheetPath, bool isDelete);
        string GetCommandString(string sheetPath, bool isDelete);
    }
}
