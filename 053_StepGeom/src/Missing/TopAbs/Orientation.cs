// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

namespace TopAbs
{
    public enum Orientation
    {
        FORWARD,
        REVERSED,
        INTERNAL,
        EXTERNAL,
    }
}
