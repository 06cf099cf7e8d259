/*
 * Exposes native conversion and setup routines as static C# methods, plus constants read from the
 * native library. Each method passes its managed handles to the native side through their getCPtr
 * pointers and calls one entry in Nw2Visualize_GlobalsPINVOKE. It then checks
 * SWIGPendingException.Pending and rethrows any exception the native call recorded, so native
 * failures surface as managed exceptions at the call site. The view id returned by
 * setupCurrentView has the type that setupCurrentClipPlane and setupLights take as input.
 */
namespace QUALENIX.CommonApplications.Nw2Visualize {
public class Nw2Visualize_Globals {

  /// <summary>
  /// Hands the message to the native side. Any exception that call records is rethrown on the next
  /// line rather than lost.
  /// </summary>
  public static void throw_native_exception_string( string msg ) {
    Nw2Visualize_GlobalsPINVOKE.throw_native_exception_string( msg );
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three throw_native_OdError overloads differ only in the error type. Each calls its own
  /// numbered native entry, so C# overload resolution on the argument's static type picks which
  /// native function runs.
  /// </summary>
  public static void throw_native_OdError( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput err ) {
    Nw2Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_0( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput.getCPtr( err ) );
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput err ) {
    Nw2Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_1( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput.getCPtr( err ) );
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError( QUALENIX.Kernel.TD_RootIntegrated.OdError err ) {
    Nw2Visualize_GlobalsPINVOKE.throw_native_OdError__SWIG_2( QUALENIX.Kernel.TD_RootIntegrated.OdError.getCPtr( err ) );
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool NwMaterialImport_compareMaterial( QUALENIX.BimNv.TNW_Db.OdNwObjectId nwShadedMtlId, QUALENIX.BimNv.TNW_Db.OdNwMaterialAttribute pNwMatAttr ) {
    // The result is stored before the pending check, so a recorded native exception takes
    // precedence and the value is never returned in that case.
    bool ret = Nw2Visualize_GlobalsPINVOKE.NwMaterialImport_compareMaterial( QUALENIX.BimNv.TNW_Db.OdNwObjectId.getCPtr( nwShadedMtlId ), QUALENIX.BimNv.TNW_Db.OdNwMaterialAttribute.getCPtr( pNwMatAttr ) );
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Visualize.TV_Visualize.OdTvGsViewId setupCurrentView( QUALENIX.BimNv.TNW_Db.OdNwObjectId nwCurViewId, QUALENIX.Visualize.TV_Visualize.OdTvGsDeviceId tvDeviceId, QUALENIX.Visualize.TV_Visualize.OdTvModelId tvModelId, QUALENIX.Visualize.TV_Visualize.OdTvGsViewBackgroundId backgroundId, bool sheet3d, QUALENIX.BimNv.TNW_Db.OdNwObjectId nwHeadLightElementId, bool defaultLights ) {
    // The native call returns a raw pointer. Passing true to the OdTvGsViewId constructor marks
    // the new wrapper as owning that native object, following the SWIG ownership flag convention.
    // The sheet3d and defaultLights flags go to the native side unchanged.
    QUALENIX.Visualize.TV_Visualize.OdTvGsViewId ret = new QUALENIX.Visualize.TV_Visualize.OdTvGsViewId( Nw2Visualize_GlobalsPINVOKE.setupCurrentView( QUALENIX.BimNv.TNW_Db.OdNwObjectId.getCPtr( nwCurViewId ), QUALENIX.Visualize.TV_Visualize.OdTvGsDeviceId.getCPtr( tvDeviceId ), QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr( tvModelId ), QUALENIX.Visualize.TV_Visualize.OdTvGsViewBackgroundId.getCPtr( backgroundId ), sheet3d, QUALENIX.BimNv.TNW_Db.OdNwObjectId.getCPtr( nwHeadLightElementId ), defaultLights), true );
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void setupSavedViews( QUALENIX.BimNv.TNW_Db.OdNwObjectId nwSavedViewsElId, QUALENIX.Visualize.TV_Visualize.OdTvGsDeviceId tvDeviceId, QUALENIX.Visualize.TV_Visualize.OdTvModelId tvModelId ) {
    // Works against the same device and model handles as setupCurrentView but returns nothing. Its
    // only visible effect is a rethrown exception on native failure.
    Nw2Visualize_GlobalsPINVOKE.setupSavedViews( QUALENIX.BimNv.TNW_Db.OdNwObjectId.getCPtr( nwSavedViewsElId ), QUALENIX.Visualize.TV_Visualize.OdTvGsDeviceId.getCPtr( tvDeviceId ), QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr( tvModelId ) );
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void setupCurrentClipPlane( QUALENIX.BimNv.TNW_Db.OdNwObjectId nwClipPlaneSetId, QUALENIX.Visualize.TV_Visualize.OdTvGsViewId tvGsViewId ) {
    // Takes a view id, such as the one setupCurrentView returns, and applies the clip plane set
    // identified by nwClipPlaneSetId to it.
    Nw2Visualize_GlobalsPINVOKE.setupCurrentClipPlane( QUALENIX.BimNv.TNW_Db.OdNwObjectId.getCPtr( nwClipPlaneSetId ), QUALENIX.Visualize.TV_Visualize.OdTvGsViewId.getCPtr( tvGsViewId ) );
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two callback parameters are opaque wrappers around native std::function objects, and only
  /// their pointers cross the boundary. This overload also forwards the scene ambient colour.
  /// </summary>
  public static void setupLights( QUALENIX.Visualize.TV_Visualize.OdTvModelId tvModelId, SWIGTYPE_p_std__functionT_OdNwObjectId_fF_t getLightsElement, SWIGTYPE_p_std__functionT_bool_fOdString_RF_t findFile, QUALENIX.BimNv.TNW_Db.OdNwObjectId nwCurViewId, QUALENIX.Visualize.TV_Visualize.OdTvGsViewId tvGsViewId, QUALENIX.BimNv.TNW_Db.OdNwColor pSceneAmbient ) {
    Nw2Visualize_GlobalsPINVOKE.setupLights__SWIG_0( QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr( tvModelId ), SWIGTYPE_p_std__functionT_OdNwObjectId_fF_t.getCPtr( getLightsElement ), SWIGTYPE_p_std__functionT_bool_fOdString_RF_t.getCPtr( findFile ), QUALENIX.BimNv.TNW_Db.OdNwObjectId.getCPtr( nwCurViewId ), QUALENIX.Visualize.TV_Visualize.OdTvGsViewId.getCPtr( tvGsViewId ), QUALENIX.BimNv.TNW_Db.OdNwColor.getCPtr( pSceneAmbient ) );
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Identical to the previous overload minus pSceneAmbient. It calls a separate native entry, so
  /// whatever the native side does about ambient colour here is decided there.
  /// </summary>
  public static void setupLights( QUALENIX.Visualize.TV_Visualize.OdTvModelId tvModelId, SWIGTYPE_p_std__functionT_OdNwObjectId_fF_t getLightsElement, SWIGTYPE_p_std__functionT_bool_fOdString_RF_t findFile, QUALENIX.BimNv.TNW_Db.OdNwObjectId nwCurViewId, QUALENIX.Visualize.TV_Visualize.OdTvGsViewId tvGsViewId ) {
    Nw2Visualize_GlobalsPINVOKE.setupLights__SWIG_1( QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr( tvModelId ), SWIGTYPE_p_std__functionT_OdNwObjectId_fF_t.getCPtr( getLightsElement ), SWIGTYPE_p_std__functionT_bool_fOdString_RF_t.getCPtr( findFile ), QUALENIX.BimNv.TNW_Db.OdNwObjectId.getCPtr( nwCurViewId ), QUALENIX.Visualize.TV_Visualize.OdTvGsViewId.getCPtr( tvGsViewId ) );
    if (Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Nw2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These fields are read once from native getters when the class's static fields are initialised,
  /// not on each access. A failure in any getter therefore appears when the type is first used.
  /// </summary>
  public static readonly uint UINT_MAX = Nw2Visualize_GlobalsPINVOKE.UINT_MAX_get();
  public static readonly uint ULONG_MAX = Nw2Visualize_GlobalsPINVOKE.ULONG_MAX_get();
  public static readonly int _MSC_VER = Nw2Visualize_GlobalsPINVOKE._MSC_VER_get();
  public static readonly int ODCHAR_IS_INT16LE = Nw2Visualize_GlobalsPINVOKE.ODCHAR_IS_INT16LE_get();
  public static readonly int OD_SIZEOF_INT = Nw2Visualize_GlobalsPINVOKE.OD_SIZEOF_INT_get();
  public static readonly int OD_SIZEOF_LONG = Nw2Visualize_GlobalsPINVOKE.OD_SIZEOF_LONG_get();
  /// <summary>
  /// The string fields carry format specifier text supplied by the native library. They should be
  /// used as given rather than replaced with C# format strings.
  /// </summary>
  public static readonly string PERCENT18LONG = Nw2Visualize_GlobalsPINVOKE.PERCENT18LONG_get();
  public static readonly string HANDLEFORMAT = Nw2Visualize_GlobalsPINVOKE.HANDLEFORMAT_get();
  public static readonly string PRId64 = Nw2Visualize_GlobalsPINVOKE.PRId64_get();
  public static readonly string PRIu64 = Nw2Visualize_GlobalsPINVOKE.PRIu64_get();
  public static readonly string PRIx64 = Nw2Visualize_GlobalsPINVOKE.PRIx64_get();
  public static readonly string PRIX64 = Nw2Visualize_GlobalsPINVOKE.PRIX64_get();
  /// <summary>
  /// Pointer size as reported by the native build, which can be compared with IntPtr.Size to check
  /// that the managed process matches it.
  /// </summary>
  public static readonly int OD_SIZEOF_PTR = Nw2Visualize_GlobalsPINVOKE.OD_SIZEOF_PTR_get();
}

}
