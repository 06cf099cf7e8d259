using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// グリッド表示のカラムモデル
    /// </summary>
    public interface IGridViewColumnHeaderModel : IVisualBase, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// ユーザ属性か
        /// </summary>
        bool IsUserAttribute { get; set; }
        /// <summary>
        /// カラム名称
        /// </summary>
        string Name { get; set; }
        /// <summary>
        /// タグ名
        /// </summary>
        string Tag { get; set; }
        /// <summary>
        /// 幅
        /// </summary>
        double Width { get; set; }

        /// <summary>
        /// Nameを返します
        /// </summary>
        string ToString();
    }
}
