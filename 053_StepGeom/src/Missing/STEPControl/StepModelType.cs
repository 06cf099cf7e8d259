// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

namespace STEPControl
{
    public enum StepModelType
    {
        STEPControl_AsIs,
        STEPControl_ManifoldSolidBrep,
        STEPControl_BrepWithVoids,
        STEPControl_FacetedBrep,
        STEPControl_FacetedBrepAndBrepWithVoids,
        STEPControl_ShellBasedSurfaceModel,
        STEPControl_GeometricCurveSet,
        STEPControl_Hybrid,
    }
}
