/*
 * Disposable dialog contract with a settable Attribute string and IsReadOnly flag, a read-only
 * AttributeText PreviewObject, and DoOk.
 */
using Renrano.Data;
using Renrano.Utility;
using System;


namespace Renrano.Interface.UI.Dialog {
    public interface IAttributeTextDialog : IDialog, IDisposable, IFactoryProduct {
        string Attribute { get; set; }

        bool IsReadOnly { get; set; }

        AttributeText PreviewObject { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
