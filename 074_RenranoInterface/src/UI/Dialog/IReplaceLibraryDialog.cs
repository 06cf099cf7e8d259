using System;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// Disposable contract with four bool getters covering the same-gate and same-library values
    /// and whether each is enabled; it has no DoOk.
    /// </summary>
    public interface IReplaceLibraryDialog : IDialog, IDisposable, IFactoryProduct
    {
        bool GetIsEnabledSameGates();

        bool GetIsEnabledSameLibrarys();

        bool GetIsSameGates();

        bool GetIsSameLibrarys();

        void InitializeComponent();
    }
}
