/*
 * Start and stop pair; Setup returns an IAccountIO, so the call can be chained.
 */
using Renrano.Data.IO;

namespace Renrano.Data.Interface
{
    public interface IAccountIO
    {
        IAccountIO Setup();
        void Stop();
    }
}
