/*
 * Disposable product-detail dialog contract offering bool DoOk and DoCancel.
 */
using System;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IProductDetailCoreStaffDialog : IDialog, IDisposable, IFactoryProduct
    {
        bool DoCancel();

        bool DoOk();

        void InitializeComponent();
    }
}
