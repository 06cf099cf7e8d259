/*
 * Wraps a native persistent subentity id that carries a uint persistent id, which setPersId and
 * persId write and read. Every call goes to the matching native export through
 * DbConstraints_GlobalsPINVOKE. After each call the pending native exception is checked and
 * rethrown as a managed exception. When a .NET subclass overrides one of the sixteen virtual
 * methods, the constructor registers a callback delegate for it. Native code then calls back
 * through the SwigDirectorMethod* members, which wrap raw pointers as managed objects and turn
 * managed exceptions back into native errors. Dispose deletes the native object only when this
 * wrapper owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {
  using System;
  using System.Runtime.InteropServices;
  using QUALENIX.Kernel.TD_RootIntegrated;
  using QUALENIX.Drawings.TD_DbCoreIntegrated;

public class OdDbAssocAsmBasedEntityPersSubentId : OdDbAssocIndexPersSubentId {
  /// <summary>
  /// Pointer to the native object as this class sees it; the base class is given a separately
  /// upcast pointer, so each level of the wrapper addresses its own view of the same native object.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates for the sixteen virtual methods, indexed in the same order as
  /// swigMethodTypes0 to 15. Keeping them in fields keeps them reachable while native code may
  /// still call them, because a delegate that is only passed to unmanaged code can be
  /// garbage-collected. A slot stays null when the runtime type does not override that method.
  /// </summary>
  private SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_0 swigDelegate0;
  private SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_1 swigDelegate1;
  private SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_2 swigDelegate2;
  private SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_3 swigDelegate3;
  private SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_4 swigDelegate4;
  private SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_5 swigDelegate5;
  private SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_6 swigDelegate6;
  private SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_7 swigDelegate7;
  private SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_8 swigDelegate8;
  private SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_9 swigDelegate9;
  private SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_10 swigDelegate10;
  private SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_11 swigDelegate11;
  private SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_12 swigDelegate12;
  private SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_13 swigDelegate13;
  private SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_14 swigDelegate14;
  private SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_15 swigDelegate15;

  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAssocAsmBasedEntityPersSubentId(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedEntityPersSubentId_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssocAsmBasedEntityPersSubentId obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete, and the handle is zeroed afterwards. A
  /// second Dispose then finds IntPtr.Zero and deletes nothing. An object that was not owned only
  /// has its handle dropped, and the base class disposes in both cases.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocAsmBasedEntityPersSubentId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Runs the native cast on pObj's pointer and wraps whatever pointer it returns as this type.
  /// </summary>
  public static new OdDbAssocAsmBasedEntityPersSubentId cast(OdRxObject pObj) {
    OdDbAssocAsmBasedEntityPersSubentId ret = Helpers.GetRXObject<OdDbAssocAsmBasedEntityPersSubentId>(DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedEntityPersSubentId_cast(OdRxObject.getCPtr(pObj)), true, true);    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the wrapped native class descriptor for this type.
  /// </summary>
  public static new OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedEntityPersSubentId_desc(), false, true);    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the runtime type overrides isA, the explicitly qualified native entry point is used instead
  /// of the virtual one. A base call from the override then reaches the native implementation
  /// rather than being dispatched back into the managed override through the callback. The same
  /// choice appears in queryX, audit and classCode.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret =
      Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedEntityPersSubentId_isASwigExplicitOdDbAssocAsmBasedEntityPersSubentId(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedEntityPersSubentId_isA(swigCPtr), false, true);    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret =
      Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedEntityPersSubentId_queryXSwigExplicitOdDbAssocAsmBasedEntityPersSubentId(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedEntityPersSubentId_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. The pending-exception check runs before
  /// any callbacks are connected, so a failed native construction never gets delegates attached.
  /// The delegates are then connected and handed to DelegateHolder.
  /// </summary>
  public OdDbAssocAsmBasedEntityPersSubentId() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocAsmBasedEntityPersSubentId(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool plusOneReference = GetType() != typeof(OdDbAssocAsmBasedEntityPersSubentId);
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Stores the persistent id on the native object; persId reads the same value back.
  /// </summary>
  public void setPersId(uint id) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedEntityPersSubentId_setPersId(swigCPtr, id);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint persId() {
    uint ret = DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedEntityPersSubentId_persId(swigCPtr);    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void audit(OdDbAuditInfo pAuditInfo) {
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes13)) DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedEntityPersSubentId_auditSwigExplicitOdDbAssocAsmBasedEntityPersSubentId(swigCPtr, OdDbAuditInfo.getCPtr(pAuditInfo));
    else DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedEntityPersSubentId_audit(swigCPtr, OdDbAuditInfo.getCPtr(pAuditInfo));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected override uint classCode() {
    uint ret = SwigDerivedClassHasMethod("classCode", swigMethodTypes14) ? DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedEntityPersSubentId_classCodeSwigExplicitOdDbAssocAsmBasedEntityPersSubentId(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedEntityPersSubentId_classCode(swigCPtr);    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and given a raw pointer, so it can name the native object's class before any wrapper
  /// exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedEntityPersSubentId_getRealClassName(ptr);    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps a new native instance obtained from the native factory; unlike the public constructor,
  /// this path connects no callbacks.
  /// </summary>
  public new static OdDbAssocAsmBasedEntityPersSubentId createObject() {
    OdDbAssocAsmBasedEntityPersSubentId ret = Helpers.GetRXObject<OdDbAssocAsmBasedEntityPersSubentId>(DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedEntityPersSubentId_createObject(), true, true);    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks each of the sixteen virtual methods for an override and creates a delegate only for
  /// those that have one. All sixteen slots are then passed in one native call, with null for every
  /// method the runtime type leaves alone.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_3(SwigDirectorMethodgetTransientSubentIds);
    if (SwigDerivedClassHasMethod("subentType", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_4(SwigDirectorMethodsubentType);
    if (SwigDerivedClassHasMethod("transientSubentCount", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_5(SwigDirectorMethodtransientSubentCount);
    if (SwigDerivedClassHasMethod("isNull", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_6(SwigDirectorMethodisNull);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_7(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("mirror", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_8(SwigDirectorMethodmirror);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_9(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_10(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_11(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_12(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_13(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("classCode", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_14(SwigDirectorMethodclassCode);
    if (SwigDerivedClassHasMethod("subentId", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_15(SwigDirectorMethodsubentId);
    DbConstraints_GlobalsPINVOKE.OdDbAssocAsmBasedEntityPersSubentId_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types, including non-public instance methods.
  /// The result is true only when the most-derived declaration lies in a subclass. For a subclass
  /// that overrides audit(OdDbAuditInfo), DeclaringType is that subclass, so the result is true.
  /// For a plain instance of this class, DeclaringType is this class itself, and IsSubclassOf
  /// returns false for the class itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocAsmBasedEntityPersSubentId));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for queryX: wraps the protocol class as a non-owning wrapper and returns the
  /// raw handle of the result. A null result becomes a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The managed copyFrom must not let an exception cross back into native code. Each caught
  /// exception is therefore handed to throw_native_OdError, and any other exception is passed on as
  /// its text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The native array is wrapped without ownership, so the managed wrapper never frees it. The
  /// override fills the array in place, and its enum result is returned to native code as an int.
  /// </summary>
  private int SwigDirectorMethodgetTransientSubentIds(IntPtr pEntity, IntPtr subents) {
    return (int)getTransientSubentIds(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdArray_OdDbSubentId_OdObjectsAllocator(subents, false));
  }

  /// <summary>
  /// Enum results are returned as int because the delegate signature carries them in that form.
  /// </summary>
  private int SwigDirectorMethodsubentType(IntPtr arg0) {
    return (int)subentType(Helpers.GetRXObject<OdDbEntity>(arg0, false, false));
  }

  /// <summary>
  /// The entity pointer is wrapped as a non-owning OdDbEntity before the override receives it.
  /// </summary>
  private int SwigDirectorMethodtransientSubentCount(IntPtr arg0) {
    return transientSubentCount(Helpers.GetRXObject<OdDbEntity>(arg0, false, false));
  }

  /// <summary>
  /// Reports the override's isNull result directly, with no pointer conversion.
  /// </summary>
  private bool SwigDirectorMethodisNull() {
    return isNull();
  }

  /// <summary>
  /// Both pointers are wrapped without ownership; the second arrives as the general
  /// OdDbAssocPersSubentId type, not as this class.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pEntity, IntPtr pOther) {
    return isEqualTo(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), Helpers.GetRXObject<OdDbAssocPersSubentId>(pOther, false, false));
  }

  /// <summary>
  /// Passes the mirrored entity to the override and returns its enum result as an int.
  /// </summary>
  private int SwigDirectorMethodmirror(IntPtr pMirroredEntity) {
    return (int)mirror(Helpers.GetRXObject<OdDbEntity>(pMirroredEntity, false, false));
  }

  /// <summary>
  /// Reading fields returns a result code as an int, while writing fields (dwgOutFields) returns
  /// nothing and reports failure only through the exception path.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Errors raised while writing DWG fields are turned into native errors in the same way as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the DXF filer without ownership and returns the override's result code as an int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Errors raised while writing DXF fields are turned into native errors in the same way as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero pointer is passed to the override as null rather than as a wrapper around a zero
  /// handle. A nonzero pointer becomes a non-owning OdDbAuditInfo.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit((pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reports the override's class code to native code unchanged.
  /// </summary>
  private uint SwigDirectorMethodclassCode() {
    return classCode();
  }

  /// <summary>
  /// Returns the raw handle of the subentity id produced by the override. In each catch, the error
  /// is first reported to native code and then rethrown, because the lambda must either return a
  /// handle or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodsubentId(IntPtr arg0) {
    return new Func<IntPtr>(() => {
    		try {
    			HandleRef retObj = OdDbSubentId.getCPtr(subentId(Helpers.GetRXObject<OdDbEntity>(arg0, false, false)));
    			return retObj.Handle;
    		} catch (OdEdEmptyInput ex) {
    			DbConstraints_Globals.throw_native_OdError(ex); throw ex;
    		} catch (OdEdOtherInput ex) {
    			DbConstraints_Globals.throw_native_OdError(ex); throw ex;
    		} catch (OdError ex) {
    			DbConstraints_Globals.throw_native_OdError(ex); throw ex;
    		} catch (Exception ex) {
    			DbConstraints_Globals.throw_native_exception_string(ex.ToString()); throw ex;
    		}
    	}).Invoke();
  }

  /// <summary>
  /// Parameter-type lists used by SwigDerivedClassHasMethod to find an override with exactly this
  /// signature. Index n matches delegate n and its place in SwigDirectorConnect; for example, index
  /// 1 is empty for isA() and index 7 lists the entity and the other id for isEqualTo.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{typeof(OdDbEntity), typeof(OdArray_OdDbSubentId_OdObjectsAllocator)};
  private static Type[] swigMethodTypes4 = new Type[]{typeof(OdDbEntity)};
  private static Type[] swigMethodTypes5 = new Type[]{typeof(OdDbEntity)};
  private static Type[] swigMethodTypes6 = new Type[]{};
  private static Type[] swigMethodTypes7 = new Type[]{typeof(OdDbEntity), typeof(OdDbAssocPersSubentId)};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(OdDbEntity)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(OdDbDwgFiler)};
  private static Type[] swigMethodTypes10 = new Type[]{typeof(OdDbDwgFiler)};
  private static Type[] swigMethodTypes11 = new Type[]{typeof(OdDbDxfFiler)};
  private static Type[] swigMethodTypes12 = new Type[]{typeof(OdDbDxfFiler)};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(OdDbAuditInfo)};
  private static Type[] swigMethodTypes14 = new Type[]{};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(OdDbEntity)};
  /// <summary>
  /// Callback signatures as native code calls them: objects travel as IntPtr, enum results as int,
  /// and a void return marks a method that reports errors only by throwing.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_1();
  public delegate void SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_3(IntPtr pEntity, IntPtr subents);
  public delegate int SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_4(IntPtr arg0);
  public delegate int SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_5(IntPtr arg0);
  public delegate bool SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_6();
  public delegate bool SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_7(IntPtr pEntity, IntPtr pOther);
  public delegate int SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_8(IntPtr pMirroredEntity);
  public delegate int SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_9(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_10(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_11(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_12(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_13(IntPtr pAuditInfo);
  public delegate uint SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_14();
  public delegate IntPtr SwigDelegateOdDbAssocAsmBasedEntityPersSubentId_15(IntPtr arg0);
}
}
