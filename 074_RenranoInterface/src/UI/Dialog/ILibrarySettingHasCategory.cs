using System;
using System.Collections.Generic;
using Renrano.Data;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// カテゴリを持った部品ライブラリ設定インターフェイス
    /// </summary>
    public interface ILibrarySettingHasCategory : IDisposable, IFactoryProduct
    {
        #region プロパティ

        /// <summary>
        /// カテゴリがアクティブか
        /// </summary>
        bool ActiveCategory { get; set; }

        /// <summary>
        /// アトリビュート一覧
        /// </summary>
        List<LibraryAttributeSettingHasAttribute> Attributes { get; set; }

        /// <summary>
        /// カテゴリ番号
        /// </summary>
        int CategoryID { get; set; }

        /// <summary>
        /// コピー用のタグ
        /// </summary>
        string CopyTag { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        string Name { get; set; }

        #endregion
    }
}
