namespace Renrano.Interface.UI.Dialog.Type
{
    /// <summary>
    /// 起動場所を表す
    /// </summary>
    public enum HowToDialog_Launches
    {
        /// <summary>
        /// Values follow declaration order from 0; a launch point added last keeps existing values
        /// unchanged.
        /// </summary>
        from_renrano_startuped, // 「Renranoが起動したとき」
        from_startup_panel_button_clicked, // 「スタートアップ画面から「使い方」ボタンが押されたとき」
        from_project_document_closed, // 「ドキュメントが1つも開いていない状態+RenraNoが開いているとき」
        // Launches of another generation that 089's HowToDialog names, without an equal here (the routing how-to
        // sheets, from the routing command and from the report view).
        Routing,
        RoutingFromReportView,
    }
}
