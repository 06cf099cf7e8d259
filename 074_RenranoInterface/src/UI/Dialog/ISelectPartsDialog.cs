/*
 * Extends the parts open dialog contract with the read-only IsApprovedLatest flag and the settable
 * TouchUnknowPath flag.
 */
namespace Renrano.Interface.UI.Dialog
{
    public interface ISelectPartsDialog : IOpenPartsDialog, IDialog, System.IDisposable, IFactoryProduct
    {
        bool IsApprovedLatest { get; }

        bool TouchUnknowPath { get; set; }
    }
}
