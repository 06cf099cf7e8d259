/*
 * Declares a dialog contract exposing an ExportIdfDialogConfig read-only, with DoOk returning
 * bool.
 */
using Renrano.Data.Serialize.Config;

namespace Renrano.Interface.UI.Dialog
{
    public interface IExportIdfDialog : IDialog ,IFactoryProduct
    {
        ExportIdfDialogConfig DialogConfig { get; }
        bool DoOk();
        void InitializeComponent();
    }
}
