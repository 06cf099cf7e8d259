using System.Collections.Generic;
using System.ComponentModel;
using Renrano.Data;
using Renrano.Type;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// アイテムウインドウ ローカルキャッシュインターフェイス
    /// </summary>
    public interface IItemWindowWebCache : IFactoryProduct
    {
        /// <summary>
        /// 現在のプレフィックス
        /// </summary>
        string CurrentPrifix { get; }

        /// <summary>
        /// タグ
        /// </summary>
        string Tag { get; set; }

        /// <summary>
        /// キャッシュをクリア
        /// </summary>
        void ClearCache();

        /// <summary>
        /// 幅取得
        /// </summary>
        /// <param name="prefix">プレフィックス</param>
        /// <returns></returns>
        int GetBreath(string prefix);

        /// <summary>
        /// プロパティ変更ハンドラを追加
        /// </summary>
        /// <param name="handler">プロパティ変更ハンドラ</param>
        void HookPropertyChanged(PropertyChangedEventHandler handler);

        /// <summary>
        /// アトリビュートをロード
        /// </summary>
        /// <param name="prefix">プレフィックス</param>
        /// <param name="columns">編集可能部品属性構成</param>
        /// <returns></returns>
        IEnumerable<EditableBomSettingAttribute> LoadAttribute(string prefix, IEnumerable<EditableBomSettingAttribute> columns);

        /// <summary>
        /// アトリビュートをロード
        /// </summary>
        /// <param name="prefix">プレフィックス</param>
        /// <param name="headers">ビューのヘッダー列</param>
        /// <returns></returns>
        IEnumerable<IGridViewColumnHeaderModel> LoadAttribute(string prefix, IEnumerable<string> headers);

        /// <summary>
        /// クリック時の処理の種類をロード
        /// </summary>
        /// <param name="prefix">プレフィックス</param>
        /// <returns></returns>
        ObjectWindowActionType LoadClickAction(string prefix);

        /// <summary>
        /// 現在のシートのみか
        /// </summary>
        /// <param name="prefix">プレフィックス</param>
        /// <returns></returns>
        bool LoadCurrentSheetOnly(string prefix);

        /// <summary>
        /// カスタムアトリビュートをロード
        /// </summary>
        /// <param name="prefix">プレフィックス</param>
        /// <returns></returns>
        IEnumerable<string> LoadCustomAttributes(string prefix);

        /// <summary>
        /// ダブルクリック時の処理の種類をロード
        /// </summary>
        /// <param name="prefix">プレフィックス</param>
        /// <returns></returns>
        ObjectWindowActionType LoadDoubleClickAction(string prefix);

        /// <summary>
        /// アイテムタイプをロード
        /// </summary>
        /// <param name="prefix">プレフィックス</param>
        /// <param name="current">現在のアイテムウインドウタイプ</param>
        /// <returns></returns>
        ItemWindowType LoadItemType(string prefix, ItemWindowType current);

        /// <summary>
        /// 表示されているピンのみか
        /// </summary>
        /// <param name="prefix">プレフィックス</param>
        /// <returns></returns>
        bool LoadVisiblePinOnly(string prefix);

        /// <summary>
        /// アトリビュートを保存
        /// </summary>
        /// <param name="prefix">プレフィックス</param>
        /// <param name="columns">編集可能部品属性構成</param>
        void SaveAttribute(string prefix, IEnumerable<EditableBomSettingAttribute> columns);

        /// <summary>
        /// アトリビュートを保存
        /// </summary>
        /// <param name="prefix">プレフィックス</param>
        /// <param name="columns">グリッド表示のカラムモデル</param>
        /// <param name="orderDictionary">カラム順番</param>
        void SaveAttribute(string prefix, IEnumerable<IGridViewColumnHeaderModel> columns, Dictionary<string, int> orderDictionary);

        /// <summary>
        /// キャッシュを保存
        /// </summary>
        void SaveCache();

        /// <summary>
        /// クリック時の処理の種類を保存
        /// </summary>
        /// <param name="prefix">プレフィックス</param>
        /// <param name="value">クリック時の処理の種類</param>
        void SaveClickAction(string prefix, ObjectWindowActionType value);

        /// <summary>
        /// 現在のシートのみを保存
        /// </summary>
        /// <param name="prefix">プレフィックス</param>
        /// <param name="value">現在のシートのみか</param>
        void SaveCurrentSheetOnly(string prefix, bool value);

        /// <summary>
        /// カスタムアトリビュートを保存
        /// </summary>
        /// <param name="prefix">プレフィックス</param>
        /// <param name="columns">編集可能部品属性構成</param>
        void SaveCustomAttributes(string prefix, IEnumerable<EditableBomSettingAttribute> columns);

        /// <summary>
        /// ダブルクリック時の処理の種類を保存
        /// </summary>
        /// <param name="prefix">プレフィックス</param>
        /// <param name="value">ダブルクリック時の処理の種類</param>
        void SaveDoubleClickAction(string prefix, ObjectWindowActionType value);

        /// <summary>
        /// アイテムタイプを保存
        /// </summary>
        /// <param name="prefix">プレフィックス</param>
        /// <param name="current">現在のアイテムウインドウタイプ</param>
        void SaveItemType(string prefix, ItemWindowType current);

        /// <summary>
        /// 表示されているピンのみを保存
        /// </summary>
        /// <param name="prefix">プレフィックス</param>
        /// <param name="value">表示されているピンのみか</param>
        void SaveVisiblePinOnly(string prefix, bool value);

        /// <summary>
        /// プロパティ変更ハンドラを解除
        /// </summary>
        /// <param name="handler">プロパティ変更ハンドラ</param>
        void UnHookPropertyChanged(PropertyChangedEventHandler handler);
    }
}
