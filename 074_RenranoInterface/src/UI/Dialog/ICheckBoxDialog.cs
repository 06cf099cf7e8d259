using Renrano.Data;
using Renrano.Data.Force;
using System;


namespace Renrano.Interface.UI.Dialog {
    // Data.X in this file names Renrano.Data, not the Renrano.Interface.Data namespace beside it.
    using Data = global::Renrano.Data;
    /// <summary>
    /// Edits one checkbox object.
    /// </summary>
    public interface ICheckBoxDialog : IDialog, IDisposable, IFactoryProduct {
        Data.CheckBox CheckBox { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
