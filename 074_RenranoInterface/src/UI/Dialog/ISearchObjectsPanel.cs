/*
 * Disposable panel contract that is not an IDialog, with only InitializeComponent and PreSaveUI.
 */
using System;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface ISearchObjectsPanel : IDisposable, IFactoryProduct
    {
        void InitializeComponent();

        void PreSaveUI();
    }
}
