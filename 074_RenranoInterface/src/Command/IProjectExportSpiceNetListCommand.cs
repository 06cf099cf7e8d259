/*
 * Spice-compatible netlist export with a parameterless form and a path form; each Exucecute
 * returns bool and has a matching GetCommandString.
 */
namespace Renrano.Interface.Command
{
    /// <summary>
    /// プロジェクト-Spice互換ネットリスト出力
    /// </summary>
    public interface IProjectExportSpiceNetListCommand
    {
        bool Exucecute();
        string GetCommandString();

        bool Exucecute(string path);
        string GetCommandString(string path);
    }
}
