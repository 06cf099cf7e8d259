/*
 * Wraps a native datum reference element so managed code can use it. Each instance holds a native
 * pointer, forwards calls through DOMAINMODEL_GlobalsPINVOKE and rethrows any exception the native
 * side leaves pending. It also lets a C# subclass override native virtual methods. The public
 * constructor connects one callback delegate for each overridable method the runtime subclass
 * actually overrides. Each callback wraps the native pointers it receives, calls the managed
 * override and returns the result as a raw handle, handing caught exceptions to
 * DOMAINMODEL_Globals helpers. Dispose deletes the native object only while this wrapper still
 * owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  
using System;
using System.Runtime.InteropServices;

public class Domainmodel_DatumReferenceElement : Domainmodel_GeneralDatumReference {
  /// <summary>
  /// Pointer to the native object as this class sees it; the base class gets the upcast form of the
  /// same pointer in the constructor. Dispose resets it to a zero handle, and that zero handle is
  /// what stops a later Dispose from deleting again.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn goes to the base and decides whether Dispose
  /// deletes the native object. Unlike the parameterless constructor, this constructor does not
  /// itself call SwigDirectorConnect.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_DatumReferenceElement(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceElement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the stored handle, or a handle with no wrapper and IntPtr.Zero when obj is null, so a
  /// null wrapper maps to a zero pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_DatumReferenceElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance. The native delete happens only when the handle is non-zero
  /// and swigCMemOwn is set. Because swigCMemOwn is cleared before the delete and swigCPtr is
  /// zeroed after it, a second call finds Handle == IntPtr.Zero and goes straight to base.Dispose.
  /// base.Dispose runs on every call, whether or not this level had anything to free.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DatumReferenceElement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Fetches the static class descriptor from the native side and wraps it with false as the second
  /// GetRXObject argument; createObject and cast pass true there instead. Every native call in this
  /// class is followed by the pending-exception check, which turns an error recorded natively into
  /// a C# throw before any result is returned.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceElement_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type overrides isA, the call goes to the explicit entry point. That entry
  /// runs this class's native implementation without virtual dispatch, so an override that calls
  /// base.isA() does not loop back into itself through the director. Otherwise the ordinary virtual
  /// entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceElement_isASwigExplicitDomainmodel_DatumReferenceElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceElement_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch choice as isA, keyed on swigMethodTypes0. The protocol class is passed as its
  /// raw pointer through OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceElement_queryXSwigExplicitDomainmodel_DatumReferenceElement(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceElement_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the entity's pointer to the native initializer for this type. Being static and
  /// declared new, it hides the base version, so the type named at the call site decides which one
  /// runs.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceElement_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the object natively inside the given model (overload __SWIG_0). The result is wrapped
  /// with true as the second GetRXObject argument, as in cast and the parameterless createObject.
  /// </summary>
  public new static Domainmodel_DatumReferenceElement createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_DatumReferenceElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DatumReferenceElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceElement_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes an existing object's pointer through the native cast for this type and wraps what comes
  /// back. What a non-matching object yields is left to the native side and GetRXObject.
  /// </summary>
  public new static Domainmodel_DatumReferenceElement cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_DatumReferenceElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DatumReferenceElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceElement_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-virtual dispatch as isA, keyed on swigMethodTypes16, returning the entity
  /// definition wrapped as OdDAI_Entity.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceElement_getInstanceTypeSwigExplicitDomainmodel_DatumReferenceElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceElement_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer and returns the class name the native side reports for it; as a static
  /// declared new, it hides the base version.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceElement_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload __SWIG_1, which creates the object without a model argument.
  /// </summary>
  public new static Domainmodel_DatumReferenceElement createObject() {
    Domainmodel_DatumReferenceElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DatumReferenceElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceElement_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object owned by this wrapper (true). The order matters. The chained
  /// constructor sets swigCPtr first, and the pending-exception check follows the native new. Only
  /// then does SwigDirectorConnect hand that pointer and the delegates to native code, after which
  /// the delegates go to DelegateHolder.OnHoldSwigDirectorDelegates. The result of
  /// GetCurrentTransaction is discarded, so that call is made only for its effect inside the memory
  /// manager.
  /// </summary>
  public Domainmodel_DatumReferenceElement() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DatumReferenceElement(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// One field per overridable native method, indexed like swigMethodTypes and the delegate types
  /// below. A field stays null when the runtime type does not override its method, and null is then
  /// passed for that slot. Keeping the delegates in instance fields holds a reference to them while
  /// this wrapper lives, which matters because a delegate handed to native code must not be
  /// collected while native code can still call it.
  /// </summary>
  private SwigDelegateDomainmodel_DatumReferenceElement_0 swigDelegate0;
  private SwigDelegateDomainmodel_DatumReferenceElement_1 swigDelegate1;
  private SwigDelegateDomainmodel_DatumReferenceElement_2 swigDelegate2;
  private SwigDelegateDomainmodel_DatumReferenceElement_3 swigDelegate3;
  private SwigDelegateDomainmodel_DatumReferenceElement_4 swigDelegate4;
  private SwigDelegateDomainmodel_DatumReferenceElement_5 swigDelegate5;
  private SwigDelegateDomainmodel_DatumReferenceElement_6 swigDelegate6;
  private SwigDelegateDomainmodel_DatumReferenceElement_7 swigDelegate7;
  private SwigDelegateDomainmodel_DatumReferenceElement_8 swigDelegate8;
  private SwigDelegateDomainmodel_DatumReferenceElement_9 swigDelegate9;
  private SwigDelegateDomainmodel_DatumReferenceElement_10 swigDelegate10;
  private SwigDelegateDomainmodel_DatumReferenceElement_11 swigDelegate11;
  private SwigDelegateDomainmodel_DatumReferenceElement_12 swigDelegate12;
  private SwigDelegateDomainmodel_DatumReferenceElement_13 swigDelegate13;
  private SwigDelegateDomainmodel_DatumReferenceElement_14 swigDelegate14;
  private SwigDelegateDomainmodel_DatumReferenceElement_15 swigDelegate15;
  private SwigDelegateDomainmodel_DatumReferenceElement_16 swigDelegate16;
  private SwigDelegateDomainmodel_DatumReferenceElement_17 swigDelegate17;
  private SwigDelegateDomainmodel_DatumReferenceElement_18 swigDelegate18;
  private SwigDelegateDomainmodel_DatumReferenceElement_19 swigDelegate19;
  private SwigDelegateDomainmodel_DatumReferenceElement_20 swigDelegate20;
  private SwigDelegateDomainmodel_DatumReferenceElement_21 swigDelegate21;
  private SwigDelegateDomainmodel_DatumReferenceElement_22 swigDelegate22;
  private SwigDelegateDomainmodel_DatumReferenceElement_23 swigDelegate23;
  private SwigDelegateDomainmodel_DatumReferenceElement_24 swigDelegate24;
  private SwigDelegateDomainmodel_DatumReferenceElement_25 swigDelegate25;
  private SwigDelegateDomainmodel_DatumReferenceElement_26 swigDelegate26;
  private SwigDelegateDomainmodel_DatumReferenceElement_27 swigDelegate27;
  private SwigDelegateDomainmodel_DatumReferenceElement_28 swigDelegate28;

  /// <summary>
  /// Builds a delegate for each of the 29 slots (0 to 28) whose method the runtime type overrides,
  /// then passes all 29 slots to native code. Overloads that share a name are told apart by their
  /// type arrays: isInstanceOf with swigMethodTypes12 (string) fills slot 12, and with
  /// swigMethodTypes13 (OdDAI_Entity) it fills slot 13. For a plain instance of this class every
  /// check is false and every slot stays null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_DatumReferenceElement_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_DatumReferenceElement_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_DatumReferenceElement_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_DatumReferenceElement_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_DatumReferenceElement_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_DatumReferenceElement_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_DatumReferenceElement_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_DatumReferenceElement_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_DatumReferenceElement_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_DatumReferenceElement_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_DatumReferenceElement_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_DatumReferenceElement_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_DatumReferenceElement_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_DatumReferenceElement_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_DatumReferenceElement_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_DatumReferenceElement_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_DatumReferenceElement_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_DatumReferenceElement_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_DatumReferenceElement_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_DatumReferenceElement_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_DatumReferenceElement_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_DatumReferenceElement_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_DatumReferenceElement_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_DatumReferenceElement_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_DatumReferenceElement_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_DatumReferenceElement_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_DatumReferenceElement_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_DatumReferenceElement_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_DatumReferenceElement_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The arguments are positional, so their order must match the delegate indices and the native
    // connect signature.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DatumReferenceElement_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, including
  /// non-public instance methods. Reflection reports an overridden virtual method with the
  /// overriding class as DeclaringType, and IsSubclassOf is false for the class itself. So the
  /// result is true only when a strict subclass declares the method. A subclass Foo overriding isA
  /// gives DeclaringType Foo and true, while a plain instance gives this class and false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_DatumReferenceElement));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Director callbacks work the same way: native arguments arrive as raw pointers and are wrapped
  /// with GetRXObject, the virtual method is called and reaches the subclass override, and any
  /// returned wrapper goes back as its raw Handle. This one has no try block, so an exception from
  /// the override leaves the callback as thrown.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the class object that the override of isA produces.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch the three error types first and then any other Exception, so each
  /// exception reaches a DOMAINMODEL_Globals helper. Error objects go to throw_native_OdError, and
  /// anything else goes to throw_native_exception_string as its ToString() text. The method itself
  /// rethrows nothing.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The drawable-type result is cast to int to fit the delegate's int return.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Returns the override's answer unchanged; there is no try block around it.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks put the same catch chain inside an immediately invoked Func. After
  /// handing the error to the helper, each catch rethrows e. This gives every path of the lambda a
  /// return or a throw, as C# requires for a body that returns a value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() { return new Func<IntPtr>(() => {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    }).Invoke(); }

  /// <summary>
  /// Wraps the incoming pointer as OdGsCache before calling setGsNode, with the same four-step
  /// catch chain as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the pointer as OdGiViewportDraw and calls subViewportDraw on this directly rather than
  /// through a cast; the catch chain matches copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the override's uint flags through unchanged, after wrapping the viewport-draw pointer.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd));
  }

  /// <summary>
  /// Also passes uint flags straight through, with no argument and no try block.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model the override reports as owner.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Slot 12 receives the entity name as a managed string, so no wrapping is needed.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Slot 13 receives a native entity pointer, which is wrapped as OdDAI_Entity before the call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef));
  }

  /// <summary>
  /// Name-based isKindOf, slot 14; mirrors the isInstanceOf pair.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Pointer-based isKindOf, slot 15, wrapping the entity definition first.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the OdRxValue the override produces for attrName, using the
  /// Func-and-rethrow pattern described at id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) { return new Func<IntPtr>(() => {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    }).Invoke(); }

  /// <summary>
  /// Name-based testAttr, slot 18; the answer is passed straight back.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Here GetRXObject is called with a single true argument, a form used nowhere else in this
  /// class, to wrap the attribute pointer as OdDAI_Attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true));
  }

  /// <summary>
  /// Parameterless void callback with the full catch chain.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as setInverseCounterParts, for slot 21.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The value pointer is wrapped by constructing OdRxValue directly with false as its second
  /// argument, rather than through GetRXObject.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Same as the string overload, except that the attribute pointer is first wrapped as
  /// OdDAI_ExplicitAttribute via GetRXObject with true.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void callback for slot 24; the attribute name arrives as a string and the catch chain matches
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for the delegate's int return.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance));
  }

  /// <summary>
  /// Wraps the other instance as OdDAI_ApplicationInstance and uses the void catch chain.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly; unlike copyFromLateImpl, it has no try block.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance));
  }

  /// <summary>
  /// Returns the raw handle of the attribute key collection, using the Func-and-rethrow pattern.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() { return new Func<IntPtr>(() => {
    try {
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    }).Invoke(); }


  /// <summary>
  /// Parameter-type lists that SwigDerivedClassHasMethod uses for exact overload matching; index n
  /// belongs to slot n. An empty array matches only the parameterless overload. They are static and
  /// shared by all instances.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
  /// <summary>
  /// Callback signatures as seen from native code: wrapper objects travel as IntPtr, names as
  /// string, flags as uint, and enum-like results as int. The numbers match the slot indices; the
  /// textual order of these declarations (0, 1, 10, 11, …) has no effect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_DatumReferenceElement_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_DatumReferenceElement_1();
  public delegate uint SwigDelegateDomainmodel_DatumReferenceElement_10();
  public delegate IntPtr SwigDelegateDomainmodel_DatumReferenceElement_11();
  public delegate bool SwigDelegateDomainmodel_DatumReferenceElement_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_DatumReferenceElement_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_DatumReferenceElement_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_DatumReferenceElement_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_DatumReferenceElement_16();
  public delegate IntPtr SwigDelegateDomainmodel_DatumReferenceElement_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_DatumReferenceElement_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_DatumReferenceElement_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_DatumReferenceElement_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_DatumReferenceElement_20();
  public delegate void SwigDelegateDomainmodel_DatumReferenceElement_21();
  public delegate bool SwigDelegateDomainmodel_DatumReferenceElement_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_DatumReferenceElement_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_DatumReferenceElement_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_DatumReferenceElement_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_DatumReferenceElement_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_DatumReferenceElement_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_DatumReferenceElement_28();
  public delegate int SwigDelegateDomainmodel_DatumReferenceElement_3();
  public delegate bool SwigDelegateDomainmodel_DatumReferenceElement_4();
  public delegate IntPtr SwigDelegateDomainmodel_DatumReferenceElement_5();
  public delegate void SwigDelegateDomainmodel_DatumReferenceElement_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_DatumReferenceElement_7();
  public delegate void SwigDelegateDomainmodel_DatumReferenceElement_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_DatumReferenceElement_9(IntPtr vd);

}

}
