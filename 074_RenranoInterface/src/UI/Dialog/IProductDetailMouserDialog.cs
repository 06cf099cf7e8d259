/*
 * Disposable product-detail dialog contract with bool DoOk and DoCancel.
 */
using System;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IProductDetailMouserDialog : IDialog, IDisposable, IFactoryProduct
    {
        bool DoCancel();

        bool DoOk();

        void InitializeComponent();
    }
}
