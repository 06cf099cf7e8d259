/*
 * Project IO lifecycle: Setup returns the IO object, Stop ends it, and IsValid reports its state.
 */
using Renrano.Data.Web;
using Renrano.Soap;

namespace Renrano.Data.Interface
{
    public interface IProjectIO
    {
        IProjectIO Setup();
        void Stop();

        bool IsValid { get; }
    }
}
