/*
 * Obbligato file export contract: a parameterless Exucecute returning bool and a parameterless
 * GetCommandString.
 */
namespace Renrano.Interface.Command
{
    /// <summary>
    /// オブリガートファイル出力
    /// </summary>
    public interface IProjectExportObbligatoFileCommand
    {
        bool Exucecute();
        string GetCommandString();
    }
}
