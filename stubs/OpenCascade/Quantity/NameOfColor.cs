// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

namespace Quantity
{
    public enum NameOfColor
    {
        BLACK,
        BLUE1,
        WHITE,
    }
}
