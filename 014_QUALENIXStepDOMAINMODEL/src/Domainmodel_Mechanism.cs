/*
 * Wraps a native Domainmodel_Mechanism object for .NET code. Each call forwards the stored native
 * handle to a DOMAINMODEL_GlobalsPINVOKE entry point and then rethrows any exception the native
 * side left pending. A managed subclass can override its virtual members: the public parameterless
 * constructor creates the native object, uses reflection to find which of 29 members the subclass
 * overrides, and registers a delegate for each so native code calls back into those overrides.
 * Dispose deletes the native object only while this wrapper owns it, then clears the handle and
 * hands off to the base class.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {

/**
    Interface object declaration 
    
    Library: Domainmodel
    <group Domainmodel_Classes>
*/
public class Domainmodel_Mechanism : Domainmodel_GeometricRepresentation {
  /// <summary>
  /// Native pointer to this object as its own class. The base class gets a separate, upcast pointer
  /// in the constructor, so the two can differ.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the address of the base-class part from the upcast call, while this class
  /// keeps cPtr unchanged. When cMemoryOwn is true, Dispose deletes the native object. This
  /// constructor does not connect directors, so overrides in a subclass reach native code only for
  /// objects built through the parameterless constructor.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_Mechanism(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Mechanism_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to any native call here sends a null
  /// pointer instead of throwing in managed code.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_Mechanism obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock serialises concurrent Dispose calls on the same wrapper. base.Dispose runs on every
  /// call, even when this part is already released.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete call, so a repeated Dispose skips the delete and
        // never deletes the native object twice.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Mechanism(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a later Dispose
        // skips the whole release block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static and declared new, so it hides the base class's desc. It returns the class descriptor
  /// for this native type, not for the runtime type of any instance.
  /// </summary>
  public static new OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((IntPtr)(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Mechanism_desc()), false, true);
    // The native call does not throw into managed code; it records an exception as pending. Each
    // wrapper call checks for one right after the call and rethrows it here.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass overrides isA, this calls the SwigExplicit entry, which runs the native class's
  /// own implementation. A base call from the override therefore does not dispatch back through the
  /// director into the override again. Without an override, the ordinary native virtual call is
  /// used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Mechanism_isASwigExplicitDomainmodel_Mechanism(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Mechanism_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-virtual choice as isA. The protocol class is passed by handle, so a
  /// null protocolClass reaches native code as a null pointer.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Mechanism_queryXSwigExplicitDomainmodel_Mechanism(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Mechanism_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and declared new like desc; it passes only the entity definition's native handle and
  /// works on no instance.
  /// </summary>
  public static new void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Mechanism_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_Mechanism createObject(OdDAI_Model model) {
    // Passes true as the second flag to GetRXObject, as cast does, where lookups such as desc and
    // isA pass false.
    Domainmodel_Mechanism ret = Helpers.GetRXObject<Domainmodel_Mechanism>((IntPtr)(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Mechanism_createObject__SWIG_0(OdDAI_Model.getCPtr(model))), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the result of the native cast wrapped through GetRXObject. The argument is passed by
  /// handle, so a null pObj arrives as a null pointer.
  /// </summary>
  public static new Domainmodel_Mechanism cast(OdRxObject pObj) {
    Domainmodel_Mechanism ret = Helpers.GetRXObject<Domainmodel_Mechanism>((IntPtr)(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Mechanism_cast(OdRxObject.getCPtr(pObj))), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the native handle of the caller's collection, so the native side works directly on that
  /// collection rather than on a copy made here.
  /// </summary>
  public void getItems(OdDAIObjectIds Items) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Mechanism_getItems(swigCPtr, OdDAIObjectIds.getCPtr(Items).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned set wraps the native pointer with ownership false, so disposing it does not
  /// delete the native storage it refers to.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId items() {
    return new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Mechanism_items(swigCPtr), false);
  }

  /// <summary>
  /// Chains to the (IntPtr, bool) constructor with ownership true. The pending-exception check runs
  /// before directors are connected, so a failed native construction stops before any callbacks are
  /// registered.
  /// </summary>
  public Domainmodel_Mechanism() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Mechanism(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Runs after the handle is set by the chained constructor; director_connect needs swigCPtr.
    SwigDirectorConnect();
    // Passes this object to DelegateHolder after the delegates are created, so the holder receives
    // a fully connected object.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);

    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  private object locker = new object();

  /// <summary>
  /// Each field keeps its callback delegate reachable for as long as this object lives, while
  /// native code holds it as a function pointer. A field stays null when the subclass does not
  /// override the matching member.
  /// </summary>
  private SwigDelegateDomainmodel_Mechanism_0 swigDelegate0;
  public delegate IntPtr SwigDelegateDomainmodel_Mechanism_0(IntPtr protocolClass);
  private SwigDelegateDomainmodel_Mechanism_1 swigDelegate1;
  public delegate IntPtr SwigDelegateDomainmodel_Mechanism_1();
  private SwigDelegateDomainmodel_Mechanism_2 swigDelegate2;
  public delegate void SwigDelegateDomainmodel_Mechanism_2(IntPtr pSource);
  private SwigDelegateDomainmodel_Mechanism_3 swigDelegate3;
  public delegate int SwigDelegateDomainmodel_Mechanism_3();
  private SwigDelegateDomainmodel_Mechanism_4 swigDelegate4;
  public delegate bool SwigDelegateDomainmodel_Mechanism_4();
  private SwigDelegateDomainmodel_Mechanism_5 swigDelegate5;
  public delegate IntPtr SwigDelegateDomainmodel_Mechanism_5();
  private SwigDelegateDomainmodel_Mechanism_6 swigDelegate6;
  public delegate void SwigDelegateDomainmodel_Mechanism_6(IntPtr pGsNode);
  private SwigDelegateDomainmodel_Mechanism_7 swigDelegate7;
  public delegate IntPtr SwigDelegateDomainmodel_Mechanism_7();
  private SwigDelegateDomainmodel_Mechanism_8 swigDelegate8;
  public delegate void SwigDelegateDomainmodel_Mechanism_8(IntPtr arg0);
  private SwigDelegateDomainmodel_Mechanism_9 swigDelegate9;
  public delegate uint SwigDelegateDomainmodel_Mechanism_9(IntPtr vd);
  private SwigDelegateDomainmodel_Mechanism_10 swigDelegate10;
  public delegate uint SwigDelegateDomainmodel_Mechanism_10();
  private SwigDelegateDomainmodel_Mechanism_11 swigDelegate11;
  public delegate IntPtr SwigDelegateDomainmodel_Mechanism_11();
  private SwigDelegateDomainmodel_Mechanism_12 swigDelegate12;
  public delegate bool SwigDelegateDomainmodel_Mechanism_12(string entityName);
  private SwigDelegateDomainmodel_Mechanism_13 swigDelegate13;
  public delegate bool SwigDelegateDomainmodel_Mechanism_13(IntPtr entityDef);
  private SwigDelegateDomainmodel_Mechanism_14 swigDelegate14;
  public delegate bool SwigDelegateDomainmodel_Mechanism_14(string entityName);
  private SwigDelegateDomainmodel_Mechanism_15 swigDelegate15;
  public delegate bool SwigDelegateDomainmodel_Mechanism_15(IntPtr entityDef);
  private SwigDelegateDomainmodel_Mechanism_16 swigDelegate16;
  public delegate IntPtr SwigDelegateDomainmodel_Mechanism_16();
  private SwigDelegateDomainmodel_Mechanism_17 swigDelegate17;
  public delegate IntPtr SwigDelegateDomainmodel_Mechanism_17(string attrName);
  private SwigDelegateDomainmodel_Mechanism_18 swigDelegate18;
  public delegate bool SwigDelegateDomainmodel_Mechanism_18(string explicitAttrName);
  private SwigDelegateDomainmodel_Mechanism_19 swigDelegate19;
  public delegate bool SwigDelegateDomainmodel_Mechanism_19(IntPtr attribute);
  private SwigDelegateDomainmodel_Mechanism_20 swigDelegate20;
  public delegate void SwigDelegateDomainmodel_Mechanism_20();
  private SwigDelegateDomainmodel_Mechanism_21 swigDelegate21;
  public delegate void SwigDelegateDomainmodel_Mechanism_21();
  private SwigDelegateDomainmodel_Mechanism_22 swigDelegate22;
  public delegate bool SwigDelegateDomainmodel_Mechanism_22(string explicitAttrName, IntPtr val);
  private SwigDelegateDomainmodel_Mechanism_23 swigDelegate23;
  public delegate bool SwigDelegateDomainmodel_Mechanism_23(IntPtr explicitAttr, IntPtr val);
  private SwigDelegateDomainmodel_Mechanism_24 swigDelegate24;
  public delegate void SwigDelegateDomainmodel_Mechanism_24(string explicitAttrName);
  private SwigDelegateDomainmodel_Mechanism_25 swigDelegate25;
  public delegate int SwigDelegateDomainmodel_Mechanism_25(IntPtr otherInstance);
  private SwigDelegateDomainmodel_Mechanism_26 swigDelegate26;
  public delegate void SwigDelegateDomainmodel_Mechanism_26(IntPtr otherInstance);
  private SwigDelegateDomainmodel_Mechanism_27 swigDelegate27;
  public delegate bool SwigDelegateDomainmodel_Mechanism_27(IntPtr otherInstance);
  private SwigDelegateDomainmodel_Mechanism_28 swigDelegate28;
  public delegate IntPtr SwigDelegateDomainmodel_Mechanism_28();

  /// <summary>
  /// Uses the explicit-or-virtual choice of isA, guarded by swigMethodTypes16, so a base call from
  /// an overriding getInstanceType reaches the native implementation.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Mechanism_getInstanceTypeSwigExplicitDomainmodel_Mechanism(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Mechanism_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, taking a raw pointer rather than an instance, so a class name can be read from any
  /// native pointer before a wrapper for it exists.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Mechanism_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless native overload of createObject. It creates the object without passing a model,
  /// unlike the overload that takes OdDAI_Model.
  /// </summary>
  public static Domainmodel_Mechanism createObject() {
    Domainmodel_Mechanism ret = Helpers.GetRXObject<Domainmodel_Mechanism>((IntPtr)(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Mechanism_createObject__SWIG_1()), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each member gets a delegate only when the runtime type declares an override below this class.
  /// For a plain Domainmodel_Mechanism, every check is false, so all 29 arguments are null and
  /// native code keeps its own behaviour. Overloads such as the two isInstanceOf forms are checked
  /// separately through their own parameter arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_Mechanism_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_Mechanism_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_Mechanism_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_Mechanism_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_Mechanism_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_Mechanism_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_Mechanism_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_Mechanism_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_Mechanism_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_Mechanism_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_Mechanism_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_Mechanism_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_Mechanism_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_Mechanism_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_Mechanism_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_Mechanism_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_Mechanism_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_Mechanism_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_Mechanism_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_Mechanism_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_Mechanism_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_Mechanism_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_Mechanism_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_Mechanism_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_Mechanism_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_Mechanism_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_Mechanism_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_Mechanism_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_Mechanism_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 delegates in fixed order, slot 0 to slot 28. The native side maps each
    // position to one virtual member, so the order must match the numbered fields and delegate
    // types.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Mechanism_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up a public or non-public instance method with exactly the given parameter types on the
  /// runtime type. IsSubclassOf is false for this class itself. For example, on a Foo derived from
  /// Domainmodel_Mechanism that overrides queryX, DeclaringType is Foo and the result is true. If
  /// Foo does not override it, DeclaringType is this class or a base, and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Mechanism));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Each swigMethodTypes array is the exact parameter list that picks one overload in GetMethod.
  /// For example, slot 12 uses string and slot 13 uses OdDAI_Entity for the two isInstanceOf forms.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// Wraps the incoming native pointer, calls the virtual queryX so the subclass override runs, and
  /// returns the native handle of the result. A null result gives a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX((Helpers.GetRXObject<OdRxClass>((IntPtr)(protocolClass), false, false)))).Handle;
  }

  private static System.Type[] swigMethodTypes1 = new Type[] {  };
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private static System.Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  /// <summary>
  /// A void callback has nothing to return, so any exception is passed to the native side and the
  /// method returns normally after the catch.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom((Helpers.GetRXObject<OdRxObject>((IntPtr)(pSource), false, false)));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      // Any other exception crosses only as its ToString text, which includes type, message and
      // stack trace; its type is not kept.
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }

  }

  private static System.Type[] swigMethodTypes3 = new Type[] {  };
  /// <summary>
  /// The cast names OdGiDrawable as the type whose drawableType is called. The result is converted
  /// to int for the native return slot.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private static System.Type[] swigMethodTypes4 = new Type[] {  };
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  private static System.Type[] swigMethodTypes5 = new Type[] {  };
  /// <summary>
  /// A value-returning callback must return or throw on every path. After the error is handed to
  /// the native side, each branch therefore rethrows in managed code.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try{
       HandleRef cPtrResult =  OdDbStub.getCPtr(((OdGiDrawable)this).id());
       return cPtrResult.Handle;
    } catch (OdEdEmptyInput e) {
       DOMAINMODEL_Globals.throw_native_OdError(e);
       throw e;
    } catch (OdEdOtherInput e) {
       DOMAINMODEL_Globals.throw_native_OdError(e);
       throw e;
    } catch (OdError e) {
       DOMAINMODEL_Globals.throw_native_OdError(e);
       throw e;
    } catch (Exception ex) {
       DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
       throw ex;
    }
  }

  private static System.Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  /// <summary>
  /// Void callback for setGsNode. The native pointer is wrapped as an OdGsCache before the call,
  /// and errors are handed to the native side as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode((Helpers.GetRXObject<OdGsCache>((IntPtr)(pGsNode), false, false)));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }

  }

