using Prism.Commands;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// Sends script commands to the 3D viewer and tracks its edit and detail modes. Changes are
    /// raised through INotifyPropertyChanged.
    /// </summary>
    public interface ISolidCommandManager : INotifyPropertyChanged
    {
        /// <summary>
        /// コマンドの実行結果が返却された時に呼び出される。
        /// </summary>
        RoutedPropertyChangedEventHandler<SolidDetailCmdExecuteType> DetailCmdExecuteTypeChanged { get; set; }

        /// <summary>
        /// Raised when EditType changes. It is a settable delegate, so assigning to it replaces
        /// every earlier handler.
        /// </summary>
        RoutedPropertyChangedEventHandler<EditType> EditTypeChanged { get; set; }

        /// <summary>
        /// コマンドの送信。
        /// </summary>
        /// <param name="command">コマンド(スプリクト)</param>
        /// <returns>コマンドの実行結果</returns>
        CommandResponse Send(string command);

        /// <summary>
        /// エディットタイプ。
        /// </summary>
        EditType EditType { get; }

        /// <summary>
        /// コマンドの送信。
        /// </summary>
        /// <param name="command">コマンド(スプリクト)</param>
        /// <param name="args">引数</param>
        /// <returns>コマンドの実行結果</returns>
        CommandResponse Send(string command, params object[] args);

        /// <summary>
        /// コマンドの送信(作成・移動系のみ単位を考慮したsendで送信)。
        /// </summary>
        /// <param name="command">コマンド(スプリクト)</param>
        /// <returns>コマンドの実行結果</returns>
        CommandResponse SendAtUnitConsideration(string command);

        /// <summary>
        /// 回路図ライブラリ。
        /// </summary>
        ISolidDataCore Library { get; set; }

        /// <summary>
        /// コマンド実行モードを設定。
        /// </summary>
        /// <param name="mode"></param>
        void SetCommandExecuteMode(EditType mode);
        /// <summary>
        /// コマンドの詳細実行モードを設定
        /// </summary>
        /// <param name="mode"></param>
        void SetCommandDetailMode(SolidDetailCmdExecuteType mode);

        /// <summary>
        /// スプリクトログを返す。
        /// </summary>
        ReadOnlyCollection<string> SprictLog { get; }

        /// <summary>
        /// 最後に実行されたコマンド名を取得する。
        /// </summary>
        string LastCommand { get; }

        /// <summary>
        /// スプリクトログを破棄。
        /// </summary>
        void ClearSprictLog();

        /// <summary>
        /// 指定のキーが使用可能かどうか。
        /// </summary>
        /// <param name="key">指定キー</param>
        /// <returns>使用可能かどうか</returns>
        bool CheckEnableCommand(string key);

        /// <summary>
        /// 現在の実行可能なコマンド
        /// </summary>
        SolidDetailCmdExecuteType CurrentType { get; }

        /// <summary>
        /// 個別コマンド
        /// </summary>
        ISolidCommands Commands { get; }

        /// <summary>
        /// Gives the command stacker held by this manager. Undo and redo state is owned there, not
        /// by the caller.
        /// </summary>
        ICommandStacker GetCommandStacker();

        /// <summary>
        /// 初期化。
        /// </summary>
        void Initialize(ISolidDataCore library, EditType editType);

        /// <summary>
        /// 状態
        /// </summary>
        string State { get; }
    }
}
