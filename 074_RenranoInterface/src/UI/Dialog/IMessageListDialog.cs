using Renrano.Type;
using System;
using System.Collections.Generic;
using static Renrano.Utility.Dialog.MessageListDialog;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// メッセージ一覧ダイアログインターフェイス
    /// </summary>
    public interface IMessageListDialog : IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// 有効なメッセージ一覧か
        /// </summary>
        bool IsValidListMessages { get; }

        /// <summary>
        /// リンクメッセージ
        /// </summary>
        string LinkMessage { get; set; }

        /// <summary>
        /// リンク先のURL
        /// </summary>
        string LinkURL { get; set; }

        /// <summary>
        /// 一番上のメッセージ
        /// </summary>
        string TopMessage { get; set; }

        /// <summary>
        /// カラムを追加
        /// </summary>
        /// <param name="column_name">カラム名称</param>
        /// <param name="width">カラム幅</param>
        void AddColumn(string column_name, double width = double.NaN);

        /// <summary>
        /// リンクつきカラムを追加
        /// </summary>
        /// <param name="column_name">カラム名称</param>
        /// <param name="width">カラム幅</param>
        void AddHyperLinkColumns(string column_name, double width = double.NaN);

        /// <summary>
        /// メッセージ追加
        /// </summary>
        /// <param name="message">メッセ-ジ列挙</param>
        void AddMessage(MessageContent[] message);

        /// <summary>
        /// メッセージ追加
        /// </summary>
        /// <param name="caption_type">メッセージキャプションの種別</param>
        /// <param name="message">メッセージ列挙</param>
        void AddMessage(MessageCaptionType caption_type, MessageContent[] message);

        /// <summary>
        /// メッセージ追加
        /// </summary>
        /// <param name="caption_type">メッセージキャプションの種別</param>
        /// <param name="message">メッセージ列挙</param>
        void AddMessage(MessageCaptionType caption_type, params string[] message);

        /// <summary>
        /// メッセージ追加
        /// </summary>
        /// <param name="arg">列</param>
        void AddMessage(RowArgs arg);

        /// <summary>
        /// メッセージ追加
        /// </summary>
        /// <param name="message">メッセ-ジ列挙</param>
        void AddMessage(params string[] message);

        /// <summary>
        /// メッセージ列挙を追加
        /// </summary>
        /// <param name="collection">メッセージ列挙</param>
        void AddRangeMessage(IEnumerable<string> collection);

        /// <summary>
        /// メッセージ列挙を追加
        /// </summary>
        /// <param name="collection">メッセージ列挙</param>
        /// <param name="caption_type">メッセージキャプションの種別</param>
        void AddRangeMessage(IEnumerable<string> collection, MessageCaptionType caption_type);

        /// <summary>
        /// キャンセル実行
        /// </summary>
        /// <returns></returns>
        bool DoCancel();

        /// <summary>
        /// OK実行
        /// </summary>
        /// <returns></returns>
        bool DoOk();

        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();

        /// <summary>
        /// カラムをリセットを行います
        /// </summary>
        void ResetColumns();
        
        /// <summary>
        /// カラムをリセット
        /// </summary>
        /// <param name="is_visible_caption_type">カラムにメッセージキャプションの種別を表示するか</param>
        /// <param name="is_visible_index">カラムにインデックスを表示するか</param>
        void ResetColumns(bool is_visible_caption_type, bool is_visible_index);

        /// <summary>
        /// ダイアログの表示を行います(OKボタンのみ)
        /// </summary>
        System.Windows.MessageBoxResult ShowDialog();

        /// <summary>
        /// メッセージが格納されている場合は、ダイアログを表示します
        /// </summary>
        /// <returns>ダイアログ表示の有無</returns>
        bool ShowIfAny();
    }
}
