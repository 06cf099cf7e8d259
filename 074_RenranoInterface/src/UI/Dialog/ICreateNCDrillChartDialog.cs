/*
 * Declares a disposable dialog contract with bool OK and cancel actions and an IsCreateNC test on
 * a name string.
 */
using System;
using System.Windows;

namespace Renrano.Interface.UI.Dialog
{
    public interface ICreateNCDrillChartDialog : IDialog, IDisposable, IFactoryProduct
    {
        bool DoCancel();
        bool DoOk();
        void InitializeComponent();
        bool IsCreateNC(string name);
    }

}
