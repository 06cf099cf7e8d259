using System;

namespace Renrano.QualenixVisualize.Shared
{
    public abstract partial class QualenixVisualizeContext
    {
        /// <summary>
        /// Raised when AttachToHost cannot make the device on the host window; the 3D document (090 SolidDrawingDocument)
        /// shows its processing-failed message.
        /// </summary>
        public event Action<Exception> InitializationFailed;
    }
}
