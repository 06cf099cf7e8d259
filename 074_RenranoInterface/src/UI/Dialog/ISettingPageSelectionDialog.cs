/*
 * Extends IAnySelectionDialog with SelectedTargetElements, a method that returns the chosen
 * elements as strings.
 */
namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// フォーマット選択ダイアログのインタフェース
    /// </summary>
    public interface ISettingPageSelectionDialog : IAnySelectionDialog, IDialog, System.IDisposable, IFactoryProduct
    {
        System.Collections.Generic.IEnumerable<string> SelectedTargetElements();
    }
}
