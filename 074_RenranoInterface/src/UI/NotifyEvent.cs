namespace Renrano.Interface.UI
{
    /// <summary>
    /// プロセス内共通通知イベント
    /// </summary>
    public static class NotifyEvent
    {
        public delegate void Handler( object sender, NotifyEvent.Args e );
        public class Args
        {
            /// <summary>
            /// Type and all arguments go into Tags in order; a handler must know the order each
            /// Types value uses.
            /// </summary>
            public Args( NotifyEvent.Types type, params object[] arg )
            {
                this.Type = type;
                this.Tags = arg;
            }
            public Types Type { get; set; } //通知種別
            public object[] Tags { get; set; } //引数オブジェクト
            /// <summary>
            /// Set by a handler to pass a value back to the sender, since the delegate returns
            /// void.
            /// </summary>
            public object AnyResult { get; set; }
        }
        public enum Types
        {
            setting_initialized, //CommonSettingクラスのパラメータがロードされた
            /// <summary>
            /// Handlers may still cancel at this stage, unlike setting_changed, which is raised
            /// once the change is done.
            /// </summary>
            setting_changing, //CommonSettingクラスのパラメータが変更のキャンセル可能状態だ
            setting_changed, //CommonSettingクラスのパラメータが変更された
            pcbdirection_changed, //パターン配線の方向が変わった
            sch_detail_cmd_changed, //回路図のフォトリアル描画が切り替わった
            pcb_detail_cmd_changed, //PCBのフォトリアル描画が切り替わった
            power_suspend,          //システムイベント（サスペンド）
            power_resume,           //システムイベント（Wakeup）
            myarea_notify_evt,       //相互公開領域の変更あり
            document_opened,
            document_closed,
            project_opened,
            project_closed,
            // The PCB direction transfer (064) tells that it brought its window to the front.
            WindowActivated,
            // The design application (087) also handles these: the auto-backup settings, the parts and the layout
            // of an open project changed.
            EnvironmentChanged,
            PartsChanged,
            LayoutChanged,
            // The design application (087) raises and handles these too: a project starts opening; the project list
            // (ProjectEden) connected or lost its store.
            BEGIN_OPENING_PROJECT,
            ProjectEdenConnected,
            ProjectEdenUnConnected
        }
    }
}
