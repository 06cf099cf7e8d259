/*
 * Exposes native hidden-line-removal helpers and native constants as static members. Each method
 * forwards its arguments to the matching entry point in OdHlrAlgoBrep_GlobalsPINVOKE, passing
 * wrapped objects by their native handle from getCPtr. It then checks SWIGPendingException and
 * rethrows anything the native call recorded, so a native failure surfaces as a managed exception
 * right after the call returns. The readonly fields are read once from native getters when the
 * class is first used, and no other state is kept between calls.
 */
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Components.OdHlrAlgoBrep {
  public class OdHlrAlgoBrep_Globals {
    /// <summary>
    /// Relies on the native call recording a pending exception, which the next line rethrows; if
    /// nothing is pending, the method simply returns.
    /// </summary>
    public static void throw_native_exception_string(string msg) {
      OdHlrAlgoBrep_GlobalsPINVOKE.throw_native_exception_string(msg);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The compiler picks among these three overloads by the static type of err, and each overload
    /// reaches its own native entry point.
    /// </summary>
    public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput err) {
      OdHlrAlgoBrep_GlobalsPINVOKE.throw_native_OdError__SWIG_0(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput.getCPtr(err));
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput err) {
      OdHlrAlgoBrep_GlobalsPINVOKE.throw_native_OdError__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput.getCPtr(err));
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
      OdHlrAlgoBrep_GlobalsPINVOKE.throw_native_OdError__SWIG_2(QUALENIX.Kernel.TD_RootIntegrated.OdError.getCPtr(err));
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// These initializers run in order, once, during type initialization; if any native getter
    /// throws, the class fails to initialize and every later use of it fails too.
    /// </summary>
    public static readonly uint UINT_MAX = OdHlrAlgoBrep_GlobalsPINVOKE.UINT_MAX_get();
    public static readonly uint ULONG_MAX = OdHlrAlgoBrep_GlobalsPINVOKE.ULONG_MAX_get();
    public static readonly int _MSC_VER = OdHlrAlgoBrep_GlobalsPINVOKE._MSC_VER_get();
    public static readonly int ODCHAR_IS_INT16LE = OdHlrAlgoBrep_GlobalsPINVOKE.ODCHAR_IS_INT16LE_get();
    public static readonly int OD_SIZEOF_INT = OdHlrAlgoBrep_GlobalsPINVOKE.OD_SIZEOF_INT_get();
    public static readonly int OD_SIZEOF_LONG = OdHlrAlgoBrep_GlobalsPINVOKE.OD_SIZEOF_LONG_get();
    /// <summary>
    /// These strings are copied from native values at type initialization and are not computed in
    /// managed code.
    /// </summary>
    public static readonly string PERCENT18LONG = OdHlrAlgoBrep_GlobalsPINVOKE.PERCENT18LONG_get();
    public static readonly string HANDLEFORMAT = OdHlrAlgoBrep_GlobalsPINVOKE.HANDLEFORMAT_get();
    public static readonly string PRId64 = OdHlrAlgoBrep_GlobalsPINVOKE.PRId64_get();
    public static readonly string PRIu64 = OdHlrAlgoBrep_GlobalsPINVOKE.PRIu64_get();
    public static readonly string PRIx64 = OdHlrAlgoBrep_GlobalsPINVOKE.PRIx64_get();
    public static readonly string PRIX64 = OdHlrAlgoBrep_GlobalsPINVOKE.PRIX64_get();
    public static readonly int OD_SIZEOF_PTR = OdHlrAlgoBrep_GlobalsPINVOKE.OD_SIZEOF_PTR_get();

    /// <summary>
    /// Rethrows any pending native exception before the result is returned, so a failed call never
    /// yields a bool.
    /// </summary>
    public static bool OdHlrN_intersectProjCurves(HlrProjectedCurve hlrProjCrv1, HlrProjectedCurve hlrProjCrv2, double tol, bool addToFaceInters, bool useExtended) {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_intersectProjCurves__SWIG_0(HlrProjectedCurve.getCPtr(hlrProjCrv1), HlrProjectedCurve.getCPtr(hlrProjCrv2), tol, addToFaceInters, useExtended);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Omits useExtended and calls a separate native entry point, so that argument is settled on
    /// the native side.
    /// </summary>
    public static bool OdHlrN_intersectProjCurves(HlrProjectedCurve hlrProjCrv1, HlrProjectedCurve hlrProjCrv2, double tol, bool addToFaceInters) {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_intersectProjCurves__SWIG_1(HlrProjectedCurve.getCPtr(hlrProjCrv1), HlrProjectedCurve.getCPtr(hlrProjCrv2), tol, addToFaceInters);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The list is passed by handle, so any change the native call makes is visible through the
    /// caller's same wrapper object.
    /// </summary>
    public static void OdHlrN_removeEmptyBodySetsFromTree(std_list_OdHlrN_HlrTrBodySet__p bodySets) {
      OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_removeEmptyBodySetsFromTree(std_list_OdHlrN_HlrTrBodySet__p.getCPtr(bodySets));
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public static bool OdHlrN_isSecondBoxBehindByZ(OdGeExtents3d box1, OdGeExtents3d box2, OdGePoint3d transfLoc) {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_isSecondBoxBehindByZ(OdGeExtents3d.getCPtr(box1), OdGeExtents3d.getCPtr(box2), OdGePoint3d.getCPtr(transfLoc));
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The returned native pointer is wrapped by Helpers.GetObject before the pending check. If an
    /// exception is pending, that wrapper is dropped and the exception is thrown instead.
    /// </summary>
    public static OdGeCurve3d OdHlrN_curveCopyCut(OdGeCurve3d pCrv, double par1, double par2) {
      OdGeCurve3d ret = Helpers.GetObject<OdGeCurve3d>(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_curveCopyCut(OdGeCurve3d.getCPtr(pCrv), par1, par2), false, false);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns nothing, so boxes, passed by handle, is the only channel for results.
    /// </summary>
    public static void OdHlrN_extractBoxesFromFaces(SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrTrFace_p_t hlrFaces, SWIGTYPE_p_OdArrayT_OdGeExtents2d_t boxes) {
      OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_extractBoxesFromFaces(SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrTrFace_p_t.getCPtr(hlrFaces), SWIGTYPE_p_OdArrayT_OdGeExtents2d_t.getCPtr(boxes));
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public static OdGePoint2d OdHlrN_transformPt3dToPt2d(OdGePoint3d pt3d, OdGeMatrix3d rotMatr) {
      // The true flag follows the usual wrapper convention: the new managed point owns the native
      // point it receives.
      OdGePoint2d ret = new OdGePoint2d(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_transformPt3dToPt2d(OdGePoint3d.getCPtr(pt3d), OdGeMatrix3d.getCPtr(rotMatr)), true);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// normal and pCenter must be existing objects. Since the method returns nothing, results can
    /// reach the caller only through these handles.
    /// </summary>
    public static void OdHlrN_getArcNormalAndCenter(OdGeCurve3d pCrv, OdGeVector3d normal, OdGePoint3d pCenter) {
      OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_getArcNormalAndCenter(OdGeCurve3d.getCPtr(pCrv), OdGeVector3d.getCPtr(normal), OdGePoint3d.getCPtr(pCenter));
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// box is passed by handle, so any extents the native call writes land in the caller's object;
    /// the bool comes straight from the native call.
    /// </summary>
    public static bool OdHlrN_calculateBrepBox(OdBrBrep brep, OdGeMatrix3d pTransf, OdGeExtents3d box) {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_calculateBrepBox(OdBrBrep.getCPtr(brep), OdGeMatrix3d.getCPtr(pTransf), OdGeExtents3d.getCPtr(box));
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
