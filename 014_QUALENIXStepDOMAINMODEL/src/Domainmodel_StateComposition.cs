/*
 * Wraps a native state-composition object for .NET and lets native code call back into managed
 * overrides. Each public method passes the held native pointer to a DOMAINMODEL_GlobalsPINVOKE
 * entry, turns any returned pointer into a managed wrapper with Helpers.GetRXObject, and rethrows
 * an exception the native side left pending. The parameterless constructor works in the other
 * direction: it registers one delegate for each virtual method a subclass overrides. The
 * SwigDirectorMethod callbacks then turn raw pointers back into wrappers, call the virtual method
 * and hand back raw handles. Overrides are found by reflection using the swigMethodTypes signature
 * arrays, and the numeric suffixes of the delegate types, delegate fields and signature arrays
 * must stay aligned with each other.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps its own native pointer beside the one the base class holds, because the base is given an
/// upcast pointer while this class uses the original pointer for its own native entries.
/// </summary>
public class Domainmodel_StateComposition : Domainmodel_StateRelationship {
  /// <summary>
  /// Native pointer for this type. Dispose resets it to IntPtr.Zero, so getCPtr on a disposed
  /// wrapper yields a zero handle rather than the address of freed memory.
  /// </summary>
  private HandleRef swigCPtr;
  protected override void Dispose(bool disposing) {
    // Locking on the instance serializes concurrent Dispose calls, so only one of them can see a
    // non-zero handle with ownership still set.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose finds swigCMemOwn false
          // and cannot delete the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_StateComposition(swigCPtr);
        }
        // The handle is reset even when this wrapper never owned the object, so it stops pointing
        // at memory another owner may free.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every path inside the lock, after this class's pointer is cleared, so the base
      // class releases its own pointer as well.
      base.Dispose(disposing);
    }
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef getCPtr(Domainmodel_StateComposition obj) {
    // A null wrapper maps to a zero handle, so passing null to any native entry sends a null
    // pointer instead of failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_StateComposition(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateComposition_SWIGUpcast(cPtr), cMemoryOwn) {
    // A HandleRef that carries this wrapper keeps the managed object reachable while any P/Invoke
    // call that takes swigCPtr is running.
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Static, so it needs no instance or native pointer; it returns the class descriptor wrapper
  /// produced from the native entry.
  /// </summary>
  public static new OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateComposition_desc(), false, true);
    // An error raised during the native call is held as pending and is thrown here as a managed
    // exception once the call returns. Every wrapper below repeats this check right after its
    // native call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // Uses the SwigExplicit native entry when a subclass of this class declares its own isA(), and
    // the plain entry otherwise. For a plain Domainmodel_StateComposition the reflection check is
    // false, so the plain entry is used. The reflection lookup runs on every call.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateComposition_isASwigExplicitDomainmodel_StateComposition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateComposition_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Same entry choice as isA, checked against signature array 0 ({OdRxClass}). A null
    // protocolClass reaches native code as a zero pointer through OdRxClass.getCPtr.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateComposition_queryXSwigExplicitDomainmodel_StateComposition(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateComposition_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new void initEntity(OdDAI_Entity entity) {
    // Static; only the entity's native pointer is passed, so a null entity arrives as a zero
    // pointer.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateComposition_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new Domainmodel_StateComposition createObject(OdDAI_Model model) {
    // Creates the native object inside the given model. The result is wrapped with flags (true,
    // true), unlike the (false, true) used for isA and queryX results.
    Domainmodel_StateComposition ret = Helpers.GetRXObject<Domainmodel_StateComposition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateComposition_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);    
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();    
    return ret;    
  }

  public static Domainmodel_StateComposition cast(OdRxObject pObj) {
    // Returns a wrapper for whatever the native cast entry returns for pObj's pointer. A null pObj
    // is sent as a zero pointer.
    Domainmodel_StateComposition ret = Helpers.GetRXObject<Domainmodel_StateComposition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateComposition_cast(OdRxObject.getCPtr(pObj)), true, true);    
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();    
    return ret;    
  }

  public override OdDAI_Entity getInstanceType() {
    // Same entry choice as isA, checked against signature array 16, which is empty and so matches
    // only the parameterless getInstanceType.
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateComposition_getInstanceTypeSwigExplicitDomainmodel_StateComposition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateComposition_getInstanceType(swigCPtr)), false, true);    
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();    
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be called before any managed wrapper for
  /// that object exists.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateComposition_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a model; it uses the second native create entry and the same (true, true)
  /// wrapping as the model overload.
  /// </summary>
  public static new Domainmodel_StateComposition createObject() {
    Domainmodel_StateComposition ret = Helpers.GetRXObject<Domainmodel_StateComposition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateComposition_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new native object is owned by this wrapper (true), so Dispose deletes it. Only this
  /// constructor connects callbacks; wrappers built through the (IntPtr, bool) constructor, such as
  /// those from createObject or cast, do not.
  /// </summary>
  public Domainmodel_StateComposition() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_StateComposition(), true) {
    // The pending check runs before callbacks are connected, so a failed native construction
    // throws before any delegate is handed to native code.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the chained constructor has set swigCPtr, because SwigDirectorConnect passes
    // swigCPtr to the native connect entry.
    SwigDirectorConnect();
    // Called only after SwigDirectorConnect has filled the delegate fields, so it sees the final
    // set of connected delegates.
    DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_StateComposition>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  private object locker = new object();

  /// <summary>
  /// Each delegate type mirrors the native signature of one virtual method: object pointers as
  /// IntPtr, names as string, and enum results as int. Suffix N matches field swigDelegateN, array
  /// swigMethodTypesN and position N in the director_connect call.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_StateComposition_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_StateComposition_1();
  public delegate void SwigDelegateDomainmodel_StateComposition_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_StateComposition_3();
  public delegate bool SwigDelegateDomainmodel_StateComposition_4();
  public delegate IntPtr SwigDelegateDomainmodel_StateComposition_5();
  public delegate void SwigDelegateDomainmodel_StateComposition_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_StateComposition_7();
  public delegate void SwigDelegateDomainmodel_StateComposition_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_StateComposition_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_StateComposition_10();
  public delegate IntPtr SwigDelegateDomainmodel_StateComposition_11();
  public delegate bool SwigDelegateDomainmodel_StateComposition_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_StateComposition_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_StateComposition_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_StateComposition_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_StateComposition_16();
  public delegate IntPtr SwigDelegateDomainmodel_StateComposition_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_StateComposition_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_StateComposition_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_StateComposition_20();
  public delegate void SwigDelegateDomainmodel_StateComposition_21();
  public delegate bool SwigDelegateDomainmodel_StateComposition_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_StateComposition_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_StateComposition_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_StateComposition_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_StateComposition_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_StateComposition_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_StateComposition_28();
  /// <summary>
  /// Instance fields keep each delegate reachable for as long as this wrapper lives. Native code
  /// holds only a function pointer made from the delegate, and the garbage collector does not track
  /// that pointer. A field stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateDomainmodel_StateComposition_0 swigDelegate0;
  private SwigDelegateDomainmodel_StateComposition_1 swigDelegate1;
  private SwigDelegateDomainmodel_StateComposition_2 swigDelegate2;
  private SwigDelegateDomainmodel_StateComposition_3 swigDelegate3;
  private SwigDelegateDomainmodel_StateComposition_4 swigDelegate4;
  private SwigDelegateDomainmodel_StateComposition_5 swigDelegate5;
  private SwigDelegateDomainmodel_StateComposition_6 swigDelegate6;
  private SwigDelegateDomainmodel_StateComposition_7 swigDelegate7;
  private SwigDelegateDomainmodel_StateComposition_8 swigDelegate8;
  private SwigDelegateDomainmodel_StateComposition_9 swigDelegate9;
  private SwigDelegateDomainmodel_StateComposition_10 swigDelegate10;
  private SwigDelegateDomainmodel_StateComposition_11 swigDelegate11;
  private SwigDelegateDomainmodel_StateComposition_12 swigDelegate12;
  private SwigDelegateDomainmodel_StateComposition_13 swigDelegate13;
  private SwigDelegateDomainmodel_StateComposition_14 swigDelegate14;
  private SwigDelegateDomainmodel_StateComposition_15 swigDelegate15;
  private SwigDelegateDomainmodel_StateComposition_16 swigDelegate16;
  private SwigDelegateDomainmodel_StateComposition_17 swigDelegate17;
  private SwigDelegateDomainmodel_StateComposition_18 swigDelegate18;
  private SwigDelegateDomainmodel_StateComposition_19 swigDelegate19;
  private SwigDelegateDomainmodel_StateComposition_20 swigDelegate20;
  private SwigDelegateDomainmodel_StateComposition_21 swigDelegate21;
  private SwigDelegateDomainmodel_StateComposition_22 swigDelegate22;
  private SwigDelegateDomainmodel_StateComposition_23 swigDelegate23;
  private SwigDelegateDomainmodel_StateComposition_24 swigDelegate24;
  private SwigDelegateDomainmodel_StateComposition_25 swigDelegate25;
  private SwigDelegateDomainmodel_StateComposition_26 swigDelegate26;
  private SwigDelegateDomainmodel_StateComposition_27 swigDelegate27;
  private SwigDelegateDomainmodel_StateComposition_28 swigDelegate28;

  private void SwigDirectorConnect() {
    // Example: a subclass that overrides only queryX(OdRxClass) gets swigDelegate0 set, and the
    // other 28 fields stay null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_StateComposition_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_StateComposition_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_StateComposition_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_StateComposition_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_StateComposition_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_StateComposition_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_StateComposition_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_StateComposition_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_StateComposition_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_StateComposition_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_StateComposition_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_StateComposition_11(SwigDirectorMethodowningModel);
    // The two isInstanceOf overloads are told apart by their signature arrays, 12 ({string}) and
    // 13 ({OdDAI_Entity}). Overriding one overload connects only that overload's delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_StateComposition_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_StateComposition_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_StateComposition_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_StateComposition_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_StateComposition_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_StateComposition_17(SwigDirectorMethodgetAttr);
    // testAttr(string) is routed to SwigDirectorMethodtestAttr, while testAttr(OdDAI_Attribute) on
    // the next check goes to SwigDirectorMethodtestAttr__SWIG_1.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_StateComposition_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_StateComposition_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_StateComposition_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_StateComposition_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_StateComposition_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_StateComposition_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_StateComposition_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_StateComposition_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_StateComposition_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_StateComposition_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_StateComposition_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 delegates are passed in fixed order, the null ones included, so the argument
    // positions must match the numbering of the delegate types.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateComposition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method with exactly these parameter types on the runtime type, public or
  /// not, and reports whether the type that declares it is a strict subclass of this class.
  /// IsSubclassOf is false for a type compared with itself. Example: Derived :
  /// Domainmodel_StateComposition overriding isA gives Derived.isA, which is true; on a plain
  /// instance the declaring type is this class or a base, which is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_StateComposition));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming pointer, calls the virtual queryX so that a subclass override runs, and
  /// returns the raw handle of the result. Exceptions are not caught here.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// This void callback catches every exception and reports it through DOMAINMODEL_Globals.
  /// OdError-family errors are passed as the error object, and any other exception is passed as its
  /// ToString() text. The specific catches are listed before the general Exception catch.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } 
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The enum result is converted to int to fit the delegate's int return type. The cast selects
    // the member as declared on OdGiDrawable.
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // The work runs inside a lambda that returns from the try. The throw e after each report call
    // is needed because the lambda must return or throw on every path, and the report calls return
    // normally as far as the compiler can tell.
    System.Func<IntPtr> marshal = () =>
    {
      try {
      {
        HandleRef swig_result = OdDbStub.getCPtr(((OdGiDrawable)this).id());
        return swig_result.Handle;
      }
      }
      catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }

    };
    return marshal();
  }

  /// <summary>
  /// Same catch-and-report pattern as copyFrom, wrapping the native node pointer as OdGsCache
  /// before the call.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } 
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// There is no try here, so an exception from gsNode leaves the callback unhandled, as with the
  /// other value-returning callbacks that have no lambda.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Calls this object's virtual subViewportDraw with the wrapped viewport-draw pointer. Failures
  /// are reported as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } 
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the pointer the same way as subViewportDraw, but returns the flags and catches nothing.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Calls the member through its OdDAI_OdDAIObjectSDAI view and returns the raw handle of the
    // owning model.
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The string overload passes the name through unchanged. The OdDAI_Entity overload below first
  /// wraps the pointer with flags (false, false).
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition; this is the callback paired with signature
  /// array 16.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same lambda-and-rethrow pattern as the id callback, returning the raw handle of the OdRxValue
  /// that getAttr produced.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    System.Func<IntPtr> marshal = () =>
    {
      try {
      {
        HandleRef swig_result = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return swig_result.Handle;
      }
      }
      catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }

    };
    return marshal();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // The attribute wrapper is built with flags (true, false), whereas most callbacks here use
    // (false, false).
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      // Calls the virtual method, so a subclass override runs. Failures are reported as in
      // copyFrom.
      setInverseCounterParts();
    } 
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } 
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // Wraps the raw value pointer in a new OdRxValue with a false second argument and calls the
    // string-named putAttr overload.
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // The attribute pointer is wrapped with (true, false) and routed to the
    // OdDAI_ExplicitAttribute overload selected by signature array 23.
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Same catch-and-report pattern as copyFrom, with the attribute name passed through as a string.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } 
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is converted to int for the delegate's int return type.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// The other instance is wrapped with (false, false) before the call. Failures are reported as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } 
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool result directly, with no exception handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // Same lambda-and-rethrow pattern as the id callback, returning the raw handle of the key
    // collection.
    System.Func<IntPtr> marshal = () =>
    {
      try {
      {
        HandleRef swig_result = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return swig_result.Handle;
      }
      }
      catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }

    };
    return marshal();
  }

  /// <summary>
  /// These static arrays are shared by all instances and used only for reflection lookups. Their
  /// order and types must match the intended overload exactly. Example: swigMethodTypes22 {string,
  /// OdRxValue} selects putAttr(string, OdRxValue), while swigMethodTypes23 selects the
  /// OdDAI_ExplicitAttribute overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload; here that is isA().
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
}

}
