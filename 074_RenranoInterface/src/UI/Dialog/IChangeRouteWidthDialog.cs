/*
 * Disposable dialog contract with a settable long Thickness and IsHoldThickness flag, plus a
 * read-only CurrentUnit.
 */
using Renrano.Data;
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface IChangeRouteWidthDialog : IDialog, IDisposable, IFactoryProduct {
        string CurrentUnit { get; }
        bool IsHoldThickness { get; set; }

        long Thickness { get; set; }

        void InitializeComponent();
    }
}
