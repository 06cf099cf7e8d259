/*
 * Disposable dialog contract reporting a FourWayType, an int GateRowLimit, and whether that limit
 * is enabled.
 */
using System;
using Renrano.Type;

namespace Renrano.Interface.UI.Dialog {
    public interface IAddUnplacedGateDialog : IDialog, IDisposable, IFactoryProduct {
        FourWayType FourWayType { get; }
        int GateRowLimit { get; }
        bool IsGateRowLimitEnabled { get; }

        void InitializeComponent();
    }
}
