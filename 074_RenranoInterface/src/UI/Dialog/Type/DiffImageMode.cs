/*
 * Lists the comparison modes: PCB, Gerber, NC drill and schematic pairings. Most come in both a
 * Single and an All form.
 */
namespace Renrano.Interface.UI.Dialog.Type
{
    /// <summary>
    /// 比較ダイアログにて表示する表示モード。
    /// </summary>
    public enum DiffImageMode
    {
        DiffModePcbToPcbSingle,
        DiffModePcbToPcbAll,
        DiffModePcbToGerberSingle,
        DiffModePcbToGerberAll,
        DiffModeGerberToGerberSingle,
        DiffModeGerberToGerberAll,
        DiffModePCBToNcDrill,
        DiffModeSchToSchAll
    }
}
