// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.
namespace OpenCascade
{
    /// <summary>
    /// A fault raised in the native kernel, as the wrappers report it.
    /// </summary>
    public class Exception : System.Exception
    {
        public Exception() : base("Exception in OpenCascade") { }
        public Exception(string message) : base(message) { }
    }
}
