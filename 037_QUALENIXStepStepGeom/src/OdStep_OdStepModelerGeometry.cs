/*
 * Wraps a native modeler-geometry object so managed code can build and combine solids, surfaces
 * and curves through platform invoke calls into StepGeom_GlobalsPINVOKE. Each instance keeps the
 * native pointer in its own HandleRef, while the base class receives an upcast pointer, so the
 * same native object is addressed through two views. Every public method forwards its arguments as
 * handles or plain values. It then checks the pending-exception slot and rethrows anything raised
 * natively before returning. Instances come from createObject, cast or the editor-hidden pointer
 * constructor. Dispose deletes the native object once when this wrapper owns it and leaves the
 * stored handle zero.
 */
namespace QUALENIX.Step.StepGeom {

using System;
using System.Runtime.InteropServices;


/// <summary>
/// Derives from the DAI base modeler geometry, so an instance can go wherever that base is expected
/// while keeping its own pointer for the calls declared here.
/// </summary>
public class OdStep_OdStepModelerGeometry : QUALENIX.Sdai.sdai.OdDAI_OdBaseModelerGeometry {
  /// <summary>
  /// Native pointer as this class sees it, separate from the upcast pointer given to the base;
  /// Dispose sets it to a zero handle, after which any call here passes IntPtr.Zero to native code.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes it. The base gets
  /// the pointer after native upcasting because, in C++, a base-class part can sit at a different
  /// address than the derived object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdStep_OdStepModelerGeometry( global::System.IntPtr cPtr, bool cMemoryOwn) : base(StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_SWIGUpcast(cPtr), cMemoryOwn) {
    // Kept unadjusted so the native functions declared for this class receive the pointer type
    // they expect.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers pass null: a null wrapper becomes a zero handle instead of raising
  /// NullReferenceException, so native code receives a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdStep_OdStepModelerGeometry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so two threads can't both see a nonzero handle and delete
  /// the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means Dispose already ran or no pointer was held, so only the base disposal
      // repeats.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so even if that call throws, a later
          // Dispose finds swigCMemOwn false and skips a second delete.
          swigCMemOwn = false;
          StepGeom_GlobalsPINVOKE.delete_OdStep_OdStepModelerGeometry(swigCPtr);
        }
        // Reset even when the pointer isn't owned, so a borrowed pointer is dropped without being
        // freed and later calls pass IntPtr.Zero.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached on every path, including repeat calls and wrappers that never owned their pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Hides the base cast so the result is typed as this class. GetRXObject wraps the returned
  /// pointer with true as its second flag, as createObject does, while desc, isA and queryX pass
  /// false.
  /// </summary>
  public new static OdStep_OdStepModelerGeometry cast( QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj ) {
    // The pending-exception check comes after GetRXObject has wrapped the pointer, so an error
    // raised natively discards that wrapper and throws instead.
    OdStep_OdStepModelerGeometry ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepModelerGeometry>(StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it describes the class with no instance pointer; compare isA, which queries through
  /// this instance's swigCPtr.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_desc(), false, true);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base so the query goes through this class's own pointer rather than the upcast
  /// one held by the base.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_isA(swigCPtr), false, true);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends protocolClass's handle with this instance's pointer and wraps whatever native object
  /// comes back as a plain OdRxObject, so callers cast it to the type they asked for.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX( QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory: native code makes a new object and GetRXObject wraps it with the same true
  /// flag as cast; the modeling calls below act on the instance this returns.
  /// </summary>
  public static OdStep_OdStepModelerGeometry createObject() {
    OdStep_OdStepModelerGeometry ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepModelerGeometry>(StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_createObject(), true, true);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the modeling calls, it yields a bool rather than an OdResult, so any detail beyond true
  /// or false comes only from a thrown pending exception.
  /// </summary>
  public virtual bool drawWireframe( QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd ) {
    bool ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_drawWireframe(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd));if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Plane overload, sent to native entry _SWIG_0. Each of the five boolean overloads maps to its
  /// own numbered native function, and C# picks it by argument types.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult boolean( QUALENIX.Kernel.TD_RootIntegrated.OdGePlane pPlane ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_boolean__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePlane.getCPtr(pPlane));if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The operator and keep enums travel as their int values, so the native enum numbering must
  /// match these managed enums member for member.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult boolean( OdStep_OdStepModelerGeometry tool, OdStep_StepBooleanOperator op, OdStep_StepModelerKeep keep ) {
    // A null tool reaches native code as IntPtr.Zero because getCPtr maps null to a zero handle.
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_boolean__SWIG_1(swigCPtr, OdStep_OdStepModelerGeometry.getCPtr(tool), (int)op, (int)keep);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the previous overload but without keep, sent to _SWIG_2; what keep rule then applies
  /// is settled natively.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult boolean( OdStep_OdStepModelerGeometry tool, OdStep_StepBooleanOperator op ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_boolean__SWIG_2(swigCPtr, OdStep_OdStepModelerGeometry.getCPtr(tool), (int)op);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a blank as well as a tool; getCPtr gives each one's unadjusted handle for this class,
  /// not the base's upcast one.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult boolean( OdStep_OdStepModelerGeometry tool, OdStep_OdStepModelerGeometry blank, OdStep_StepBooleanOperator op, OdStep_StepModelerKeep keep ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_boolean__SWIG_3(swigCPtr, OdStep_OdStepModelerGeometry.getCPtr(tool), OdStep_OdStepModelerGeometry.getCPtr(blank), (int)op, (int)keep);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The blank variant without keep, mapped to _SWIG_4.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult boolean( OdStep_OdStepModelerGeometry tool, OdStep_OdStepModelerGeometry blank, OdStep_StepBooleanOperator op ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_boolean__SWIG_4(swigCPtr, OdStep_OdStepModelerGeometry.getCPtr(tool), OdStep_OdStepModelerGeometry.getCPtr(blank), (int)op);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native status is cast straight to OdResult, so any int it returns appears unchanged, even
  /// one with no named enum member.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult extrude( OdGeCurve2dPtrArray2d profile, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d dir ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_extrude(swigCPtr, OdGeCurve2dPtrArray2d.getCPtr(profile), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(dir));if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Here path travels as a raw IntPtr taken from its HandleRef's Handle, whereas contour goes as
  /// the HandleRef itself; the three sweep overloads differ by contour type and rotationAngle.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult sweep( OdStep_ContourArray3d contour, QUALENIX.Kernel.TD_RootIntegrated.OdArray_const_OdGeCurve3d__p_OdObjectsAllocator path ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_sweep__SWIG_0(swigCPtr, OdStep_ContourArray3d.getCPtr(contour), QUALENIX.Kernel.TD_RootIntegrated.OdArray_const_OdGeCurve3d__p_OdObjectsAllocator.getCPtr(path).Handle);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// rotationAngle is forwarded as a double with no range check or unit conversion on this side.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult sweep( OdGeCurve2dPtrArray2d contour, QUALENIX.Kernel.TD_RootIntegrated.OdArray_const_OdGeCurve3d__p_OdObjectsAllocator path, double rotationAngle ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_sweep__SWIG_1(swigCPtr, OdGeCurve2dPtrArray2d.getCPtr(contour), QUALENIX.Kernel.TD_RootIntegrated.OdArray_const_OdGeCurve3d__p_OdObjectsAllocator.getCPtr(path).Handle, rotationAngle);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same call without rotationAngle, going to native entry _SWIG_2 rather than supplying a default
  /// value here.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult sweep( OdGeCurve2dPtrArray2d contour, QUALENIX.Kernel.TD_RootIntegrated.OdArray_const_OdGeCurve3d__p_OdObjectsAllocator path ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_sweep__SWIG_2(swigCPtr, OdGeCurve2dPtrArray2d.getCPtr(contour), QUALENIX.Kernel.TD_RootIntegrated.OdArray_const_OdGeCurve3d__p_OdObjectsAllocator.getCPtr(path).Handle);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands over pFaceSet's handle; the face-set wrapper's ownership isn't changed by this call.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult createConnectedFaceSet( OdStep_OdStepConnectedFaceSet pFaceSet ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_createConnectedFaceSet(swigCPtr, OdStep_OdStepConnectedFaceSet.getCPtr(pFaceSet));if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The inputs mix conventions: vertices and normals go as raw IntPtr from Handle, faces and
  /// isClosed as HandleRefs. Vertex, index and normal counts aren't compared on this side.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult createTessellation( QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray vertices, QUALENIX.Kernel.TD_RootIntegrated.OdArrayInt2d faces, QUALENIX.Sdai.sdai.OdDAI_Boolean isClosed, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dArray normals ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_createTessellation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(vertices).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdArrayInt2d.getCPtr(faces), QUALENIX.Sdai.sdai.OdDAI_Boolean.getCPtr(isClosed), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dArray.getCPtr(normals).Handle);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like createConnectedFaceSet, passes an existing brep wrapper's handle and returns the native
  /// status.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult createAdvancedBrep( OdStep_OdStepManifoldSolidBrep pBrep ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_createAdvancedBrep(swigCPtr, OdStep_OdStepManifoldSolidBrep.getCPtr(pBrep));if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes an origin point and a size vector, whereas block below takes a placement matrix and
  /// three scalar lengths.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult box( QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ptOrigin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d vSizes ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_box(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(ptOrigin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(vSizes));if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The lengths pass unchecked on this side; zero or negative values reach native code as they
  /// are, and the outcome returns as the OdResult or a thrown pending exception.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult block( QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d position, double xLength, double yLength, double zLength ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_block(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(position), xLength, yLength, zLength);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same placement-matrix pattern as block, with height in place of zLength.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult rectangularPyramid( QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d position, double xLength, double yLength, double height ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_rectangularPyramid(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(position), xLength, yLength, height);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only height and bottomRadius are forwarded, so this call has no way to set a second radius.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult rightCircularCone( QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d position, double height, double bottomRadius ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_rightCircularCone(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(position), height, bottomRadius);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same placement-matrix form as the cone, with radius in place of bottomRadius.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult rightCircularCylinder( QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d position, double height, double radius ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_rightCircularCylinder(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(position), height, radius);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Placed by a point rather than a matrix, so only origin and radius are passed and no
  /// orientation.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult sphere( QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ptOrigin, double radius ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_sphere(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(ptOrigin), radius);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Orientation comes from the axis vector, not a matrix; majorRadius and minorRadius go in that
  /// order, so swapping them changes the result.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult torus( QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ptOrigin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d axis, double majorRadius, double minorRadius ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_torus(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(ptOrigin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(axis), majorRadius, minorRadius);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// points is one allocator-backed array passed as a HandleRef; the point count isn't checked on
  /// this side.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult tetrahedron( OdArray_OdGePoint3d_OdObjectsAllocator points ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_tetrahedron(swigCPtr, OdArray_OdGePoint3d_OdObjectsAllocator.getCPtr(points));if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same input form as tetrahedron; nothing here checks the point count or convexity.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult convexHexahedron( OdArray_OdGePoint3d_OdObjectsAllocator points ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_convexHexahedron(swigCPtr, OdArray_OdGePoint3d_OdObjectsAllocator.getCPtr(points));if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ltx is forwarded after the three lengths as a fifth double, in that fixed order.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult rightAngularWedge( QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d position, double xLength, double yLength, double zLength, double ltx ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_rightAngularWedge(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(position), xLength, yLength, zLength, ltx);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three semi-axes follow the placement matrix in order; all are doubles, so a transposed pair
  /// still compiles.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult ellipsoid( QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d position, double semiAxis1, double semiAxis2, double semiAxis3 ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_ellipsoid(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(position), semiAxis1, semiAxis2, semiAxis3);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// coneAngel1, coneAngel2 and turnAngle pass positionally after the two radii, so only their
  /// order matters to the native call.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult cyclideSegmentSolid( QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d position, double radius1, double radius2, double coneAngel1, double coneAngel2, double turnAngle ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_cyclideSegmentSolid(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(position), radius1, radius2, coneAngel1, coneAngel2, turnAngle);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Seven doubles follow the placement matrix, so the compiler can't catch arguments passed in the
  /// wrong order.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult eccentricCone( QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d position, double semiAxis1, double semiAxis2, double height, double xOffset, double yOffset, double ratio ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_eccentricCone(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(position), semiAxis1, semiAxis2, height, xOffset, yOffset, ratio);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same point-array form as tetrahedron, sent to a separate native entry.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult surfaceFromPoints( OdArray_OdGePoint3d_OdObjectsAllocator points ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_surfaceFromPoints(swigCPtr, OdArray_OdGePoint3d_OdObjectsAllocator.getCPtr(points));if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three curve overloads take a single 2D curve, 2D points or an array of 3D curves, each with
  /// its own numbered native entry.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult curve( QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2d curve ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_curve__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2d.getCPtr(curve));if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The 2D point array passes as a HandleRef, unlike the 3D curve array below.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult curve( OdArray_OdGePoint2d_OdObjectsAllocator points ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_curve__SWIG_1(swigCPtr, OdArray_OdGePoint2d_OdObjectsAllocator.getCPtr(points));if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// curves goes as a raw IntPtr from Handle, like sweep's path.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult curve( QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3dPtrArray curves ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_curve__SWIG_2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3dPtrArray.getCPtr(curves).Handle);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The curve array passes as a raw IntPtr from its Handle, as in the 3D curve overload.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult faceWithLoops( QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2dPtrArray curves ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_faceWithLoops(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2dPtrArray.getCPtr(curves).Handle);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four overloads combine a surface, bounds as curves or points, and an optional
  /// extrudeVector; each calls its own native entry, _SWIG_0 to _SWIG_3.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult curveBoundedSurface( QUALENIX.Kernel.TD_RootIntegrated.OdGeSurface pSurface, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3dPtrArray bounds, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d extrudeVector ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_curveBoundedSurface__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeSurface.getCPtr(pSurface), QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3dPtrArray.getCPtr(bounds).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(extrudeVector));if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without extrudeVector, it goes to _SWIG_1 rather than passing a default vector from here.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult curveBoundedSurface( QUALENIX.Kernel.TD_RootIntegrated.OdGeSurface pSurface, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3dPtrArray bounds ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_curveBoundedSurface__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeSurface.getCPtr(pSurface), QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3dPtrArray.getCPtr(bounds).Handle);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Point bounds, like curve bounds, go as a raw IntPtr from Handle.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult curveBoundedSurface( QUALENIX.Kernel.TD_RootIntegrated.OdGeSurface pSurface, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray bounds, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d extrudeVector ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_curveBoundedSurface__SWIG_2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeSurface.getCPtr(pSurface), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(bounds).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(extrudeVector));if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Point bounds without extrudeVector, mapped to _SWIG_3.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult curveBoundedSurface( QUALENIX.Kernel.TD_RootIntegrated.OdGeSurface pSurface, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray bounds ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_curveBoundedSurface__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeSurface.getCPtr(pSurface), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(bounds).Handle);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the surface's handle; no bounds are given.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult surface( QUALENIX.Kernel.TD_RootIntegrated.OdGeSurface pSurface ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_surface(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeSurface.getCPtr(pSurface));if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Placed by a matrix with diameter then length as doubles.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult fastenerBolt( QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d position, double diameter, double length ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_fastenerBolt(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(position), diameter, length);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same signature as fastenerBolt, so calling one in place of the other still compiles.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult fastenerWasher( QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d position, double diameter, double length ) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_fastenerWasher(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(position), diameter, length);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so a failure can show up only as the rethrown pending exception.
  /// </summary>
  public virtual void setSolidAsMdBody( bool arg0 ) {
    StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_setSolidAsMdBody(swigCPtr, arg0);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper and asks native code for its class name; being
  /// static, it needs no wrapper instance.
  /// </summary>
  protected static string getRealClassName( global::System.IntPtr ptr ) {
    string ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepModelerGeometry_getRealClassName(ptr);if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
