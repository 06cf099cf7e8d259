/*
 * Exposes a native object to managed code and lets managed subclasses override its virtual
 * methods. Each public method passes the held native pointer to a matching entry point, then
 * rethrows any exception the native side left pending. When a derived class overrides a method,
 * the call from managed code goes to an explicit entry point, and native callbacks reach the
 * override through delegates. Those delegates are registered once by the parameterless
 * constructor. Native memory is freed in Dispose only when this wrapper owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;

/// <summary>
/// The class keeps its own pointer to the native object, separate from the one held by the base
/// class. Each director-capable method follows the same pattern: a reflection check, a native call,
/// and then a pending-exception check.
/// </summary>
public class OdDbAssocSingleEdgePersSubentId : OdDbAssocPersSubentId {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAssocSingleEdgePersSubentId(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocSingleEdgePersSubentId_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssocSingleEdgePersSubentId obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock on this instance stops two threads from freeing the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // Once the handle has been zeroed, a later Dispose skips the delete and only forwards to the
      // base class.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete, so a repeated call never deletes the
        // object again. A wrapper built with cMemoryOwn false only drops its handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocSingleEdgePersSubentId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class runs even when this class had nothing to free, so it can release its own
      // upcast handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native cast entry point decides whether pObj can be converted. GetRXObject then wraps the
  /// pointer it returns, with true as its first flag, unlike desc and isA.
  /// </summary>
  public static OdDbAssocSingleEdgePersSubentId cast(OdRxObject pObj) {
    OdDbAssocSingleEdgePersSubentId ret = Helpers.GetRXObject<OdDbAssocSingleEdgePersSubentId>(DbConstraints_GlobalsPINVOKE.OdDbAssocSingleEdgePersSubentId_cast(OdRxObject.getCPtr(pObj)), true, true);
    // This check follows every native call. An error recorded during the call is rethrown here as
    // a managed exception instead of being ignored.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no instance or pointer is needed. It asks the native side for the class descriptor.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocSingleEdgePersSubentId_desc(), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // If a subclass overrides isA, a native virtual call would dispatch straight back into that
    // override. The explicit entry point runs the native class's own version instead, which avoids
    // that loop when the override calls the base method.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocSingleEdgePersSubentId_isASwigExplicitOdDbAssocSingleEdgePersSubentId(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocSingleEdgePersSubentId_isA(swigCPtr), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocSingleEdgePersSubentId_queryXSwigExplicitOdDbAssocSingleEdgePersSubentId(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocSingleEdgePersSubentId_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. The pending-exception check comes before
  /// SwigDirectorConnect, so callbacks are never wired to an object whose creation failed.
  /// </summary>
  public OdDbAssocSingleEdgePersSubentId() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocSingleEdgePersSubentId(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // This receives the instance only after SwigDirectorConnect has filled in the delegate fields.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Follows the same override test as isA. The native entry point takes the entity as a raw
  /// pointer, and a null entity is passed as a zero pointer.
  /// </summary>
  public override int transientSubentCount(OdDbEntity arg0) {
    int ret = SwigDerivedClassHasMethod("transientSubentCount", swigMethodTypes5) ? DbConstraints_GlobalsPINVOKE.OdDbAssocSingleEdgePersSubentId_transientSubentCountSwigExplicitOdDbAssocSingleEdgePersSubentId(swigCPtr, OdDbEntity.getCPtr(arg0)) : DbConstraints_GlobalsPINVOKE.OdDbAssocSingleEdgePersSubentId_transientSubentCount(swigCPtr, OdDbEntity.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native side returns an integer, which is cast to OdDb_SubentType without a range check.
  /// </summary>
  public override OdDb_SubentType subentType(OdDbEntity arg0) {
    OdDb_SubentType ret = (OdDb_SubentType)(SwigDerivedClassHasMethod("subentType", swigMethodTypes4) ? DbConstraints_GlobalsPINVOKE.OdDbAssocSingleEdgePersSubentId_subentTypeSwigExplicitOdDbAssocSingleEdgePersSubentId(swigCPtr, OdDbEntity.getCPtr(arg0)) : DbConstraints_GlobalsPINVOKE.OdDbAssocSingleEdgePersSubentId_subentType(swigCPtr, OdDbEntity.getCPtr(arg0)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isNull() {
    bool ret = SwigDerivedClassHasMethod("isNull", swigMethodTypes6) ? DbConstraints_GlobalsPINVOKE.OdDbAssocSingleEdgePersSubentId_isNullSwigExplicitOdDbAssocSingleEdgePersSubentId(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocSingleEdgePersSubentId_isNull(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both arguments are turned into pointers, so a null pOther reaches native code as a zero
  /// pointer.
  /// </summary>
  public override bool isEqualTo(OdDbEntity pEntity, OdDbAssocPersSubentId pOther) {
    bool ret = SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes7) ? DbConstraints_GlobalsPINVOKE.OdDbAssocSingleEdgePersSubentId_isEqualToSwigExplicitOdDbAssocSingleEdgePersSubentId(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbAssocPersSubentId.getCPtr(pOther)) : DbConstraints_GlobalsPINVOKE.OdDbAssocSingleEdgePersSubentId_isEqualTo(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbAssocPersSubentId.getCPtr(pOther));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected override uint classCode() {
    uint ret = SwigDerivedClassHasMethod("classCode", swigMethodTypes14) ? DbConstraints_GlobalsPINVOKE.OdDbAssocSingleEdgePersSubentId_classCodeSwigExplicitOdDbAssocSingleEdgePersSubentId(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocSingleEdgePersSubentId_classCode(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can be used before any wrapper exists for that object.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocSingleEdgePersSubentId_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the public constructor, this creates the object through a native factory and wraps the
  /// result with GetRXObject. It never calls SwigDirectorConnect, so managed overrides on the
  /// result are not reached by native callbacks.
  /// </summary>
  public static OdDbAssocSingleEdgePersSubentId createObject() {
    OdDbAssocSingleEdgePersSubentId ret = Helpers.GetRXObject<OdDbAssocSingleEdgePersSubentId>(DbConstraints_GlobalsPINVOKE.OdDbAssocSingleEdgePersSubentId_createObject(), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only methods that a subclass overrides get a delegate. The others stay null, and a null
  /// delegate tells the native side to keep its own implementation. For a plain instance of this
  /// class, every delegate stays null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocSingleEdgePersSubentId_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocSingleEdgePersSubentId_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocSingleEdgePersSubentId_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocSingleEdgePersSubentId_3(SwigDirectorMethodgetTransientSubentIds);
    if (SwigDerivedClassHasMethod("subentType", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocSingleEdgePersSubentId_4(SwigDirectorMethodsubentType);
    if (SwigDerivedClassHasMethod("transientSubentCount", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocSingleEdgePersSubentId_5(SwigDirectorMethodtransientSubentCount);
    if (SwigDerivedClassHasMethod("isNull", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocSingleEdgePersSubentId_6(SwigDirectorMethodisNull);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocSingleEdgePersSubentId_7(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("mirror", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocSingleEdgePersSubentId_8(SwigDirectorMethodmirror);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocSingleEdgePersSubentId_9(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocSingleEdgePersSubentId_10(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocSingleEdgePersSubentId_11(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocSingleEdgePersSubentId_12(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocSingleEdgePersSubentId_13(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("classCode", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocSingleEdgePersSubentId_14(SwigDirectorMethodclassCode);
    // The order of the delegate arguments must match the native connect signature. Index n lines
    // up with swigMethodTypesN and SwigDelegate…_n, so reordering any of them wires callbacks to
    // the wrong methods.
    DbConstraints_GlobalsPINVOKE.OdDbAssocSingleEdgePersSubentId_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14);
  }

  /// <summary>
  /// Searches the runtime type for an instance method, public or not, whose parameters are exactly
  /// methodTypes, which picks the right overload among same-named methods.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is strict. For example, if a subclass Foo overrides isNull, DeclaringType is
    // Foo and the result is true. If the method is inherited, DeclaringType is this class or an
    // ancestor and the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocSingleEdgePersSubentId));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The native pointer is wrapped, the managed override is called, and the result is converted
  /// back to a raw handle. A null result becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception so none unwinds into the calling native frame. Each one
  /// is passed to a native error-raising helper instead.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
  copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
}
 catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      // Any other managed exception crosses the boundary only as its ToString text.
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// The native array is wrapped with false in its second argument, the position where this class's
  /// own constructor takes its ownership flag. The override then works on the caller's array, and
  /// the result is cast to int for the native side.
  /// </summary>
  private int SwigDirectorMethodgetTransientSubentIds(IntPtr pEntity, IntPtr subents) {
    return (int)getTransientSubentIds(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdArray_OdDbSubentId_OdObjectsAllocator(subents, false));
  }

  /// <summary>
  /// The enum result is sent back as a plain int, the reverse of the cast in subentType.
  /// </summary>
  private int SwigDirectorMethodsubentType(IntPtr arg0) {
    return (int)subentType(Helpers.GetRXObject<OdDbEntity>(arg0, false, false));
  }

  private int SwigDirectorMethodtransientSubentCount(IntPtr arg0) {
    return transientSubentCount(Helpers.GetRXObject<OdDbEntity>(arg0, false, false));
  }

  private bool SwigDirectorMethodisNull() {
    return isNull();
  }

  /// <summary>
  /// Both native pointers are wrapped before the managed isEqualTo override is called. Unlike the
  /// void callbacks, this one has no try block.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pEntity, IntPtr pOther) {
    return isEqualTo(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), Helpers.GetRXObject<OdDbAssocPersSubentId>(pOther, false, false));
  }

  private int SwigDirectorMethodmirror(IntPtr pMirroredEntity) {
    return (int)mirror(Helpers.GetRXObject<OdDbEntity>(pMirroredEntity, false, false));
  }

  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
  dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
}
 catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
  dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
}
 catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  private void SwigDirectorMethodaudit(IntPtr arg0) {
    try {
  // A zero pointer reaches the override as null rather than as a wrapper over address zero.
  audit(((arg0 == System.IntPtr.Zero) ? null : new OdDbAuditInfo(arg0, false)));
}
 catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
}

  private uint SwigDirectorMethodclassCode() {
    return classCode();
  }

  /// <summary>
  /// These delegate types define the callback signatures that native code sees. Object arguments
  /// and results are raw IntPtr values, and the director methods above convert them to wrappers.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocSingleEdgePersSubentId_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssocSingleEdgePersSubentId_1();
  public delegate void SwigDelegateOdDbAssocSingleEdgePersSubentId_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbAssocSingleEdgePersSubentId_3(IntPtr pEntity, IntPtr subents);
  public delegate int SwigDelegateOdDbAssocSingleEdgePersSubentId_4(IntPtr arg0);
  public delegate int SwigDelegateOdDbAssocSingleEdgePersSubentId_5(IntPtr arg0);
  public delegate bool SwigDelegateOdDbAssocSingleEdgePersSubentId_6();
  public delegate bool SwigDelegateOdDbAssocSingleEdgePersSubentId_7(IntPtr pEntity, IntPtr pOther);
  public delegate int SwigDelegateOdDbAssocSingleEdgePersSubentId_8(IntPtr pMirroredEntity);
  public delegate int SwigDelegateOdDbAssocSingleEdgePersSubentId_9(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocSingleEdgePersSubentId_10(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocSingleEdgePersSubentId_11(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocSingleEdgePersSubentId_12(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocSingleEdgePersSubentId_13(IntPtr arg0);
  public delegate uint SwigDelegateOdDbAssocSingleEdgePersSubentId_14();

  /// <summary>
  /// This is the raw, non-upcast pointer to the native object. Dispose zeroes it once the object is
  /// released or abandoned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegates are kept in fields so the garbage collector cannot reclaim them while native
  /// code still holds their function pointers.
  /// </summary>
  private SwigDelegateOdDbAssocSingleEdgePersSubentId_0 swigDelegate0;
  private SwigDelegateOdDbAssocSingleEdgePersSubentId_1 swigDelegate1;
  private SwigDelegateOdDbAssocSingleEdgePersSubentId_2 swigDelegate2;
  private SwigDelegateOdDbAssocSingleEdgePersSubentId_3 swigDelegate3;
  private SwigDelegateOdDbAssocSingleEdgePersSubentId_4 swigDelegate4;
  private SwigDelegateOdDbAssocSingleEdgePersSubentId_5 swigDelegate5;
  private SwigDelegateOdDbAssocSingleEdgePersSubentId_6 swigDelegate6;
  private SwigDelegateOdDbAssocSingleEdgePersSubentId_7 swigDelegate7;
  private SwigDelegateOdDbAssocSingleEdgePersSubentId_8 swigDelegate8;
  private SwigDelegateOdDbAssocSingleEdgePersSubentId_9 swigDelegate9;
  private SwigDelegateOdDbAssocSingleEdgePersSubentId_10 swigDelegate10;
  private SwigDelegateOdDbAssocSingleEdgePersSubentId_11 swigDelegate11;
  private SwigDelegateOdDbAssocSingleEdgePersSubentId_12 swigDelegate12;
  private SwigDelegateOdDbAssocSingleEdgePersSubentId_13 swigDelegate13;
  private SwigDelegateOdDbAssocSingleEdgePersSubentId_14 swigDelegate14;
  private object locker = new object();

  /// <summary>
  /// These parameter-type lists are shared by all instances and are used by
  /// SwigDerivedClassHasMethod for exact overload matching. An empty array matches the
  /// parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(OdDbEntity), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(OdDbEntity) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(OdDbEntity) };
  private static Type[] swigMethodTypes6 = new Type[]{  };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(OdDbEntity), typeof(OdDbAssocPersSubentId) };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdDbEntity) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes14 = new Type[]{  };
}

}
