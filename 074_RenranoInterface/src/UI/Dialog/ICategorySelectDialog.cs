/*
 * Disposable dialog contract exposing the chosen ICategoryItem through a read-only SelectedItem.
 */
using Renrano.Type;
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface ICategorySelectDialog : IDialog, IDisposable, IFactoryProduct {
        ICategoryItem SelectedItem { get; }

        void InitializeComponent();
    }
}
