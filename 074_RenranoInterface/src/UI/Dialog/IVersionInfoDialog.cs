/*
 * Declares a version information dialog contract whose only member is InitializeComponent.
 */
namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// VersionInformationDialogのインタフェース
    /// </summary>
    public interface IVersionInfoDialog : IDialog, IFactoryProduct
    {
        void InitializeComponent();
    }
}
