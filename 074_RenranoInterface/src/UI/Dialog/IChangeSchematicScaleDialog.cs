/*
 * Dialog contract with a settable double SizePercent and DoOk.
 */
namespace Renrano.Interface.UI.Dialog {
    public interface IChangeSchematicScaleDialog : IDialog, IFactoryProduct {
        double SizePercent { get; set; }
        bool DoOk();

        void InitializeComponent();
    }
}
