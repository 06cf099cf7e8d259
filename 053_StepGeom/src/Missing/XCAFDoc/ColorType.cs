// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

namespace XCAFDoc
{
    public enum ColorType
    {
        ColorType_Generic,
        ColorType_Surface,
        ColorType_Curve,
    }
}
