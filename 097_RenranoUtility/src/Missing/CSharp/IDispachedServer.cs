using System;

namespace Renrano.Utility.CSharp
{
    public partial class ProgressNavigator
    {
        /// <summary>
        /// A progress display whose events ProgressNavigator queues and hands over on the UI
        /// thread, and that is disposed when the display closes.
        /// </summary>
        public interface IDispachedServer : IServer, IDisposable
        {
        }
    }
}
