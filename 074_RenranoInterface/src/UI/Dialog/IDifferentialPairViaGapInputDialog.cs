/*
 * Declares a disposable dialog contract with a settable GapValue (long) and ModeValue (bool), and
 * with no OK or cancel member of its own.
 */
using System;
using System.Windows;

namespace Renrano.Interface.UI.Dialog
{
    public interface IDifferentialPairViaGapInputDialog : IDialog, IDisposable ,IFactoryProduct
    {
        long GapValue
        {
            get;
            set;
        }
        bool ModeValue
        {
            get;
            set;
        }
        void InitializeComponent();
    }
}
