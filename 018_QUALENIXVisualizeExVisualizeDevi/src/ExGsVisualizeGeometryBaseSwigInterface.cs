/*
 * Declares the managed contract for a geometry sink that extends OdGiConveyorGeometry. On top of
 * the base interface it adds native-handle access, entity-caching and silent-mode flags, and the
 * choice of target entity and insert. It also adds trait and clip application, and paired push/pop
 * calls for state and model transforms. It holds no code or state of its own.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Visualize.ExVisualizeDevice;
using QUALENIX.Visualize.TV_Visualize;

namespace QUALENIX.Visualize.ExVisualizeDevice {
  public interface ExGsVisualizeGeometryBaseSwigInterface : OdGiConveyorGeometry {
    /// <summary>
    /// EditorBrowsable Never hides GetInterfaceCPtr from IntelliSense, but it stays public and
    /// callable, returning the native handle of the implementing object.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    HandleRef GetInterfaceCPtr();
    bool getDisableEntityCaching();
    void setDisableEntityCaching(bool b);
    void setDrawContext(OdGiConveyorContext pDrawCtx);
    void setTimer(ExGsVisualizeTimer timer);
    void resetApplyTransform();
    bool isSilentMode();
    void setSilentMode(bool b);
    void setTvDatabaseId(OdTvDatabaseId id);
    void applyEffectiveTraits(OdGiSubEntityTraitsData effectiveTraits);
    void setTvEntity(OdTvEntityId entityId, bool forInsert);
    /// <summary>
    /// This overload declares the same operation without the forInsert flag; the interface does not
    /// fix what value the implementation assumes.
    /// </summary>
    void setTvEntity(OdTvEntityId entityId);
    void setTvInsert(OdTvEntityId entityId);
    OdTvEntityId getTvEntityId();
    void applyEffectiveTraitsToInsert(OdGiSubEntityTraitsData effectiveTraits, OdGeMatrix3d pCustomTransform);
    void applyEffectiveTraitsToInsert(OdGiSubEntityTraitsData effectiveTraits);
    void applyClipBoundaryToInsert(OdGiClipBoundary pBoundary, OdGiAbstractClipBoundary pAbsBoundary);
    /// <summary>
    /// pushState/popState, like pushModelTransform/popModelTransform, are separate calls, so the
    /// interface itself enforces no pairing between them.
    /// </summary>
    void pushState();
    void popState();
    void setDrawableId(OdTvRegAppId arg0, OdDbStub arg1, OdTvRegAppId arg2);
    OdVisualizeEntityStack subEntityStack();
    void pushModelTransform(OdGeMatrix3d xMat);
    void popModelTransform();
    OdGeMatrix3d modelTransform();
    void setTargetDisplayMode(OdTvGeometryData_TargetDisplayMode mode);
    bool brep(OdGiBrep brep);
    OdGiConveyorGeometry asGeometry();
    void setGeometryNotifier(ExGsVisualizeGeomertyNotifier pNotifier);
  }
}
