// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

namespace GeomAbs
{
    public enum Shape
    {
        C0,
        G1,
        C1,
        G2,
        C2,
        C3,
        CN,
    }
}
