// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

namespace ChFiDS
{
    public enum ChamfMethod
    {
        Sym,
        TwoDist,
        DistAngle,
    }
}
