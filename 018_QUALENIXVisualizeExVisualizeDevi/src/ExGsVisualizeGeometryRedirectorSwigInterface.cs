/*
 * Restates every member of ExGsVisualizeGeometryBaseSwigInterface with the new modifier and adds
 * the forceSubEntityFrom overloads. Each restated member keeps the base signature, so one public
 * method in an implementing class satisfies both declarations. Code holding either interface type
 * therefore reaches the same implementation. Listing OdGiConveyorGeometry again beside the base
 * interface adds no members, since the base already inherits it.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Visualize.TV_Visualize;

namespace QUALENIX.Visualize.ExVisualizeDevice {
  public interface ExGsVisualizeGeometryRedirectorSwigInterface : ExGsVisualizeGeometryBaseSwigInterface, OdGiConveyorGeometry {
    [EditorBrowsable(EditorBrowsableState.Never)]
    new HandleRef GetInterfaceCPtr();
    new bool getDisableEntityCaching();
    new void setDisableEntityCaching(bool b);
    new void setDrawContext(OdGiConveyorContext pDrawCtx);
    new void setTimer(ExGsVisualizeTimer timer);
    new void resetApplyTransform();
    new bool isSilentMode();
    new void setSilentMode(bool b);
    new void setTvDatabaseId(OdTvDatabaseId id);
    new void applyEffectiveTraits(OdGiSubEntityTraitsData effectiveTraits);
    new void setTvEntity(OdTvEntityId entityId, bool forInsert);
    new void setTvEntity(OdTvEntityId entityId);
    new void setTvInsert(OdTvEntityId entityId);
    new OdTvEntityId getTvEntityId();
    new void applyEffectiveTraitsToInsert(OdGiSubEntityTraitsData effectiveTraits, OdGeMatrix3d pCustomTransform);
    new void applyEffectiveTraitsToInsert(OdGiSubEntityTraitsData effectiveTraits);
    new void applyClipBoundaryToInsert(OdGiClipBoundary pBoundary, OdGiAbstractClipBoundary pAbsBoundary);
    new void pushState();
    new void popState();
    /// <summary>
    /// Only the parameter names differ from the base declaration; the types and order match, so one
    /// implementation serves both.
    /// </summary>
    new void setDrawableId(OdTvRegAppId appId, OdDbStub pStub, OdTvRegAppId appIdDbId);
    new OdVisualizeEntityStack subEntityStack();
    new void pushModelTransform(OdGeMatrix3d xMat);
    new void popModelTransform();
    new OdGeMatrix3d modelTransform();
    new void setTargetDisplayMode(OdTvGeometryData_TargetDisplayMode mode);
    new bool brep(OdGiBrep brep);
    /// <summary>
    /// Four overloads each drop one trailing parameter, down to just the handle and name. All
    /// return a ulong, and the implementation decides what the shorter forms use for the omitted
    /// arguments.
    /// </summary>
    ulong forceSubEntityFrom(ulong nEntHandle, string name, OdTvRegAppId appId, OdTvRegAppId appIdDbId, OdDbStub id);
    ulong forceSubEntityFrom(ulong nEntHandle, string name, OdTvRegAppId appId, OdTvRegAppId appIdDbId);
    ulong forceSubEntityFrom(ulong nEntHandle, string name, OdTvRegAppId appId);
    ulong forceSubEntityFrom(ulong nEntHandle, string name);
    new OdGiConveyorGeometry asGeometry();
    new void setGeometryNotifier(ExGsVisualizeGeomertyNotifier pNotifier);
  }
}
