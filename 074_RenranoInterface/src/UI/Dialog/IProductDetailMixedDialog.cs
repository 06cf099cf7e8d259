/*
 * Unlike the other product-detail contracts, it has no DoOk or DoCancel. Instead it exposes a
 * nullable DialogResult, Show, a ShowDialog returning bool?, and ImportingAttributes yielding
 * string key-value pairs.
 */
using System;
using System.Collections.Generic;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IProductDetailMixedDialog : IDialog, IDisposable, IFactoryProduct
    {
        bool? DialogResult { get; set; }

        IEnumerable<KeyValuePair<string, string>> ImportingAttributes();

        void Show();

        bool? ShowDialog();
    }
}
