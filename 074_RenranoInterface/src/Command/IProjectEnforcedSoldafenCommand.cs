/*
 * Checks editing across all schematics, controlled by is_silence and is_for_pcb_drc flags;
 * Exucecute returns bool, and GetCommandString takes the same flags.
 */
namespace Renrano.Interface.Command
{
    /// <summary>
    /// プロジェクト－全ての回路図編集チェック
    /// </summary>
    public interface IProjectEnforcedSoldafenCommand
    {
        bool Exucecute(bool is_silence, bool is_for_pcb_drc);
        string GetCommandString(bool is_silence, bool is_for_pcb_drc);
    }
}
