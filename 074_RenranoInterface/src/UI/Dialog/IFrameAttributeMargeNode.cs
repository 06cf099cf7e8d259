using System.Collections.ObjectModel;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 枠アトリビュートマージノード
    /// </summary>
    public interface IFrameAttributeMargeNode : System.IDisposable, IFactoryProduct
    {
        /// <summary>
        /// アトリビュート
        /// </summary>
        string Attribute { get; set; }

        /// <summary>
        /// 選択されている値
        /// </summary>
        string SelectedValue { get; set; }

        /// <summary>
        /// 値
        /// </summary>
        ObservableCollection<string> Value { get; set; }
    }
}
