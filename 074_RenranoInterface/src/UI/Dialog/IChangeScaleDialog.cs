/*
 * Dialog contract holding scale choices: horizontal and vertical flags, a long SizeNumeric, a
 * double SizePercent, an IsSizeNumeric flag, and CurrentUnit, with DoOk and DoCancel.
 */
namespace Renrano.Interface.UI.Dialog {
    public interface IChangeScaleDialog : IDialog, IFactoryProduct {
        string CurrentUnit { get; set; }

        bool IsHorizontal { get; set; }

        bool IsSizeNumeric { get; set; }

        bool IsVirtical { get; set; }

        long SizeNumeric { get; set; }

        double SizePercent { get; set; }

        bool DoCancel();

        bool DoOk();

        void InitializeComponent();
    }
}
