/*
 * Declares a disposable dialog for Gerber number formatting. Its results are the integer and
 * decimal digit counts, a Format string, the UnitType and the ZeroSuppressionType.
 */
using Renrano.Type;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// Gerberデータの桁数や単位を指定するダイアログのインタフェース
    /// </summary>
    public interface ISetGerberDetailSettingDialog : IDialog, System.IDisposable, IFactoryProduct
    {
        int DecDigit { get; }

        string Format { get; }

        int IntDigit { get; }

        UnitType Unit { get; }

        ZeroSuppressionType ZeroSuppress { get; }

        void InitializeComponent();
    }
}
