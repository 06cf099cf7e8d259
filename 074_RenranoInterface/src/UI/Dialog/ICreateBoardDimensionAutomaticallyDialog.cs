/*
 * Disposable dialog contract exposing DimensionList, an observable collection pairing each
 * AbstractDimension with a bool flag, plus OKCommand.
 */
using Renrano.Data.PCB;
using Renrano.Resources;
using Renrano.Utility;
using System;
using System.Collections.ObjectModel;

namespace Renrano.Interface.UI.Dialog {
    public interface ICreateBoardDimensionAutomaticallyDialog : IDialog, IDisposable, IFactoryProduct {
        ObservableCollection<NotifyPair<AbstractDimension, bool>> DimensionList { get; }
        void InitializeComponent();

        void OKCommand();
    }
}
