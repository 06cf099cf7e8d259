/*
 * Disposable parts-save contract with a get-only approve option and PartsBase header, a read-write
 * VMName, DoOk and DoCancel. SetCustomValidator takes a Func returning bool, and SetSelectedPath
 * has overloads for a PartsBase or a string path.
 */
using System;
using Renrano.Data.IO;
using Renrano.Data.Web;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface ISavePartsDialog : IDialog, IDisposable, IFactoryProduct
    {
        PartsCcm2IO.Ccm2ApproveOption ObjectApprove { get; }

        PartsBase ObjectHeader { get; }

        string VMName { get; set; }

        bool DoCancel();

        bool DoOk();

        void InitializeComponent();

        void SetCustomValidator(Func<bool> validator);

        bool SetSelectedPath(PartsBase path);

        bool SetSelectedPath(string path);
    }
}
