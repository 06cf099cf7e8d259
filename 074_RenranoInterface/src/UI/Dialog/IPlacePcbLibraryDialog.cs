/*
 * Disposable contract with the same Reference, selection and default-parts members as
 * IPlaceFootPrintDialog, plus DoOk and DoCancel, but without SelectedToPartsHeader.
 */
using System;
using Renrano.Data.Web;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPlacePcbLibraryDialog : IDialog, IDisposable, IFactoryProduct
    {
        string Reference { get; set; }

        bool ReferenceVisible { get; set; }

        string SelectedDefaultPartsFile { set; }

        string SelectedDefaultPartsName { set; }

        string SelectedName { get; }

        string SelectedPath { get; }

        string SelectedSearchImplName { get; set; }

        bool DoCancel();

        bool DoOk();

        void InitializeComponent();
    }
}
