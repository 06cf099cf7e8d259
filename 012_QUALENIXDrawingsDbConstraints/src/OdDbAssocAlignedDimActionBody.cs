 /*
  * Wraps a native aligned-dimension action body so managed code can create it, set its two
  * point-reference action parameters and create instances of it, and so managed subclasses can
  * override its native virtual methods. Every forwarded call goes through
  * DbConstraints_GlobalsPINVOKE and then rethrows any exception the native side left pending.
  * Construction creates the native object first. SwigDirectorConnect then uses reflection with the
  * swigMethodTypes arrays to find which virtuals a subclass overrides, keeps one delegate per
  * override in a swigDelegate field, and registers the whole set with the native object. Native
  * code calls back through those delegates into the SwigDirectorMethod handlers, which wrap raw
  * pointers, call the override and pass results or errors back. swigCPtr is the pointer all of
  * these paths use, and Dispose clears it.
  */
 namespace QUALENIX.Drawings.DbConstraints {



using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

using System.Reflection;

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Drawings.TD_3DSolidHistory;

public class OdDbAssocAlignedDimActionBody : OdDbAssocAnnotationActionBody {
  /// <summary>
  /// Native pointer to this object as its own class, as opposed to the upcast pointer that the base
  /// constructor receives. HandleRef keeps this wrapper reachable until a P/Invoke call that takes
  /// it returns. Once Dispose has run it holds IntPtr.Zero, and Dispose uses that to detect a
  /// second call.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class gets the pointer converted by the native
  /// upcast, so base members reach the base subobject, while swigCPtr keeps the pointer in this
  /// class's own form. cMemoryOwn decides whether Dispose deletes the native object. For example,
  /// createObject and the public constructors pass true, and the director handlers wrap callback
  /// arguments with false.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbAssocAlignedDimActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocAlignedDimActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stored after the base constructor has run, because C# runs the base initializer first. Code
    // the base constructor runs cannot yet see this field.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the pointer that forwarded calls pass to native code. A null wrapper maps to a zero
  /// handle, so the native side receives a null pointer instead of the call failing on a null
  /// reference in managed code.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssocAlignedDimActionBody obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The outer check makes a second Dispose skip the
  /// delete, because the first call has already zeroed swigCPtr. The whole body runs under a lock
  /// on this instance, so two threads disposing at once cannot both pass the check.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The inherited ownership flag is cleared before delete_OdDbAssocAlignedDimActionBody is
        // called. Any later path that checks the flag then treats the object as no longer owned,
        // even if the delete call itself throws. When the wrapper does not own the native object,
        // only the handle is dropped.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocAlignedDimActionBody(swigCPtr);
        }
        // Zeroing the handle applies whether or not the object was owned. After this, getCPtr
        // returns a zero handle for this wrapper, and a repeat Dispose takes the no-op path.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose is called on every path, including when swigCPtr was already zero, so the
      // base class can release its own state for the upcast pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native runtime-class system to convert pObj to this class and wraps the result. Like
  /// createObject, it passes true as the first flag to Helpers.GetRXObject, where desc, isA and
  /// queryX pass false. The pending-exception check runs after the wrapper is built, so a native
  /// failure surfaces as a managed exception rather than as a returned object.
  /// </summary>
  public static OdDbAssocAlignedDimActionBody cast(OdRxObject pObj) {
    OdDbAssocAlignedDimActionBody ret = Helpers.GetRXObject<OdDbAssocAlignedDimActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocAlignedDimActionBody_cast(OdRxObject.getCPtr(pObj)), true, true);
    // The native side records a failure instead of throwing across the boundary. Without this
    // check, an error raised during the cast would be silently lost and the caller would continue
    // with whatever the call returned.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native class descriptor for this type. It is static and needs no instance, so it
  /// can be used for class comparisons before any object exists.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocAlignedDimActionBody_desc(), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between two native entry points. If a managed subclass declares its own isA, a base
  /// call from that override must go to the Explicit entry, which runs this class's own native
  /// implementation. The plain isA entry dispatches virtually, and would route the call back
  /// through the director into the managed override. When no subclass overrides isA, the plain
  /// virtual entry is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocAlignedDimActionBody_isASwigExplicitOdDbAssocAlignedDimActionBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocAlignedDimActionBody_isA(swigCPtr)), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch choice as isA, keyed on an override of queryX(OdRxClass). protocolClass is
  /// passed as its raw pointer through OdRxClass.getCPtr, and the returned protocol object is
  /// wrapped with the same flags as isA.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocAlignedDimActionBody_queryXSwigExplicitOdDbAssocAlignedDimActionBody(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocAlignedDimActionBody_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance through the native factory and wraps it with the same flags as
  /// cast. Unlike the public constructors, it does not call SwigDirectorConnect, so native virtual
  /// calls on the result never reach managed overrides.
  /// </summary>
  public static OdDbAssocAlignedDimActionBody createObject() {
    OdDbAssocAlignedDimActionBody ret = Helpers.GetRXObject<OdDbAssocAlignedDimActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocAlignedDimActionBody_createObject(), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the native object with the createImpObj flag and owns it. The order is fixed: the
  /// pending-exception check comes first, so a failed native construction throws before any
  /// delegates are registered. Connecting the director must follow construction, because it needs
  /// swigCPtr and the runtime type of the finished wrapper to decide which overrides exist.
  /// </summary>
  public OdDbAssocAlignedDimActionBody(bool createImpObj) : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocAlignedDimActionBody__SWIG_0(createImpObj), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registers the overridden virtuals with the native object. Until this runs, native virtual
    // calls use native implementations only.
    SwigDirectorConnect();
    // Passes this instance to DelegateHolder right after the delegates are created in
    // SwigDirectorConnect.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Parameterless form of the constructor above. It uses the other native constructor entry and
  /// performs the same steps in the same order: check for a pending exception, connect the
  /// director, pass the instance to DelegateHolder, then call the memory manager.
  /// </summary>
  public OdDbAssocAlignedDimActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocAlignedDimActionBody__SWIG_1(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Stores the object id of the action parameter for the first extension-line point reference. The
  /// id is passed by its native pointer, and a native error is rethrown here. The method returns
  /// nothing, so this check is the only sign of failure.
  /// </summary>
  public void setXline1PointRefActionParam(OdDbObjectId paramId) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocAlignedDimActionBody_setXline1PointRefActionParam(swigCPtr, OdDbObjectId.getCPtr(paramId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of setXline1PointRefActionParam for the second extension-line point. It follows
  /// the same pointer passing and error check.
  /// </summary>
  public void setXline2PointRefActionParam(OdDbObjectId paramId) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocAlignedDimActionBody_setXline2PointRefActionParam(swigCPtr, OdDbObjectId.getCPtr(paramId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static factory that builds an aligned-dimension action from the selected subentity paths and
  /// picked points, writing into the action body id passed in. The native status comes back as an
  /// unsigned integer and is cast to OdResult. Callers must inspect that result, because failure is
  /// reported through it and not by an exception.
  /// </summary>
  public static OdResult createInstance(OdDbFullSubentPathArray entPathArray, OdGePoint3dArray ptsSelected, OdDbObjectId actionBodyId) {
    uint ret = (uint)DbConstraints_GlobalsPINVOKE.OdDbAssocAlignedDimActionBody_createInstance__SWIG_0(OdDbFullSubentPathArray.getCPtr(entPathArray), OdGePoint3dArray.getCPtr(ptsSelected), OdDbObjectId.getCPtr(actionBodyId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Overload that also takes an array of object snap modes. Here the two arrays are passed as raw
  /// IntPtr values taken from their HandleRefs, and a raw IntPtr does not keep the owning wrapper
  /// alive during the call.
  /// </summary>
  public static OdResult createInstance(OdDbFullSubentPathArray entPathArray, OdGePoint3dArray ptsSelected, OdDbObjectId actionBodyId, OdArray_OdDb_OsnapMode_OdObjectsAllocator snapModeArr) {
    uint ret = (uint)DbConstraints_GlobalsPINVOKE.OdDbAssocAlignedDimActionBody_createInstance__SWIG_1(OdDbFullSubentPathArray.getCPtr(entPathArray).Handle, OdGePoint3dArray.getCPtr(ptsSelected).Handle, OdDbObjectId.getCPtr(actionBodyId), OdArray_OdDb_OsnapMode_OdObjectsAllocator.getCPtr(snapModeArr));
    // GC.KeepAlive keeps entPathArray and ptsSelected reachable until the native call has
    // returned. Without it, the collector could finalize either wrapper, and free its native
    // array, while native code is still reading it.
    GC.KeepAlive(entPathArray);
    GC.KeepAlive(ptsSelected);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Static helper that asks native code for the runtime class name of an arbitrary native pointer.
  /// It is protected, so subclasses can reach it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocAlignedDimActionBody_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegate types whose signatures match the native virtual methods, one per index from 0 to 83.
  /// Objects cross the boundary as IntPtr, enumerations and result codes as int, uint or the enum
  /// type itself, and strings as UTF-16. Index N here matches swigDelegateN, swigMethodTypesN and
  /// the Nth argument to director_connect, so reordering any of them mismatches the callbacks.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocAlignedDimActionBody_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssocAlignedDimActionBody_1();
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbAssocAlignedDimActionBody_3();
  public delegate bool SwigDelegateOdDbAssocAlignedDimActionBody_4();
  public delegate IntPtr SwigDelegateOdDbAssocAlignedDimActionBody_5();
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbAssocAlignedDimActionBody_7();
  public delegate uint SwigDelegateOdDbAssocAlignedDimActionBody_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbAssocAlignedDimActionBody_9();
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbAssocAlignedDimActionBody_11(int mode);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_12();
  public delegate int SwigDelegateOdDbAssocAlignedDimActionBody_13(bool erasing);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbAssocAlignedDimActionBody_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocAlignedDimActionBody_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocAlignedDimActionBody_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocAlignedDimActionBody_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocAlignedDimActionBody_27();
  /// <summary>
  /// The regapp name arrives from native code as a wide, UTF-16 string, so the marshaller converts
  /// it directly into a managed string.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocAlignedDimActionBody_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_31(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_32(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_34();
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_49(IntPtr pSource);
  public delegate int SwigDelegateOdDbAssocAlignedDimActionBody_50(IntPtr pFiler, MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbAssocAlignedDimActionBody_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbAssocAlignedDimActionBody_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAssocAlignedDimActionBody_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAssocAlignedDimActionBody_54();
  public delegate IntPtr SwigDelegateOdDbAssocAlignedDimActionBody_55([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbAssocAlignedDimActionBody_56(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbAssocAlignedDimActionBody_57([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbAssocAlignedDimActionBody_58(IntPtr pClass);
  public delegate int SwigDelegateOdDbAssocAlignedDimActionBody_59(IntPtr pClsid);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_60();
  public delegate int SwigDelegateOdDbAssocAlignedDimActionBody_61(bool alsoEraseThem);
  public delegate int SwigDelegateOdDbAssocAlignedDimActionBody_62(IntPtr pDependency, bool isOwnedDependency);
  public delegate int SwigDelegateOdDbAssocAlignedDimActionBody_63(IntPtr pDependency, bool isExternalDependency);
  public delegate int SwigDelegateOdDbAssocAlignedDimActionBody_64(IntPtr pDependency, bool hasDepCachedValue);
  public delegate int SwigDelegateOdDbAssocAlignedDimActionBody_65(IntPtr pDependency, bool isRelevantDepChange);
  public delegate int SwigDelegateOdDbAssocAlignedDimActionBody_66(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing);
  public delegate int SwigDelegateOdDbAssocAlignedDimActionBody_67(IntPtr pDependency1, IntPtr pDependency2, bool areEqual);
  public delegate int SwigDelegateOdDbAssocAlignedDimActionBody_68(IntPtr pDependency);
  public delegate int SwigDelegateOdDbAssocAlignedDimActionBody_69(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj);
  public delegate int SwigDelegateOdDbAssocAlignedDimActionBody_70(IntPtr idMap, IntPtr additionalObjectsToClone);
  public delegate int SwigDelegateOdDbAssocAlignedDimActionBody_71(IntPtr idMap);
  public delegate int SwigDelegateOdDbAssocAlignedDimActionBody_72(IntPtr idMap);
  public delegate int SwigDelegateOdDbAssocAlignedDimActionBody_73(IntPtr pOwnedDependency, int previousStatus);
  public delegate int SwigDelegateOdDbAssocAlignedDimActionBody_74(IntPtr pOtherAction, bool isEqual);
  /// <summary>
  /// This delegate and delegates 81 and 75's neighbours that take enum types receive the enum by
  /// value, as declared in the signature.
  /// </summary>
  public delegate int SwigDelegateOdDbAssocAlignedDimActionBody_75(OdDbAssocEvaluationPriority priority);
  public delegate int SwigDelegateOdDbAssocAlignedDimActionBody_76(IntPtr pActionsToEvaluateCallback);
  public delegate int SwigDelegateOdDbAssocAlignedDimActionBody_77(IntPtr arg0);
  public delegate int SwigDelegateOdDbAssocAlignedDimActionBody_78(int status);
  public delegate IntPtr SwigDelegateOdDbAssocAlignedDimActionBody_79(IntPtr bodyIDToCompare, int filerVersion);
  public delegate IntPtr SwigDelegateOdDbAssocAlignedDimActionBody_80(IntPtr bodyIDToCompare);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_81(OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_82(IntPtr stepIds, IntPtr persSubentIds);
  public delegate void SwigDelegateOdDbAssocAlignedDimActionBody_83(IntPtr apsmc);

  /// <summary>
  /// Strong references to the delegates handed to native code. Native code keeps only function
  /// pointers, which do not keep a delegate alive. If these fields were dropped, the collector
  /// could reclaim a delegate and a later callback would call into freed memory. A field stays null
  /// when the subclass does not override the matching method.
  /// </summary>
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_0 swigDelegate0;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_1 swigDelegate1;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_2 swigDelegate2;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_3 swigDelegate3;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_4 swigDelegate4;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_5 swigDelegate5;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_6 swigDelegate6;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_7 swigDelegate7;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_8 swigDelegate8;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_9 swigDelegate9;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_10 swigDelegate10;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_11 swigDelegate11;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_12 swigDelegate12;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_13 swigDelegate13;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_14 swigDelegate14;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_15 swigDelegate15;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_16 swigDelegate16;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_17 swigDelegate17;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_18 swigDelegate18;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_19 swigDelegate19;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_20 swigDelegate20;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_21 swigDelegate21;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_22 swigDelegate22;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_23 swigDelegate23;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_24 swigDelegate24;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_25 swigDelegate25;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_26 swigDelegate26;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_27 swigDelegate27;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_28 swigDelegate28;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_29 swigDelegate29;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_30 swigDelegate30;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_31 swigDelegate31;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_32 swigDelegate32;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_33 swigDelegate33;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_34 swigDelegate34;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_35 swigDelegate35;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_36 swigDelegate36;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_37 swigDelegate37;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_38 swigDelegate38;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_39 swigDelegate39;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_40 swigDelegate40;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_41 swigDelegate41;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_42 swigDelegate42;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_43 swigDelegate43;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_44 swigDelegate44;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_45 swigDelegate45;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_46 swigDelegate46;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_47 swigDelegate47;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_48 swigDelegate48;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_49 swigDelegate49;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_50 swigDelegate50;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_51 swigDelegate51;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_52 swigDelegate52;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_53 swigDelegate53;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_54 swigDelegate54;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_55 swigDelegate55;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_56 swigDelegate56;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_57 swigDelegate57;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_58 swigDelegate58;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_59 swigDelegate59;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_60 swigDelegate60;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_61 swigDelegate61;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_62 swigDelegate62;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_63 swigDelegate63;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_64 swigDelegate64;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_65 swigDelegate65;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_66 swigDelegate66;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_67 swigDelegate67;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_68 swigDelegate68;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_69 swigDelegate69;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_70 swigDelegate70;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_71 swigDelegate71;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_72 swigDelegate72;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_73 swigDelegate73;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_74 swigDelegate74;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_75 swigDelegate75;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_76 swigDelegate76;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_77 swigDelegate77;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_78 swigDelegate78;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_79 swigDelegate79;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_80 swigDelegate80;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_81 swigDelegate81;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_82 swigDelegate82;
  private OdDbAssocAlignedDimActionBody.SwigDelegateOdDbAssocAlignedDimActionBody_83 swigDelegate83;

  /// <summary>
  /// Builds a delegate only for the virtuals the runtime subclass overrides, then registers all 84
  /// slots in one call. Unoverridden slots are passed as null. For a direct instance of this class
  /// every check fails, so all 84 arguments are null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check pairs a method name with an exact parameter-type array. For queryX the array is {
    // OdRxClass }, so only an override with that signature counts.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocAlignedDimActionBody_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocAlignedDimActionBody_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocAlignedDimActionBody_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocAlignedDimActionBody_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocAlignedDimActionBody_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocAlignedDimActionBody_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocAlignedDimActionBody_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocAlignedDimActionBody_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocAlignedDimActionBody_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocAlignedDimActionBody_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocAlignedDimActionBody_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocAlignedDimActionBody_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocAlignedDimActionBody_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocAlignedDimActionBody_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocAlignedDimActionBody_14(SwigDirectorMethodsubHandOverTo);
    // subSwapIdWith appears three times, with 3, 2 and 1 parameters. swigMethodTypes15, 16 and 17
    // list those parameter sets, so each overload is detected and connected on its own. A subclass
    // that overrides only the one-parameter form gets swigDelegate17 and nulls in 15 and 16.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssocAlignedDimActionBody_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAssocAlignedDimActionBody_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAssocAlignedDimActionBody_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAssocAlignedDimActionBody_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAssocAlignedDimActionBody_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAssocAlignedDimActionBody_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAssocAlignedDimActionBody_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAssocAlignedDimActionBody_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbAssocAlignedDimActionBody_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbAssocAlignedDimActionBody_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbAssocAlignedDimActionBody_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbAssocAlignedDimActionBody_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbAssocAlignedDimActionBody_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbAssocAlignedDimActionBody_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbAssocAlignedDimActionBody_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbAssocAlignedDimActionBody_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbAssocAlignedDimActionBody_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbAssocAlignedDimActionBody_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbAssocAlignedDimActionBody_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbAssocAlignedDimActionBody_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbAssocAlignedDimActionBody_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbAssocAlignedDimActionBody_36(SwigDirectorMethodcopied);
    // erased is also overloaded, as (OdDbObject, bool) and (OdDbObject), and uses slots 37 and 38.
    // The same split applies to getObjectSaveVersion (50, 51), decomposeForSave (52, 53),
    // removeField (56, 57) and compareWith (79, 80).
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbAssocAlignedDimActionBody_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbAssocAlignedDimActionBody_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbAssocAlignedDimActionBody_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbAssocAlignedDimActionBody_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbAssocAlignedDimActionBody_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbAssocAlignedDimActionBody_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbAssocAlignedDimActionBody_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbAssocAlignedDimActionBody_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbAssocAlignedDimActionBody_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbAssocAlignedDimActionBody_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbAssocAlignedDimActionBody_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbAssocAlignedDimActionBody_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbAssocAlignedDimActionBody_49(SwigDirectorMethodcopyMeFrom);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbAssocAlignedDimActionBody_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbAssocAlignedDimActionBody_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbAssocAlignedDimActionBody_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbAssocAlignedDimActionBody_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbAssocAlignedDimActionBody_54(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbAssocAlignedDimActionBody_55(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbAssocAlignedDimActionBody_56(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbAssocAlignedDimActionBody_57(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbAssocAlignedDimActionBody_58(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbAssocAlignedDimActionBody_59(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbAssocAlignedDimActionBody_60(SwigDirectorMethodevaluateOverride);
    if (SwigDerivedClassHasMethod("removeAllDependenciesOverride", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbAssocAlignedDimActionBody_61(SwigDirectorMethodremoveAllDependenciesOverride);
    if (SwigDerivedClassHasMethod("isOwnedDependencyOverride", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbAssocAlignedDimActionBody_62(SwigDirectorMethodisOwnedDependencyOverride);
    if (SwigDerivedClassHasMethod("isExternalDependencyOverride", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbAssocAlignedDimActionBody_63(SwigDirectorMethodisExternalDependencyOverride);
    if (SwigDerivedClassHasMethod("hasDependencyCachedValueOverride", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbAssocAlignedDimActionBody_64(SwigDirectorMethodhasDependencyCachedValueOverride);
    if (SwigDerivedClassHasMethod("isRelevantDependencyChangeOverride", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbAssocAlignedDimActionBody_65(SwigDirectorMethodisRelevantDependencyChangeOverride);
    if (SwigDerivedClassHasMethod("areDependenciesOnTheSameThingOverride", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbAssocAlignedDimActionBody_66(SwigDirectorMethodareDependenciesOnTheSameThingOverride);
    if (SwigDerivedClassHasMethod("areDependenciesEqualOverride", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbAssocAlignedDimActionBody_67(SwigDirectorMethodareDependenciesEqualOverride);
    if (SwigDerivedClassHasMethod("evaluateDependencyOverride", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbAssocAlignedDimActionBody_68(SwigDirectorMethodevaluateDependencyOverride);
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbAssocAlignedDimActionBody_69(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbAssocAlignedDimActionBody_70(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneOverride", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDbAssocAlignedDimActionBody_71(SwigDirectorMethodpostProcessAfterDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneCancelOverride", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateOdDbAssocAlignedDimActionBody_72(SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride);
    if (SwigDerivedClassHasMethod("ownedDependencyStatusChangedOverride", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateOdDbAssocAlignedDimActionBody_73(SwigDirectorMethodownedDependencyStatusChangedOverride);
    if (SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateOdDbAssocAlignedDimActionBody_74(SwigDirectorMethodisEqualToOverride);
    if (SwigDerivedClassHasMethod("evaluationPriorityOverride", swigMethodTypes75))
      swigDelegate75 = new SwigDelegateOdDbAssocAlignedDimActionBody_75(SwigDirectorMethodevaluationPriorityOverride);
    if (SwigDerivedClassHasMethod("getDependentActionsToEvaluateOverride", swigMethodTypes76))
      swigDelegate76 = new SwigDelegateOdDbAssocAlignedDimActionBody_76(SwigDirectorMethodgetDependentActionsToEvaluateOverride);
    if (SwigDerivedClassHasMethod("transformActionByOverride", swigMethodTypes77))
      swigDelegate77 = new SwigDelegateOdDbAssocAlignedDimActionBody_77(SwigDirectorMethodtransformActionByOverride);
    if (SwigDerivedClassHasMethod("dragStatusOverride", swigMethodTypes78))
      swigDelegate78 = new SwigDelegateOdDbAssocAlignedDimActionBody_78(SwigDirectorMethoddragStatusOverride);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes79))
      swigDelegate79 = new SwigDelegateOdDbAssocAlignedDimActionBody_79(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes80))
      swigDelegate80 = new SwigDelegateOdDbAssocAlignedDimActionBody_80(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes81))
      swigDelegate81 = new SwigDelegateOdDbAssocAlignedDimActionBody_81(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes82))
      swigDelegate82 = new SwigDelegateOdDbAssocAlignedDimActionBody_82(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes83))
      swigDelegate83 = new SwigDelegateOdDbAssocAlignedDimActionBody_83(SwigDirectorMethodclonePersSubentNamingDataOverride);
    // Hands the native object all 84 delegate slots in index order. Slot positions must match the
    // native side's expected order exactly.
    DbConstraints_GlobalsPINVOKE.OdDbAssocAlignedDimActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83);
  }

  /// <summary>
  /// Reports whether the runtime type declares its own version of a method. GetMethod searches
  /// public and non-public instance methods by name and exact parameter types and returns the most
  /// derived match. IsSubclassOf is false for the class itself. Example: a class MyBody deriving
  /// from this one that overrides isA() gives DeclaringType MyBody, so the result is true. Without
  /// an override, DeclaringType is this class or one of its bases, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // The null binder and null modifiers make the lookup use the default binder with no parameter
    // modifiers. ref and out parameters are matched only because the type arrays use
    // MakeByRefType.
    MethodInfo methodInfo = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocAlignedDimActionBody));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for queryX. The protocol class pointer is wrapped and the managed override is called
  /// through the virtual queryX. The returned object's raw handle goes back to native code. There
  /// is no try block, so an exception from the override is not converted here.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Callback for isA. It returns the raw handle of the class descriptor the override produces.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks follow this pattern: wrap the arguments, call the virtual method, and turn any
  /// managed exception into a native error report instead of letting it cross into native code.
  /// After reporting, the handler returns normally.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      // Exceptions that are not OdError reach native code only as their ToString text, so type
      // information is lost at this point.
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casting to OdGiDrawable still dispatches virtually, so a subclass override of drawableType
  /// runs. The enum result is sent to native code as int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Returns a value, so it cannot simply swallow an exception the way the void handlers do. It
  /// wraps the work in a Func lambda. Every catch reports the error to native code and then
  /// rethrows, because a value-returning lambda must return or throw on every path.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((Func<IntPtr>)(() => {
      try {
        // The drawable id is turned into its native stub pointer, and the handle is returned to
        // native code.
        HandleRef ret = OdDbStub.getCPtr(((OdGiDrawable)this).id());
        return ret.Handle;
      }
      catch (OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Callback for setGsNode. The graphics-system cache pointer is wrapped as OdGsCache and passed
  /// to the override through the OdGiDrawable view.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pNode, false, false));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the native handle of the current graphics-system node as reported by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped so the override can inspect it. The uint flags are
  /// returned unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Callback for setOwnerId. The owner id is wrapped with the second OdDbObjectId argument set to
  /// true, while subSwapIdWith, addPersistentReactor and objectClosed pass false.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      this.setOwnerId(new OdDbObjectId(ownerId, true));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native code sends the open mode as int. It is cast to OdDb_OpenMode for the override, and the
  /// result is cast back to int.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  private void SwigDirectorMethodsubClose() {
    try {
      this.subClose();
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for subErase. The erasing flag is passed through unchanged and the result is sent
  /// back as int. There is no try block here.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// Callback for subHandOverTo. The replacement object's pointer is wrapped as OdDbObject before
  /// being passed to the override.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      this.subHandOverTo(Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Three-parameter form of subSwapIdWith. The other object's id and both flags pass through to
  /// the override, and exceptions are reported to native code.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      this.subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      this.subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      this.subSwapIdWith(new OdDbObjectId(otherId, false));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A null native audit-info pointer becomes a null argument instead of a wrapper around a zero
  /// pointer. An override can therefore test for null directly.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      this.audit(pAuditInfo == System.IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Filer-reading callbacks return the override's status as int. Only the filer pointer is
  /// wrapped, as OdDbDxfFiler here and as OdDbDwgFiler for the dwg variants.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Filer-writing callbacks return nothing and use the same exception reporting as the other void
  /// handlers.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      this.dxfOut(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      this.dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      this.dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The R12 variants follow the same read and write pattern with an OdDbDxfFiler.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      this.dxfOutFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for mergeStyle. The override's result is returned to native code as int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// The regapp name has already been marshalled to a managed string. The override's result buffer
  /// is returned as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      this.setXData(Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for applyPartialUndo. Both the undo filer and the class object are wrapped before the
  /// override runs.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      this.applyPartialUndo(Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), Helpers.GetRXObject<OdRxClass>(pClassObj, false, false));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Persistent-reactor callbacks receive an object id pointer, which is wrapped as OdDbObjectId
  /// and passed to the override.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      this.addPersistentReactor(new OdDbObjectId(objId, false));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      this.removePersistentReactor(new OdDbObjectId(objId, false));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      this.recvPropagateModify(Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      this.xmitPropagateModify();
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The id map arrives as a packed value that also carries a slot for returning a replacement map.
  /// The override receives the wrapper by ref and may assign a different mapping, and the finally
  /// block then tells native code about the change.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr swigidMap;
    IntPtr swigidMapPtr;
    // Unpacking yields two pointers: swigidMap is the current native mapping, and swigidMapPtr is
    // where a replacement must be recorded.
    OdSwigDirectorHelper.director_UnpackData(idMap, out swigidMap, out swigidMapPtr);
    OdDbIdMapping csharpidMap = Helpers.GetRXObject<OdDbIdMapping>(swigidMap, false, true);
    try {
        this.appendToOwner(new OdDbIdPair(idPair, false), Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref csharpidMap);
        // This return sits inside try, but the finally block still runs, so the map write-back and
        // freeing happen on success too.
        return ;
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
    finally {
        IntPtr newswigidMap = OdDbIdMapping.getCPtr(csharpidMap).Handle;
        // Native code is updated only when the handle changed. Example: if the override leaves
        // csharpidMap as it was, the handles are equal and only freeData runs. If it assigns
        // another mapping, the new handle is written through swigidMapPtr before the pack is
        // freed.
        if (swigidMap != newswigidMap) {
            OdSwigDirectorHelper.director_callUpdateFunction(swigidMapPtr, newswigidMap);
        }
        // Frees the packed idMap data after its contents have been read and any update written.
        // Doing this before the comparison above would read freed data.
        OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Callback for copied. The source object and the new copy are each wrapped as OdDbObject.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      this.copied(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Two-parameter erased callback. The erasing flag is passed through, so an override can tell
  /// erase from unerase.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      this.erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      this.erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Object-notification callbacks, from goodbye through modifiedGraphics, wrap the notifying
  /// object and call the override with identical exception handling.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      this.goodbye(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      this.openedForModify(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      this.modified(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// subObjModified is the notification here that wraps two objects: the owner and the modified
  /// subobject.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      this.subObjModified(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      this.modifyUndone(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      this.modifiedXData(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      this.unappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      this.reappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// objectClosed is the notification in this group that receives an id rather than an object
  /// pointer. The id is wrapped as OdDbObjectId before the override runs.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      this.objectClosed(new OdDbObjectId(objectId, false));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      this.modifiedGraphics(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for copyMeFrom. The source pointer is wrapped as the general OdRxObject type, the
  /// same way copyFrom does it.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      this.copyMeFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Native code sends the version as int, which is cast to DwgVersion. The replacement id is
  /// wrapped, and the returned object's handle goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Four-argument decomposeForSave. It also casts the save format from int to OdDb_SaveType before
  /// calling the override.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Callback for drawable. It returns the native handle of the drawable the override supplies.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// Returns a field id, so it uses the same lambda pattern as the id callback: report the error to
  /// native code, then rethrow. The field name arrives already converted from UTF-16.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    return ((Func<IntPtr>)(() => {
      try {
        HandleRef ret = OdDbObjectId.getCPtr(setField(fieldName, Helpers.GetRXObject<OdDbField>(pField, false, false)));
        return ret.Handle;
      }
      catch (OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Id-based removeField returns the override's status as int. The id is wrapped with the second
  /// OdDbObjectId argument set to true.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Name-based removeField returns the removed field's id handle. It reports and rethrows errors
  /// in the same way as setField.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    return ((Func<IntPtr>)(() => {
      try {
        HandleRef ret = OdDbObjectId.getCPtr(removeField(fieldName));
        return ret.Handle;
      }
      catch (OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Callback for saveAsClass. The class pointer is wrapped, and the handle of the class the
  /// override returns goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return OdRxClass.getCPtr(saveAsClass(Helpers.GetRXObject<OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// The class-id buffer pointer is passed through untouched, since swigMethodTypes59 declares the
  /// override parameter as IntPtr.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// The evaluation callback for the associative action. Exceptions from the override are reported
  /// to native code and not rethrown, so native evaluation continues after the report.
  /// </summary>
  private void SwigDirectorMethodevaluateOverride() {
    try {
      this.evaluateOverride();
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the alsoEraseThem flag straight to the override and returns its result as int.
  /// </summary>
  private int SwigDirectorMethodremoveAllDependenciesOverride(bool alsoEraseThem) {
    return (int)removeAllDependenciesOverride(alsoEraseThem);
  }

  private int SwigDirectorMethodisOwnedDependencyOverride(IntPtr pDependency, bool isOwnedDependency) {
    return (int)isOwnedDependencyOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isOwnedDependency);
  }

  private int SwigDirectorMethodisExternalDependencyOverride(IntPtr pDependency, bool isExternalDependency) {
    return (int)isExternalDependencyOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isExternalDependency);
  }

  private int SwigDirectorMethodhasDependencyCachedValueOverride(IntPtr pDependency, bool hasDepCachedValue) {
    return (int)hasDependencyCachedValueOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out hasDepCachedValue);
  }

  private int SwigDirectorMethodisRelevantDependencyChangeOverride(IntPtr pDependency, bool isRelevantDepChange) {
    return (int)isRelevantDependencyChangeOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isRelevantDepChange);
  }

  private int SwigDirectorMethodareDependenciesOnTheSameThingOverride(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing) {
    return (int)areDependenciesOnTheSameThingOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areDependentOnSameThing);
  }

  private int SwigDirectorMethodareDependenciesEqualOverride(IntPtr pDependency1, IntPtr pDependency2, bool areEqual) {
    return (int)areDependenciesEqualOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areEqual);
  }

  private int SwigDirectorMethodevaluateDependencyOverride(IntPtr pDependency) {
    return (int)evaluateDependencyOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false));
  }

  /// <summary>
  /// Callback for dependentObjectClonedOverride. It wraps three pointers: the dependency, the
  /// original object and its clone.
  /// </summary>
  private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj) {
    return (int)dependentObjectClonedOverride(Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), Helpers.GetRXObject<OdDbObject>(pDbObj, false, false), Helpers.GetRXObject<OdDbObject>(pNewObj, false, false));
  }

  /// <summary>
  /// Same id-map protocol as appendToOwner, but with no catch clauses, so an exception from the
  /// override propagates. The finally block still writes back any replacement map and frees the
  /// packed data first.
  /// </summary>
  private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr idMap, IntPtr additionalObjectsToClone) {
    IntPtr swigidMap;
    IntPtr swigidMapPtr;
    OdSwigDirectorHelper.director_UnpackData(idMap, out swigidMap, out swigidMapPtr);
    OdDbIdMapping csharpidMap = Helpers.GetRXObject<OdDbIdMapping>(swigidMap, false, true);
    try {
      // The additional-objects array is wrapped with the second OdDbObjectIdArray argument set to
      // false. Ids the override adds go into the same array native code passed in.
      return (int)addMoreObjectsToDeepCloneOverride(ref csharpidMap, new OdDbObjectIdArray(additionalObjectsToClone, false));
    } finally {
      IntPtr newswigidMap = OdDbIdMapping.getCPtr(csharpidMap).Handle;
      if (swigidMap != newswigidMap) {
        OdSwigDirectorHelper.director_callUpdateFunction(swigidMapPtr, newswigidMap);
      }
      OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Post-deep-clone callback. It uses the same unpack, call, compare-handle and free sequence as
  /// the other id-map callbacks.
  /// </summary>
  private int SwigDirectorMethodpostProcessAfterDeepCloneOverride(IntPtr idMap) {
    IntPtr swigidMap;
    IntPtr swigidMapPtr;
    OdSwigDirectorHelper.director_UnpackData(idMap, out swigidMap, out swigidMapPtr);
    OdDbIdMapping csharpidMap = Helpers.GetRXObject<OdDbIdMapping>(swigidMap, false, true);
    try {
      return (int)postProcessAfterDeepCloneOverride(ref csharpidMap);
    } finally {
      IntPtr newswigidMap = OdDbIdMapping.getCPtr(csharpidMap).Handle;
      if (swigidMap != newswigidMap) {
        OdSwigDirectorHelper.director_callUpdateFunction(swigidMapPtr, newswigidMap);
      }
      OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Cancel variant of the post-deep-clone callback. It is identical in structure, so native code
  /// sees a replaced mapping in both the normal and the cancelled case.
  /// </summary>
  private int SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride(IntPtr idMap) {
    IntPtr swigidMap;
    IntPtr swigidMapPtr;
    OdSwigDirectorHelper.director_UnpackData(idMap, out swigidMap, out swigidMapPtr);
    OdDbIdMapping csharpidMap = Helpers.GetRXObject<OdDbIdMapping>(swigidMap, false, true);
    try {
      return (int)postProcessAfterDeepCloneCancelOverride(ref csharpidMap);
    } finally {
      IntPtr newswigidMap = OdDbIdMapping.getCPtr(csharpidMap).Handle;
      if (swigidMap != newswigidMap) {
        OdSwigDirectorHelper.director_callUpdateFunction(swigidMapPtr, newswigidMap);
      }
      OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// The previous status arrives as int and is cast to OdDbAssocStatus before the override sees it.
  /// </summary>
  private int SwigDirectorMethodownedDependencyStatusChangedOverride(IntPtr pOwnedDependency, int previousStatus) {
    return (int)ownedDependencyStatusChangedOverride(Helpers.GetRXObject<OdDbAssocDependency>(pOwnedDependency, false, false), (OdDbAssocStatus)previousStatus);
  }

  private int SwigDirectorMethodisEqualToOverride(IntPtr pOtherAction, bool isEqual) {
    return (int)isEqualToOverride(Helpers.GetRXObject<OdDbAssocAction>(pOtherAction, false, false), out isEqual);
  }

  private int SwigDirectorMethodevaluationPriorityOverride(OdDbAssocEvaluationPriority priority) {
    return (int)evaluationPriorityOverride(out priority);
  }

  /// <summary>
  /// A null callback pointer becomes a null argument, as in audit, so the override can test for
  /// null.
  /// </summary>
  private int SwigDirectorMethodgetDependentActionsToEvaluateOverride(IntPtr pActionsToEvaluateCallback) {
    return (int)getDependentActionsToEvaluateOverride(pActionsToEvaluateCallback == System.IntPtr.Zero ? null : new OdDbActionsToEvaluateCallback(pActionsToEvaluateCallback, false));
  }

  /// <summary>
  /// The transformation matrix pointer is wrapped as OdGeMatrix3d and passed to the override. The
  /// result is returned as int.
  /// </summary>
  private int SwigDirectorMethodtransformActionByOverride(IntPtr arg0) {
    return (int)transformActionByOverride(new OdGeMatrix3d(arg0, false));
  }

  /// <summary>
  /// The drag status arrives as int and is cast to OdDb_DragStat before the override runs.
  /// </summary>
  private int SwigDirectorMethoddragStatusOverride(int status) {
    return (int)dragStatusOverride((OdDb_DragStat)status);
  }

  /// <summary>
  /// Returns the handle of the string array the override produces. The body id is wrapped with the
  /// second argument set to true, and the filer version is cast to DwgVersion.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr bodyIDToCompare, int filerVersion) {
    return OdStringArray.getCPtr(compareWith(new OdDbObjectId(bodyIDToCompare, true), (DwgVersion)filerVersion)).Handle;
  }

  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr bodyIDToCompare) {
    return OdStringArray.getCPtr(compareWith(new OdDbObjectId(bodyIDToCompare, true))).Handle;
  }

  private void SwigDirectorMethodauditAssociativeDataOverride(OdDbAssocStatus parentActionHandling) {
    try {
      this.auditAssociativeDataOverride(out parentActionHandling);
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Both persistent-naming arrays are wrapped with the second argument set to false, so the
  /// override works on the arrays native code supplied.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr stepIds, IntPtr persSubentIds) {
    try {
      this.collectPersSubentNamingDataOverride(new OdDbPersStepIdArray(stepIds, false), new OdDbPersSubentIdArray(persSubentIds, false));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A null cloner pointer becomes a null argument, as in the other nullable callbacks.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr apsmc) {
    try {
      this.clonePersSubentNamingDataOverride(apsmc == System.IntPtr.Zero ? null : new OdDbAssocPersSubentManagerCloner(apsmc, false));
    }
    catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Exact parameter lists that SwigDerivedClassHasMethod uses for its reflection lookups, indexed
  /// like the delegates. They are static and shared by all instances. If an entry disagrees with an
  /// override's real signature, GetMethod returns a different method or none.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// An empty array matches only a parameterless overload, which separates isA() from any
  /// same-named overloads that take parameters.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDb_OpenMode) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDbObjectId), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDbObjectId), typeof(bool) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes27 = new Type[] {  };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(OdResBuf) };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(OdDbDwgFiler), typeof(OdRxClass) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes34 = new Type[] {  };
  /// <summary>
  /// MakeByRefType matches a ref OdDbIdMapping parameter. A plain typeof would not match the
  /// appendToOwner signature.
  /// </summary>
  private static Type[] swigMethodTypes35 = new Type[] { typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes36 = new Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes37 = new Type[] { typeof(OdDbObject), typeof(bool) };
  private static Type[] swigMethodTypes38 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes39 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes40 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes41 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes42 = new Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes43 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes44 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes45 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes46 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes47 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes48 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes49 = new Type[] { typeof(OdRxObject) };
  /// <summary>
  /// The ref type here marks the maintenance-version parameter as passed by reference in the
  /// override's signature.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };
  private static Type[] swigMethodTypes52 = new Type[] { typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[] { typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[] {  };
  private static Type[] swigMethodTypes55 = new Type[] { typeof(string), typeof(OdDbField) };
  private static Type[] swigMethodTypes56 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes57 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// The class-id parameter is matched as a raw IntPtr, in line with the pass-through in
  /// SwigDirectorMethodsubGetClassID.
  /// </summary>
  private static Type[] swigMethodTypes59 = new Type[] { typeof(System.IntPtr) };
  private static Type[] swigMethodTypes60 = new Type[] {  };
  private static Type[] swigMethodTypes61 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes62 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes63 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes64 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes65 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes66 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes67 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes68 = new Type[] { typeof(OdDbAssocDependency) };
  private static Type[] swigMethodTypes69 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbObject), typeof(OdDbObject) };
  /// <summary>
  /// The first element is a by-ref mapping and the second a plain id array, in that order.
  /// Parameter order matters to GetMethod.
  /// </summary>
  private static Type[] swigMethodTypes70 = new Type[] { typeof(OdDbIdMapping).MakeByRefType(), typeof(OdDbObjectIdArray) };
  private static Type[] swigMethodTypes71 = new Type[] { typeof(OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes72 = new Type[] { typeof(OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes73 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocStatus) };
  private static Type[] swigMethodTypes74 = new Type[] { typeof(OdDbAssocAction), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes75 = new Type[] { typeof(OdDbAssocEvaluationPriority).MakeByRefType() };
  private static Type[] swigMethodTypes76 = new Type[] { typeof(OdDbActionsToEvaluateCallback) };
  private static Type[] swigMethodTypes77 = new Type[] { typeof(OdGeMatrix3d) };
  private static Type[] swigMethodTypes78 = new Type[] { typeof(OdDb_DragStat) };
  private static Type[] swigMethodTypes79 = new Type[] { typeof(OdDbObjectId), typeof(DwgVersion) };
  private static Type[] swigMethodTypes80 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes81 = new Type[] { typeof(OdDbAssocStatus).MakeByRefType() };
  private static Type[] swigMethodTypes82 = new Type[] { typeof(OdDbPersStepIdArray), typeof(OdDbPersSubentIdArray) };
  /// <summary>
  /// Last entry, matching swigDelegate83 and the final director_connect argument. A new slot would
  /// need matching entries at all four places.
  /// </summary>
  private static Type[] swigMethodTypes83 = new Type[] { typeof(OdDbAssocPersSubentManagerCloner) };
}

}
