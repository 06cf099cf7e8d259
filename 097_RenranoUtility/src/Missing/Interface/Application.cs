using System;
using System.IO;

namespace Renrano.Utility.Interface
{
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
