/*
 * Declares a disposable dialog contract holding a settable long Gap, an IsHoldGap flag and a
 * read-only CurrentUnit string; DoOk returns bool.
 */
using System;
using System.Windows;

namespace Renrano.Interface.UI.Dialog
{
    public interface IDifferentialPairGapInputDialog : IDialog, IDisposable ,IFactoryProduct
    {
        string CurrentUnit
        {
            get;
        }
        long Gap
        {
            get;
            set;
        }
        bool IsHoldGap
        {
            get;
            set;
        }
        bool DoOk();
        void InitializeComponent();
    }
}
