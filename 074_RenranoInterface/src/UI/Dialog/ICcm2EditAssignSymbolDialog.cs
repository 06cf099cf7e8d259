/*
 * Disposable dialog contract with DoOk, DoCancel and GetFixLibrary; Library here is an alias for
 * Renrano.Data.Library, set by the using directive.
 */
using Renrano.Data;
using static Renrano.Data.IO.PartsCcm2IO;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using System;
using Library = Renrano.Data.Library;

namespace Renrano.Interface.UI.Dialog {
    public interface ICcm2EditAssignSymbolDialog : IDialog, IDisposable, IFactoryProduct {
        bool DoCancel();

        bool DoOk();

        Library GetFixLibrary();

        void InitializeComponent();
    }
}
