/*
 * BOM export contract made of three widening overloads: filePath alone, then an added
 * excludeHeader flag, then an added isSilent flag. Each Exucecute returns bool and has a
 * GetCommandString with identical parameters.
 */
namespace Renrano.Interface.Command
{
    /// <summary>
    /// BOM出力
    /// </summary>
    public interface IProjectExportBomListCommand
    {
        bool Exucecute(string filePath);
        string GetCommandString(string filePath);

        bool Exucecute(string filePath, bool excludeHeader);
        string GetCommandString(string filePath, bool excludeHeader);

        bool Exucecute(string filePath, bool excludeHeader, bool isSilent);
        string GetCommandString(string filePath, bool excludeHeader, bool isSilent);
    }
}
