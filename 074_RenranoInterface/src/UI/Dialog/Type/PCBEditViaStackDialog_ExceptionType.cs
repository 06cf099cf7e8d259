namespace Renrano.Interface.UI.Dialog.Type
{
    /// <summary>
    /// 編集時の設定項目類義語名と例外時にとる処理のリスト
    /// </summary>
    public enum PCBEditViaStackDialog_ExceptionType
    {
        /// <summary>
        /// None is 0, so an unset exception type reads as None.
        /// </summary>
        None,
        NetName,
        Keep,
        // Names the PCB commands (062) use.
        NoUseNowStackVia,
        OnlyCheckExceptionRedundancy,
        // Named by the route setting page of 089 (RouteSettingPanel), which opens the via stack dialog to add and edit its vias.
        Route
    }
}
