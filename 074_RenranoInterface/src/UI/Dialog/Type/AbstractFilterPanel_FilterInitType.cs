/*
 * Lists the four initial filter setups: schematic and PCB, each with an RC form.
 */
namespace Renrano.Interface.UI.Dialog.Type
{
    /// <summary>
    /// フィルターパネルの初期設定タイプ
    /// </summary>
    public enum AbstractFilterPanel_FilterInitType
    {
        SCH,
        PCB,
        SCH_RC,
        PCB_RC
    }
}