  private static System.Type[] swigMethodTypes7 = new Type[] {  };
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  private static System.Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  /// <summary>
  /// Void drawing callback. It wraps the viewport-draw pointer, calls the override, and converts
  /// errors the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw((Helpers.GetRXObject<OdGiViewportDraw>((IntPtr)(arg0), false, false)));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }

  }

  private static System.Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags((Helpers.GetRXObject<OdGiViewportDraw>((IntPtr)(vd), false, false)));
  }

  private static System.Type[] swigMethodTypes10 = new Type[] {  };
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  private static System.Type[] swigMethodTypes11 = new Type[] {  };
  private IntPtr SwigDirectorMethodowningModel() {
    // The cast names OdDAI_OdDAIObjectSDAI as the type whose owningModel is called. The returned
    // model is reduced to its native handle, and a null model gives a zero handle.
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private static System.Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private static System.Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  /// <summary>
  /// Overload taking an entity definition. It is registered separately from the string overload
  /// through swigMethodTypes13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf((Helpers.GetRXObject<OdDAI_Entity>((IntPtr)(entityDef), false, false)));
  }

  private static System.Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private static System.Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf((Helpers.GetRXObject<OdDAI_Entity>((IntPtr)(entityDef), false, false)));
  }

  private static System.Type[] swigMethodTypes16 = new Type[] {  };
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  private static System.Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try{
       HandleRef cPtrResult =  OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
       return cPtrResult.Handle;
    } catch (OdEdEmptyInput e) {
       DOMAINMODEL_Globals.throw_native_OdError(e);
       throw e;
    } catch (OdEdOtherInput e) {
       DOMAINMODEL_Globals.throw_native_OdError(e);
       throw e;
    } catch (OdError e) {
       DOMAINMODEL_Globals.throw_native_OdError(e);
       throw e;
    } catch (Exception ex) {
       DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
       throw ex;
    }
  }

  private static System.Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private static System.Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Unlike most wrapped arguments here, the attribute is passed to GetRXObject with true as the
    // second flag.
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr((Helpers.GetRXObject<OdDAI_Attribute>((IntPtr)(attribute),true,false)));
  }

  private static System.Type[] swigMethodTypes20 = new Type[] {  };
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }

  }

  private static System.Type[] swigMethodTypes21 = new Type[] {  };
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }

  }

  private static System.Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The value is wrapped with ownership false, so this wrapper does not delete the native value
    // the caller passed in.
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private static System.Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Passes true as the second GetRXObject flag for the attribute, as in testAttr__SWIG_1. The
    // value wrapper is created without ownership, as in the string overload.
    return putAttr((Helpers.GetRXObject<OdDAI_ExplicitAttribute>((IntPtr)(explicitAttr), true, false)),new OdRxValue(val, false));
  }

  private static System.Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }

  }

  private static System.Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  /// <summary>
  /// The comparison result is converted to int for the native return slot. The other instance is
  /// wrapped with false as the second flag, like most callback arguments.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl((Helpers.GetRXObject<OdDAI_ApplicationInstance>((IntPtr)(otherInstance), false, false)));
  }

  private static System.Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl((Helpers.GetRXObject<OdDAI_ApplicationInstance>((IntPtr)(otherInstance), false, false)));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }

  }

  private static System.Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl((Helpers.GetRXObject<OdDAI_ApplicationInstance>((IntPtr)(otherInstance), false, false)));
  }

  private static System.Type[] swigMethodTypes28 = new Type[] {  };
  /// <summary>
  /// Returns only the native handle of the collection the override produces. Errors are handed to
  /// the native side and then rethrown, as in id and getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try{
       HandleRef cPtrResult =  OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
       return cPtrResult.Handle;
    } catch (OdEdEmptyInput e) {
       DOMAINMODEL_Globals.throw_native_OdError(e);
       throw e;
    } catch (OdEdOtherInput e) {
       DOMAINMODEL_Globals.throw_native_OdError(e);
       throw e;
    } catch (OdError e) {
       DOMAINMODEL_Globals.throw_native_OdError(e);
       throw e;
    } catch (Exception ex) {
       DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
       throw ex;
    }
  }

}

}
