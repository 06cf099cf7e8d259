/*
 * Declares a disposable dialog contract over an observable collection of
 * IEditFrameAttributeDialogInnerRow rows, with OK, cancel, FixBomList and RefreshAttribute
 * actions.
 */
using System;
using System.Windows;
using System.Collections.ObjectModel;
using Renrano.Data;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IEditFrameAttributeDialog : IDialog, IDisposable, IFactoryProduct
    {
        ObservableCollection<IEditFrameAttributeDialogInnerRow> Attributes { get; }

        bool DoCancel();
        bool DoOk();
        void FixBomList();
        void InitializeComponent();
        void RefreshAttribute();
    }
}
