/*
 * Declares a system information dialog contract whose only member is InitializeComponent.
 */
namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// VersionInformationDialogのインタフェース
    /// </summary>
    public interface ISystemInfoDialog : IDialog, IFactoryProduct
    {
        void InitializeComponent();
    }
}
