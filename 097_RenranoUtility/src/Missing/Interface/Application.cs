using System;
using System.IO;

namespace Renrano.Utility.Interface
{
    /// <summary>
    /// Hooks of the running application (its Application.Current) that library code calls; the
    /// design application implements it.
    /// </summary>
    public interface IQuadceptApplication
    {
        bool OnAuthorized();
        bool OnUnAuthorized();
        void SendErrorReport(Exception ex);
        void GC(string option);
        void OnMyAreaNotifyEvent(params object[] args);
        ICache LoadCache(string key);
        bool UploadApplicationLog(FileInfo info);
    }

    /// <summary>
    /// The dialog that reports an exception (a window made by IExceptionMessageDialogFactory).
    /// </summary>
    public interface IExceptionMessageDialog : IDisposable
    {
    }

    /// <summary>
    /// The dialog that lists uploads refused because the objects are under review (a window
    /// made by IExtUnderReviewMessageDialogFactory).
    /// </summary>
    public interface IExtUnderReviewMessageDialog : IDisposable
    {
    }
}
