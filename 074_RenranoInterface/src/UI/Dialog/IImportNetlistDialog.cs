using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// ネットリスト取込ダイアログ
    /// </summary>
    public interface IImportNetlistDialog : IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// コンポーネントパスローカル
        /// </summary>
        string CompPathLocal { get; }

        /// <summary>
        /// コンポーネントパスローカルID
        /// </summary>
        string CompPathLocalID { get; }

        /// <summary>
        /// コンポーネントパスマスター
        /// </summary>
        string CompPathMaster { get; }

        /// <summary>
        /// コンポーネントパスマスターID
        /// </summary>
        string CompPathMasterID { get; }

        /// <summary>
        /// ファイルパス
        /// </summary>
        string FilePath { get; }

        /// <summary>
        /// 全コンポーネント指定か
        /// </summary>
        bool IsAllCompTarget { get; }

        /// <summary>
        /// コンポーネント自動配置か
        /// </summary>
        bool IsCompAutomaticPlacement { get; }

        /// <summary>
        /// 不要配線削除か
        /// </summary>
        bool IsDeleteUnnecessaryRoute { get; }

        /// <summary>
        /// 不要コンポーネント削除か
        /// </summary>
        bool IsDeleteUnuseComp { get; }

        /// <summary>
        /// 図形と属性テキストを残すか
        /// </summary>
        bool IsKeepShapeAndAttributeText { get; }

        /// <summary>
        /// ローカルデータベース対象か
        /// </summary>
        bool IsLocalDBTarget { get; }

        /// <summary>
        /// マスタデータベース対象か
        /// </summary>
        bool IsMasterDBTarget { get; }

        /// <summary>
        /// コンポーネントを配置するか
        /// </summary>
        bool IsPlaceComp { get; }

        /// <summary>
        /// 承認最新を選択中か
        /// </summary>
        bool IsSelectedApprovedLatest { get; }

        /// <summary>
        /// 属性値を設定したか
        /// </summary>
        bool IsSetValue { get; }

        /// <summary>
        /// ライブラリキャッシュを使用するか
        /// </summary>
        bool IsUseLibraryCaches { get; }

        /// <summary>
        /// OK実行
        /// </summary>
        /// <returns></returns>
        bool DoOk();

        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();
    }
}
