/*
 * Declares a disposable dialog contract exposing attribute names as a read-only string sequence,
 * with OK and cancel actions.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Renrano.Interface.UI.Dialog
{
    public interface IEditVariationAttributeDialog : IDialog, IDisposable,IFactoryProduct
    {
        IEnumerable<string> Attributes { get; }

        bool DoCancel();
        bool DoOk();
        void InitializeComponent();
    }
}
