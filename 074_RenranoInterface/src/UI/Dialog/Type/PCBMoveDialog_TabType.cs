namespace Renrano.Interface.UI.Dialog.Type
{
    /// <summary>
    /// タブコントロールの選択状態
    /// </summary>
    public enum PCBMoveDialog_TabType
    {
        /// <summary>
        /// Relative is 0, so an unset tab type reads as Relative.
        /// </summary>
        Relative,
        Rotate,
        Layer,
        // Names the PCB commands (062) use.
        LayerMove,
        Move,
        PCBMoveRotate
    }
}
