/*
 * Exposes a native protocol-extension object for 3D polyline persistent subentity ids to managed
 * code and lets managed subclasses override its virtual members. Managed calls go through
 * DbConstraints_GlobalsPINVOKE with the stored native handle, then rethrow any exception the
 * native side left pending. When a subclass overrides a member, the public constructor connects a
 * delegate for it, so native callers reach the override through a private SwigDirectorMethod* that
 * wraps raw pointers in managed objects and turns the result back into a pointer or an int.
 * Reflection against the static parameter-type arrays decides whether an override exists, both
 * when delegates are connected and on each overridable call. Dispose deletes the native object
 * only while this wrapper still owns it.
 */
namespace QUALENIX {
namespace Drawings {
namespace DbConstraints {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Sits under OdDbAssocCurvePersSubentIdPE, so the base wrapper keeps its own handle to the same
/// native object, and the inherited swigCMemOwn flag decides who frees it.
/// </summary>
public class OdDbAssoc3dPolylinePersSubentIdPE : OdDbAssocCurvePersSubentIdPE {
  /// <summary>
  /// Raw native pointer for this exact class, used by every P/Invoke call here. The base class gets
  /// the upcast pointer instead, so the two handles can differ in value. Dispose resets it to
  /// IntPtr.Zero, which is how a repeated Dispose knows there is nothing left to release.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. The pointer is passed through
  /// OdDbAssoc3dPolylinePersSubentIdPE_SWIGUpcast before it reaches the base constructor, while
  /// this class keeps the original cPtr. cMemoryOwn goes to the base, which makes it the
  /// swigCMemOwn flag checked in Dispose.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAssoc3dPolylinePersSubentIdPE(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssoc3dPolylinePersSubentIdPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls. A null wrapper gives a HandleRef over IntPtr.Zero
  /// instead of throwing, so callers such as cast can forward optional arguments as a null native
  /// pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssoc3dPolylinePersSubentIdPE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. For example, a first call with swigCMemOwn true
  /// deletes the object and zeroes the handle, and a second call then skips straight to
  /// base.Dispose. A wrapper that does not own its pointer only has its handle cleared, and the
  /// native object is left alone.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locks on the instance so that two threads disposing together cannot both see a non-zero
    // handle and delete the native object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so even if the delete call fails, no
          // later Dispose tries to delete the same pointer again.
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssoc3dPolylinePersSubentIdPE(swigCPtr);
        }
        // The handle is cleared whether or not this wrapper owned the object, so the wrapper can
        // no longer reach native memory after Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base is always disposed, even when this handle was already zero, so the base wrapper
      // gets to release its own handle too.
      base.Dispose(disposing);
    }
  }
  
