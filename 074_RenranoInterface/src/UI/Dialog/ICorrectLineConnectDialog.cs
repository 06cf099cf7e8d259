/*
 * Disposable dialog contract exposing read-only options: IsArc2Segments, IsCheckOnly, a double
 * SplitAngle, and a long Tolerance.
 */
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface ICorrectLineConnectDialog : IDialog, IDisposable, IFactoryProduct {
        bool IsArc2Segments { get; }

        bool IsCheckOnly { get; }

        double SplitAngle { get; }

        long Tolerance { get; }

        void InitializeComponent();
    }
}
