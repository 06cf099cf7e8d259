using Renrano.Data;
using Renrano.Data.Force;
using System;


namespace Renrano.Interface.UI.Dialog {
    /// <summary>
    /// Edits one checkbox object.
    /// </summary>
    public interface ICheckBoxDialog : IDialog, IDisposable, IFactoryProduct {
        Data.CheckBox CheckBox { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
