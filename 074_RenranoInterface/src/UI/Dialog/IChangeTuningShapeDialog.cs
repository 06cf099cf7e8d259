/*
 * Disposable dialog contract with a settable TuningShapeType and long Gap, MaximumAmplitude and
 * TrimmingLength values, a read-only CurrentUnit, and DoOk.
 */
using Renrano.Data;
using Renrano.Type;
using System;


namespace Renrano.Interface.UI.Dialog {
    public interface IChangeTuningShapeDialog : IDialog, IDisposable, IFactoryProduct {
        string CurrentUnit { get;}

        long Gap { get; set; }

        long MaximumAmplitude { get; set; }

        long TrimmingLength { get; set; }

        TuningShapeType TuningShapeType { get; set; }

        bool DoOk();

        void InitializeComponent();
    }
}
