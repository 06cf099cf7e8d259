/*
 * Declares a disposable library attribute selection dialog. SetDefaultAttribute takes an attribute
 * name to use as the default.
 */
namespace Renrano.Interface.UI.Dialog
{
    public interface ISelectLibraryAttributeDialog : Renrano.Interface.UI.IDialog, System.IDisposable, IFactoryProduct
    {
        bool DoCancel();
        bool DoOk();
        void InitializeComponent();
        void SetDefaultAttribute(string attr_name);
    }
}
