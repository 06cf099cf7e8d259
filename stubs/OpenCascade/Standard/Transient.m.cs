// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.
using System;

namespace Standard
{
    public partial class Transient
    {
        /// <summary>This wrapper as its handle base, which converts to the native pointer where one is passed on.</summary>
        public OpenCascade.Handle Handle
        {
            get { return this; }
        }

        public IntPtr GetHandle()
        {
            return handle;
        }
    }
}
