using System.Collections.Generic;
using System.Collections.ObjectModel;
using Renrano.Data;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 枠アトリビュートマージダイアログ
    /// </summary>
    public interface IFrameAttributeMargeDialog : IDialog, System.IDisposable, IFactoryProduct
    {
        /// <summary>
        /// 属性一覧
        /// </summary>
        Dictionary<string, List<AttributeText>> AttributeList { get; }

        /// <summary>
        /// 属性リスト
        /// </summary>
        List<string> AttributeNameList { get; }

        /// <summary>
        /// 拡張属性一覧
        /// </summary>
        Dictionary<string, List<AttributeText>> ExtendAttributeList { get; }

        /// <summary>
        /// ノード
        /// </summary>
        ObservableCollection<IFrameAttributeMargeNode> Nodes { get; }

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
        /// アトリビュートテキスト取得
        /// </summary>
        /// <param name="attribute">アトリビュート</param>
        /// <param name="text">テキスト</param>
        /// <returns></returns>
        AttributeText GetAttributeText(string attribute, string text);

        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();

        /// <summary>
        /// 枠アトリビュートを設定
        /// </summary>
        /// <param name="frame">枠</param>
        void SetFrameAttributes(Frame frame);

        /// <summary>
        /// 枠アトリビュートを設定
        /// </summary>
        /// <param name="sheets">シートデータコア列挙</param>
        /// <param name="dic">データ辞書</param>
        void SetFrameAttributes(IEnumerable<IDataCore> sheets, DataDictionary dic);

        /// <summary>
        /// 枠アトリビュートを設定
        /// </summary>
        /// <param name="sheets">シートデータコア列挙</param>
        /// <param name="core">シートデータコア</param>
        void SetFrameAttributes(IEnumerable<IDataCore> sheets, IDataCore core);
    }
}