  /// <summary>
  /// Asks the native side to cast pObj to this class and wraps the returned pointer. A null pObj
  /// reaches native code as a zero pointer through OdRxObject.getCPtr. What comes back for an
  /// object of another class depends on the native cast and Helpers.GetRXObject.
  /// </summary>
  public new static OdDbAssoc3dPolylinePersSubentIdPE cast(OdRxObject pObj) {
    OdDbAssoc3dPolylinePersSubentIdPE ret = Helpers.GetRXObject<OdDbAssoc3dPolylinePersSubentIdPE>(DbConstraints_GlobalsPINVOKE.OdDbAssoc3dPolylinePersSubentIdPE_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native calls cannot throw into managed frames, so any error is recorded as a pending
    // exception. Checking right after the call raises it here, before ret is returned. Every
    // native call in this class is followed by the same check.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gets the native class descriptor for this type. Unlike isA, it needs no instance, so it works
  /// before any object exists.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssoc3dPolylinePersSubentIdPE_desc(), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks the native entry point by whether a subclass overrides isA. With an override, the call
  /// goes to the SwigExplicit entry named for this class. Without one, it goes to the plain isA
  /// entry. In both cases the returned class pointer is wrapped with the same flags that desc uses.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssoc3dPolylinePersSubentIdPE_isASwigExplicitOdDbAssoc3dPolylinePersSubentIdPE(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssoc3dPolylinePersSubentIdPE_isA(swigCPtr), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same override test as isA, using the single OdRxClass parameter in
  /// swigMethodTypes0. A null protocolClass is passed to native code as a zero pointer.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssoc3dPolylinePersSubentIdPE_queryXSwigExplicitOdDbAssoc3dPolylinePersSubentIdPE(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssoc3dPolylinePersSubentIdPE_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdResult getAllSubentities(OdDbEntity pEntity, OdDb_SubentType subentType, OdArray_OdDbSubentId_OdObjectsAllocator allSubentIds) {
    // The subentity type crosses the boundary as its int value. The result array is passed as its
    // raw Handle rather than a HandleRef, and the native code fills the array the caller supplied.
    // The int result is cast back to OdResult.
    OdResult ret = (OdResult)(SwigDerivedClassHasMethod("getAllSubentities", swigMethodTypes5) ? DbConstraints_GlobalsPINVOKE.OdDbAssoc3dPolylinePersSubentIdPE_getAllSubentitiesSwigExplicitOdDbAssoc3dPolylinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), (int)subentType, OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(allSubentIds).Handle) : DbConstraints_GlobalsPINVOKE.OdDbAssoc3dPolylinePersSubentIdPE_getAllSubentities(swigCPtr, OdDbEntity.getCPtr(pEntity), (int)subentType, OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(allSubentIds).Handle));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A protected override that native code or a subclass calls to fill the vertex id for the start
  /// of an edge. The override test uses swigMethodTypes23, so the explicit entry is chosen only
  /// when a subclass declares a method with exactly these three parameter types.
  /// </summary>
  protected override void fillStartVertexSubentId(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdDbSubentId startVertexSubentId) {
    if (SwigDerivedClassHasMethod("fillStartVertexSubentId", swigMethodTypes23))
      DbConstraints_GlobalsPINVOKE.OdDbAssoc3dPolylinePersSubentIdPE_fillStartVertexSubentIdSwigExplicitOdDbAssoc3dPolylinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId));
    else
      DbConstraints_GlobalsPINVOKE.OdDbAssoc3dPolylinePersSubentIdPE_fillStartVertexSubentId(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirrors fillStartVertexSubentId, but calls the end-vertex native entries and checks against
  /// swigMethodTypes24. The third parameter keeps the name startVertexSubentId and is forwarded as
  /// the third native argument.
  /// </summary>
  protected override void fillEndVertexSubentId(OdDbEntity pEntity, OdDbSubentId edgeSubentId, OdDbSubentId startVertexSubentId) {
    if (SwigDerivedClassHasMethod("fillEndVertexSubentId", swigMethodTypes24))
      DbConstraints_GlobalsPINVOKE.OdDbAssoc3dPolylinePersSubentIdPE_fillEndVertexSubentIdSwigExplicitOdDbAssoc3dPolylinePersSubentIdPE(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId));
    else
      DbConstraints_GlobalsPINVOKE.OdDbAssoc3dPolylinePersSubentIdPE_fillEndVertexSubentId(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbSubentId.getCPtr(edgeSubentId), OdDbSubentId.getCPtr(startVertexSubentId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and based on a raw pointer, so it can report the native class name of any object
  /// pointer without a managed wrapper for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssoc3dPolylinePersSubentIdPE_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Creates the native object through the class factory and wraps it. Unlike the public
  /// constructor, this path never calls SwigDirectorConnect, so managed overrides on the returned
  /// object are not connected as delegates.
  /// </summary>
  public static OdDbAssoc3dPolylinePersSubentIdPE createObject() {
    OdDbAssoc3dPolylinePersSubentIdPE ret = Helpers.GetRXObject<OdDbAssoc3dPolylinePersSubentIdPE>(DbConstraints_GlobalsPINVOKE.OdDbAssoc3dPolylinePersSubentIdPE_createObject(), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new native object and then, in order, checks for a pending native error, connects
  /// delegates for any overrides in the runtime subclass, and hands the instance to DelegateHolder.
  /// The pending check comes first so that a failed native construction throws before any delegate
  /// is connected.
  /// </summary>
  public OdDbAssoc3dPolylinePersSubentIdPE() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssoc3dPolylinePersSubentIdPE(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Runs after the base constructors have set swigCPtr, because director_connect needs the
    // native handle. Since it uses GetType(), it sees the most-derived subclass even while that
    // subclass's own constructor has not yet run.
    SwigDirectorConnect();
    // Passes this instance, and with it the delegates just created, to DelegateHolder under this
    // class's generic argument.
    DelegateHolder.OnHoldSwigDirectorDelegates<OdDbAssoc3dPolylinePersSubentIdPE>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Creates a delegate for each of the 26 overridable members only when the runtime subclass
  /// overrides that member; the rest stay null. All 26 slots are then passed together to
  /// director_connect in index order. For example, a subclass that overrides only isA sends
  /// swigDelegate1 as a delegate and the other 25 as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("createNewPersSubent", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_3(SwigDirectorMethodcreateNewPersSubent);
    if (SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_4(SwigDirectorMethodgetTransientSubentIds);
    if (SwigDerivedClassHasMethod("getAllSubentities", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_5(SwigDirectorMethodgetAllSubentities);
    if (SwigDerivedClassHasMethod("getEdgeVertexSubentities", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_6(SwigDirectorMethodgetEdgeVertexSubentities);
    if (SwigDerivedClassHasMethod("getSplineEdgeVertexSubentities", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_7(SwigDirectorMethodgetSplineEdgeVertexSubentities);
    if (SwigDerivedClassHasMethod("getVertexSubentityGeometry", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_8(SwigDirectorMethodgetVertexSubentityGeometry);
    // getEdgeSubentityGeometry has two overloads, so each one gets its own override test.
    // swigMethodTypes9 is the three-parameter out form and swigMethodTypes10 adds the
    // OdDbImpAssocGeomDependency argument; a subclass may override either one alone.
    if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_9(SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_0);
    if (SwigDerivedClassHasMethod("getEdgeSubentityGeometry", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_10(SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_1);
    if (SwigDerivedClassHasMethod("getAxisSubentityGeometry", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_11(SwigDirectorMethodgetAxisSubentityGeometry);
    if (SwigDerivedClassHasMethod("setAxisSubentityGeometry", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_12(SwigDirectorMethodsetAxisSubentityGeometry);
    if (SwigDerivedClassHasMethod("getFaceSubentityGeometry", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_13(SwigDirectorMethodgetFaceSubentityGeometry);
    if (SwigDerivedClassHasMethod("setVertexSubentityGeometry", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_14(SwigDirectorMethodsetVertexSubentityGeometry);
    if (SwigDerivedClassHasMethod("setEdgeSubentityGeometry", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_15(SwigDirectorMethodsetEdgeSubentityGeometry);
    if (SwigDerivedClassHasMethod("setFaceSubentityGeometry", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_16(SwigDirectorMethodsetFaceSubentityGeometry);
    if (SwigDerivedClassHasMethod("setSubentityGeometry", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_17(SwigDirectorMethodsetSubentityGeometry);
    if (SwigDerivedClassHasMethod("getSubentGeometryXform", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_18(SwigDirectorMethodgetSubentGeometryXform);
    if (SwigDerivedClassHasMethod("mirrorPersSubent", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_19(SwigDirectorMethodmirrorPersSubent);
    if (SwigDerivedClassHasMethod("getRigidSetState", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_20(SwigDirectorMethodgetRigidSetState);
    if (SwigDerivedClassHasMethod("getRigidSetTransform", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_21(SwigDirectorMethodgetRigidSetTransform);
    if (SwigDerivedClassHasMethod("setRigidSetTransform", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_22(SwigDirectorMethodsetRigidSetTransform);
    if (SwigDerivedClassHasMethod("fillStartVertexSubentId", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_23(SwigDirectorMethodfillStartVertexSubentId);
    if (SwigDerivedClassHasMethod("fillEndVertexSubentId", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_24(SwigDirectorMethodfillEndVertexSubentId);
    if (SwigDerivedClassHasMethod("getOtherVertexSubentIds", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_25(SwigDirectorMethodgetOtherVertexSubentIds);
    // The argument order must match both the delegate numbering and the native director_connect
    // signature. Swapping two slots would route a native callback to the wrong managed method.
    DbConstraints_GlobalsPINVOKE.OdDbAssoc3dPolylinePersSubentIdPE_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Returns true only when the most specific method with exactly these parameter types is declared
  /// in a subclass of this class. For this class itself, DeclaringType is this class or one of its
  /// bases, and IsSubclassOf is false for both, so no delegate is connected and the plain native
  /// entries are used.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Public and non-public instance members are searched so that protected overrides such as
    // fillStartVertexSubentId are found. The type array must match exactly, with by-ref types for
    // out and ref parameters, or a different overload or none at all is returned.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // The lookup relies on a method with exactly these parameter types existing somewhere in the
    // hierarchy, because DeclaringType is read without checking the result for null.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssoc3dPolylinePersSubentIdPE));
    return hasDerivedMethod;
  }

  /// <summary>
  /// These delegate types give the callback signatures native code sees. Managed objects become
  /// IntPtr, OdResult and enum values become int, and the number suffix matches the swigMethodTypes
  /// array and the delegate field with the same index.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_1();
  public delegate void SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_2(IntPtr pSource);
  public delegate IntPtr SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_3(IntPtr pEntity, IntPtr compId, IntPtr subentId);
  public delegate int SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_4(IntPtr pEntity, IntPtr pPerSubentId, IntPtr subents);
  public delegate int SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_5(IntPtr pEntity, int subentType, IntPtr allSubentIds);
  public delegate int SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_6(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr otherVertexSubentIds);
  public delegate int SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_7(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr controlPointSubentIds, IntPtr fitPointSubentIds);
  public delegate int SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_8(IntPtr pEntity, IntPtr vertexSubentId, IntPtr vertexPosition);
  public delegate int SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_9(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pEdgeCurve);
  public delegate int SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_10(IntPtr pEntity, IntPtr edgeSubentId, IntPtr arg2, IntPtr pEdgeCurve);
  public delegate int SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_11(IntPtr pEntity, IntPtr axisSubentId, IntPtr axis);
  public delegate int SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_12(IntPtr pEntity, IntPtr axisSubentId, IntPtr pNewAxis);
  public delegate int SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_13(IntPtr pEntity, IntPtr faceSubentId, IntPtr pFaceSurface);
  public delegate int SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_14(IntPtr pEntity, IntPtr vertexSubentId, IntPtr newVertexPosition);
  public delegate int SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_15(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pNewEdgeCurve);
  public delegate int SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_16(IntPtr pEntity, IntPtr faceSubentId, IntPtr pNewFaceSurface);
  public delegate int SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_17(IntPtr pEntity, IntPtr subentId, IntPtr pNewSubentityGeometry);
  public delegate int SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_18(IntPtr pEntity, IntPtr fullSubentPath, IntPtr trans);
  public delegate int SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_19(IntPtr pMirroredEntity, IntPtr persSubentIdToMirror);
  public delegate int SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_20(IntPtr arg0);
  public delegate int SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_21(IntPtr pEntity, IntPtr trans);
  public delegate int SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_22(IntPtr pEntity, IntPtr trans);
  public delegate void SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_23(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId);
  public delegate void SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_24(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId);
  public delegate void SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_25(IntPtr pEntity, IntPtr edgeSubentId, IntPtr otherVertexSubentIds);

  /// <summary>
  /// The fields hold the connected delegates for the life of this wrapper, so the instances passed
  /// to director_connect stay referenced from managed code. Unconnected slots stay null.
  /// </summary>
  private SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_0 swigDelegate0;
  private SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_1 swigDelegate1;
  private SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_2 swigDelegate2;
  private SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_3 swigDelegate3;
  private SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_4 swigDelegate4;
  private SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_5 swigDelegate5;
  private SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_6 swigDelegate6;
  private SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_7 swigDelegate7;
  private SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_8 swigDelegate8;
  private SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_9 swigDelegate9;
  private SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_10 swigDelegate10;
  private SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_11 swigDelegate11;
  private SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_12 swigDelegate12;
  private SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_13 swigDelegate13;
  private SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_14 swigDelegate14;
  private SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_15 swigDelegate15;
  private SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_16 swigDelegate16;
  private SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_17 swigDelegate17;
  private SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_18 swigDelegate18;
  private SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_19 swigDelegate19;
  private SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_20 swigDelegate20;
  private SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_21 swigDelegate21;
  private SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_22 swigDelegate22;
  private SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_23 swigDelegate23;
  private SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_24 swigDelegate24;
  private SwigDelegateOdDbAssoc3dPolylinePersSubentIdPE_25 swigDelegate25;

  /// <summary>
  /// Native callback for queryX. It wraps protocolClass, calls the managed override, and returns
  /// the raw pointer of the result. If the override returns null, getCPtr gives IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and hand it to DbConstraints_Globals. OdEdEmptyInput and
  /// OdEdOtherInput are caught before OdError, and any other exception is passed on as the text
  /// from its ToString().
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput __EXCEPTION__) {
      DbConstraints_Globals.throw_native_OdError(__EXCEPTION__);
    } catch (OdEdOtherInput __EXCEPTION__) {
      DbConstraints_Globals.throw_native_OdError(__EXCEPTION__);
    } catch (OdError __EXCEPTION__) {
      DbConstraints_Globals.throw_native_OdError(__EXCEPTION__);
    } catch (Exception __EXCEPTION__) {
      DbConstraints_Globals.throw_native_exception_string(__EXCEPTION__.ToString());
    }
  }

  /// <summary>
  /// Wraps the entity, the compound id and the subentity id around the caller's pointers, then
  /// returns the native pointer of the persistent subentity the override created.
  /// </summary>
  private IntPtr SwigDirectorMethodcreateNewPersSubent(IntPtr pEntity, IntPtr compId, IntPtr subentId) {
    return OdDbAssocPersSubentId.getCPtr(createNewPersSubent(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), Helpers.GetRXObject<OdDbCompoundObjectId>(compId, false, false), new OdDbSubentId(subentId, false))).Handle;
  }

  /// <summary>
  /// The array wrapper sits on the caller's native array, so ids the override adds end up in the
  /// array the native caller passed in. The OdResult is returned as int.
  /// </summary>
  private int SwigDirectorMethodgetTransientSubentIds(IntPtr pEntity, IntPtr pPerSubentId, IntPtr subents) {
    return (int)getTransientSubentIds(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), Helpers.GetRXObject<OdDbAssocPersSubentId>(pPerSubentId, false, false), new OdArray_OdDbSubentId_OdObjectsAllocator(subents, false));
  }

  private int SwigDirectorMethodgetAllSubentities(IntPtr pEntity, int subentType, IntPtr allSubentIds) {
    return (int)getAllSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), (OdDb_SubentType)subentType, new OdArray_OdDbSubentId_OdObjectsAllocator(allSubentIds, false));
  }

  private int SwigDirectorMethodgetEdgeVertexSubentities(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr otherVertexSubentIds) {
    return (int)getEdgeVertexSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(otherVertexSubentIds, false));
  }

  private int SwigDirectorMethodgetSplineEdgeVertexSubentities(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId, IntPtr endVertexSubentId, IntPtr controlPointSubentIds, IntPtr fitPointSubentIds) {
    return (int)getSplineEdgeVertexSubentities(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false), new OdDbSubentId(endVertexSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(controlPointSubentIds, false), new OdArray_OdDbSubentId_OdObjectsAllocator(fitPointSubentIds, false));
  }

  private int SwigDirectorMethodgetVertexSubentityGeometry(IntPtr pEntity, IntPtr vertexSubentId, IntPtr vertexPosition) {
    return (int)getVertexSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(vertexSubentId, false), new OdGePoint3d(vertexPosition, false));
  }

  /// <summary>
  /// Bridges the out-parameter overload. A wrapper over the incoming curve pointer is passed as the
  /// out argument, and the finally block, which runs even if the override throws, reads the handle
  /// of whatever curve the override assigned.
  /// </summary>
  private int SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_0(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pEdgeCurve) {
    OdGeCurve3d pEdgeCurve_out = new OdGeCurve3d(pEdgeCurve, true);
    try {
      return (int)getEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), out pEdgeCurve_out);
    } finally {
      pEdgeCurve = OdGeCurve3d.getCPtr(pEdgeCurve_out).Handle;
    }
  }

  private int SwigDirectorMethodgetEdgeSubentityGeometry__SWIG_1(IntPtr pEntity, IntPtr edgeSubentId, IntPtr arg2, IntPtr pEdgeCurve) {
    OdGeCurve3d pEdgeCurve_out = new OdGeCurve3d(pEdgeCurve, true);
    try {
      // A zero dependency pointer is passed to the override as null rather than as a wrapper
      // around a null native object, so overrides can test the argument with a normal null check.
      return (int)getEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), (arg2 == IntPtr.Zero) ? null : new OdDbImpAssocGeomDependency(arg2, false), out pEdgeCurve_out);
    } finally {
      pEdgeCurve = OdGeCurve3d.getCPtr(pEdgeCurve_out).Handle;
    }
  }

  private int SwigDirectorMethodgetAxisSubentityGeometry(IntPtr pEntity, IntPtr axisSubentId, IntPtr axis) {
    return (int)getAxisSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(axis, false));
  }

  private int SwigDirectorMethodsetAxisSubentityGeometry(IntPtr pEntity, IntPtr axisSubentId, IntPtr pNewAxis) {
    return (int)setAxisSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(axisSubentId, false), new OdGeVector3d(pNewAxis, false));
  }

  /// <summary>
  /// Follows the same out-parameter handling as the curve overloads, using an OdGeSurface wrapper
  /// over the incoming surface pointer.
  /// </summary>
  private int SwigDirectorMethodgetFaceSubentityGeometry(IntPtr pEntity, IntPtr faceSubentId, IntPtr pFaceSurface) {
    OdGeSurface pFaceSurface_out = new OdGeSurface(pFaceSurface, true);
    try {
      return (int)getFaceSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(faceSubentId, false), out pFaceSurface_out);
    } finally {
      pFaceSurface = OdGeSurface.getCPtr(pFaceSurface_out).Handle;
    }
  }

  private int SwigDirectorMethodsetVertexSubentityGeometry(IntPtr pEntity, IntPtr vertexSubentId, IntPtr newVertexPosition) {
    return (int)setVertexSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(vertexSubentId, false), new OdGePoint3d(newVertexPosition, false));
  }

  private int SwigDirectorMethodsetEdgeSubentityGeometry(IntPtr pEntity, IntPtr edgeSubentId, IntPtr pNewEdgeCurve) {
    // The new curve is wrapped with Helpers.GetObject rather than GetRXObject, because OdGeCurve3d
    // is handled through GetObject here, as OdGeSurface is in the face setter below.
    return (int)setEdgeSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), Helpers.GetObject<OdGeCurve3d>(pNewEdgeCurve, false, false));
  }

  private int SwigDirectorMethodsetFaceSubentityGeometry(IntPtr pEntity, IntPtr faceSubentId, IntPtr pNewFaceSurface) {
    return (int)setFaceSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(faceSubentId, false), Helpers.GetObject<OdGeSurface>(pNewFaceSurface, false, false));
  }

  private int SwigDirectorMethodsetSubentityGeometry(IntPtr pEntity, IntPtr subentId, IntPtr pNewSubentityGeometry) {
    return (int)setSubentityGeometry(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(subentId, false), Helpers.GetRXObject<OdDbEntity>(pNewSubentityGeometry, false, false));
  }

  private int SwigDirectorMethodgetSubentGeometryXform(IntPtr pEntity, IntPtr fullSubentPath, IntPtr trans) {
    return (int)getSubentGeometryXform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbObjectIdArray(fullSubentPath, false), new OdGeMatrix3d(trans, false));
  }

  /// <summary>
  /// Handles the ref parameter. The incoming pointer is a packed block holding the original id
  /// pointer and an update function. If the override replaces the id, say from pointer A to pointer
  /// B, the update function receives B. If the override leaves it alone, A equals the new handle
  /// and no update is made.
  /// </summary>
  private int SwigDirectorMethodmirrorPersSubent(IntPtr pMirroredEntity, IntPtr persSubentIdToMirror) {
    IntPtr oldData;
    IntPtr swigDirector_UpdateFunction;
    // Splits the packed argument into the original id pointer and the callback that can publish a
    // replacement back to the native caller.
    OdSwigDirectorHelper.director_UnpackData(persSubentIdToMirror, out oldData, out swigDirector_UpdateFunction);
    OdDbAssocPersSubentId persSubentIdToMirror_tmp = Helpers.GetRXObject<OdDbAssocPersSubentId>(oldData, false, true);
    try {
      return (int)mirrorPersSubent(Helpers.GetRXObject<OdDbEntity>(pMirroredEntity, false, false), ref persSubentIdToMirror_tmp);
    } finally {
      IntPtr newData = OdDbAssocPersSubentId.getCPtr(persSubentIdToMirror_tmp).Handle;
      if (oldData != newData)
        OdSwigDirectorHelper.director_callUpdateFunction(swigDirector_UpdateFunction, newData);
      // The packed block is freed in every case, after the optional update call, because the
      // update function it carries must still be available to director_callUpdateFunction.
      OdSwigDirectorHelper.director_freeData(persSubentIdToMirror);
    }
  }

  /// <summary>
  /// Unlike the other int callbacks, the override's result is returned without a cast, so
  /// getRigidSetState already yields an int.
  /// </summary>
  private int SwigDirectorMethodgetRigidSetState(IntPtr arg0) {
    return getRigidSetState(Helpers.GetRXObject<OdDbEntity>(arg0, false, false));
  }

  /// <summary>
  /// The matrix wrapper sits on the caller's native matrix, so values the override writes into
  /// trans are seen by the native caller.
  /// </summary>
  private int SwigDirectorMethodgetRigidSetTransform(IntPtr pEntity, IntPtr trans) {
    return (int)getRigidSetTransform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdGeMatrix3d(trans, false));
  }

  private int SwigDirectorMethodsetRigidSetTransform(IntPtr pEntity, IntPtr trans) {
    return (int)setRigidSetTransform(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdGeMatrix3d(trans, false));
  }

  /// <summary>
  /// The three vertex-id callbacks return nothing, so errors can only be reported as native
  /// exceptions. That is why these callbacks, unlike the int-returning ones, wrap the override call
  /// in try/catch.
  /// </summary>
  private void SwigDirectorMethodfillStartVertexSubentId(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId) {
    try {
      fillStartVertexSubentId(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false));
    } catch (OdEdEmptyInput __EXCEPTION__) {
      DbConstraints_Globals.throw_native_OdError(__EXCEPTION__);
    } catch (OdEdOtherInput __EXCEPTION__) {
      DbConstraints_Globals.throw_native_OdError(__EXCEPTION__);
    } catch (OdError __EXCEPTION__) {
      DbConstraints_Globals.throw_native_OdError(__EXCEPTION__);
    } catch (Exception __EXCEPTION__) {
      DbConstraints_Globals.throw_native_exception_string(__EXCEPTION__.ToString());
    }
  }

  private void SwigDirectorMethodfillEndVertexSubentId(IntPtr pEntity, IntPtr edgeSubentId, IntPtr startVertexSubentId) {
    try {
      fillEndVertexSubentId(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdDbSubentId(startVertexSubentId, false));
    } catch (OdEdEmptyInput __EXCEPTION__) {
      DbConstraints_Globals.throw_native_OdError(__EXCEPTION__);
    } catch (OdEdOtherInput __EXCEPTION__) {
      DbConstraints_Globals.throw_native_OdError(__EXCEPTION__);
    } catch (OdError __EXCEPTION__) {
      DbConstraints_Globals.throw_native_OdError(__EXCEPTION__);
    } catch (Exception __EXCEPTION__) {
      DbConstraints_Globals.throw_native_exception_string(__EXCEPTION__.ToString());
    }
  }

  /// <summary>
  /// The result array wraps the caller's native array, so vertex ids the override appends reach the
  /// native caller. Exceptions are translated in the same order as in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodgetOtherVertexSubentIds(IntPtr pEntity, IntPtr edgeSubentId, IntPtr otherVertexSubentIds) {
    try {
      getOtherVertexSubentIds(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdDbSubentId(edgeSubentId, false), new OdArray_OdDbSubentId_OdObjectsAllocator(otherVertexSubentIds, false));
    } catch (OdEdEmptyInput __EXCEPTION__) {
      DbConstraints_Globals.throw_native_OdError(__EXCEPTION__);
    } catch (OdEdOtherInput __EXCEPTION__) {
      DbConstraints_Globals.throw_native_OdError(__EXCEPTION__);
    } catch (OdError __EXCEPTION__) {
      DbConstraints_Globals.throw_native_OdError(__EXCEPTION__);
    } catch (Exception __EXCEPTION__) {
      DbConstraints_Globals.throw_native_exception_string(__EXCEPTION__.ToString());
    }
  }

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod, one per delegate index. Arrays 9, 10,
  /// 13 and 19 use MakeByRefType because those methods take out or ref parameters, and a plain type
  /// would not match them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdDbEntity), typeof(OdDbCompoundObjectId), typeof(OdDbSubentId) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdDbEntity), typeof(OdDbAssocPersSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(OdDbEntity), typeof(OdDb_SubentType), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGePoint3d) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeCurve3d).MakeByRefType() };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbImpAssocGeomDependency), typeof(OdGeCurve3d).MakeByRefType() };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeVector3d) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeVector3d) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeSurface).MakeByRefType() };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGePoint3d) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeCurve3d) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdGeSurface) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbEntity) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(OdDbEntity), typeof(OdDbObjectIdArray), typeof(OdGeMatrix3d) };
  /// <summary>
  /// mirrorPersSubent takes its persistent id by ref, so the by-ref type is needed for reflection
  /// to find the override that SwigDirectorMethodmirrorPersSubent calls with ref.
  /// </summary>
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDbEntity), typeof(OdDbAssocPersSubentId).MakeByRefType() };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDbEntity) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(OdDbEntity), typeof(OdGeMatrix3d) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(OdDbEntity), typeof(OdGeMatrix3d) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdDbSubentId) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDbEntity), typeof(OdDbSubentId), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };

  private object locker = new object();
}

}
}
}
