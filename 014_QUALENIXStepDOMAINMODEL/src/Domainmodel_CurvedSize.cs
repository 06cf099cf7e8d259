/*
 * Wraps a native SDAI entity object in a managed class so C# code can create, cast and query it,
 * and so a C# subclass can override its virtual methods. Each instance holds a handle to the
 * native object. Static methods and overrides call native entry points in
 * DOMAINMODEL_GlobalsPINVOKE and then rethrow any exception the native side left pending. The
 * parameterless constructor uses reflection to find which of 29 virtual methods a derived class
 * overrides, wraps only those in delegates and hands all 29 slots to the native side, so native
 * calls to those methods come back into C#. Dispose deletes the native object only when this
 * wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
///  SDAI entity Domainmodel_CurvedSize
/// </summary>
public class Domainmodel_CurvedSize : Domainmodel_DimensionalSize {
  /// <summary>
  /// Handle to the native object as this class sees it. HandleRef keeps the wrapper reachable for
  /// the length of a native call that uses it. After Dispose it holds IntPtr.Zero, so any later
  /// call passes a null pointer to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegates live in fields because the native side keeps their function pointers after
  /// director_connect returns. The fields keep them reachable for as long as the wrapper lives. A
  /// field stays null when the derived class does not override the matching method.
  /// </summary>
  private SwigDelegateDomainmodel_CurvedSize_0 swigDelegate0;
  private SwigDelegateDomainmodel_CurvedSize_1 swigDelegate1;
  private SwigDelegateDomainmodel_CurvedSize_2 swigDelegate2;
  private SwigDelegateDomainmodel_CurvedSize_3 swigDelegate3;
  private SwigDelegateDomainmodel_CurvedSize_4 swigDelegate4;
  private SwigDelegateDomainmodel_CurvedSize_5 swigDelegate5;
  private SwigDelegateDomainmodel_CurvedSize_6 swigDelegate6;
  private SwigDelegateDomainmodel_CurvedSize_7 swigDelegate7;
  private SwigDelegateDomainmodel_CurvedSize_8 swigDelegate8;
  private SwigDelegateDomainmodel_CurvedSize_9 swigDelegate9;
  private SwigDelegateDomainmodel_CurvedSize_10 swigDelegate10;
  private SwigDelegateDomainmodel_CurvedSize_11 swigDelegate11;
  private SwigDelegateDomainmodel_CurvedSize_12 swigDelegate12;
  private SwigDelegateDomainmodel_CurvedSize_13 swigDelegate13;
  private SwigDelegateDomainmodel_CurvedSize_14 swigDelegate14;
  private SwigDelegateDomainmodel_CurvedSize_15 swigDelegate15;
  private SwigDelegateDomainmodel_CurvedSize_16 swigDelegate16;
  private SwigDelegateDomainmodel_CurvedSize_17 swigDelegate17;
  private SwigDelegateDomainmodel_CurvedSize_18 swigDelegate18;
  private SwigDelegateDomainmodel_CurvedSize_19 swigDelegate19;
  private SwigDelegateDomainmodel_CurvedSize_20 swigDelegate20;
  private SwigDelegateDomainmodel_CurvedSize_21 swigDelegate21;
  private SwigDelegateDomainmodel_CurvedSize_22 swigDelegate22;
  private SwigDelegateDomainmodel_CurvedSize_23 swigDelegate23;
  private SwigDelegateDomainmodel_CurvedSize_24 swigDelegate24;
  private SwigDelegateDomainmodel_CurvedSize_25 swigDelegate25;
  private SwigDelegateDomainmodel_CurvedSize_26 swigDelegate26;
  private SwigDelegateDomainmodel_CurvedSize_27 swigDelegate27;
  private SwigDelegateDomainmodel_CurvedSize_28 swigDelegate28;

  /// <summary>
  /// Wraps an existing native pointer. The base constructor gets the pointer converted by the
  /// native upcast function, so each level of the class chain stores the pointer that fits its own
  /// type. cMemoryOwn decides whether Dispose may delete the native object. This path never calls
  /// SwigDirectorConnect, so overrides in a subclass built this way are not reached from native
  /// code.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_CurvedSize(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedSize_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the unconverted pointer for calls made at this level.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native functions that take this type.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_CurvedSize obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of the
    // caller getting a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object once and then lets the base class release its own handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The lock makes concurrent Dispose calls on the same object run one after the other, so only
    // one of them sees a nonzero handle.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete call. A repeated Dispose therefore
        // cannot delete the same native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CurvedSize(swigCPtr);
        }
        // The handle is cleared even when the wrapper did not own the object, so the wrapper stops
        // referring to memory it does not manage.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, including when the handle was already zero, so the base class can
      // clean up its own state.
      base.Dispose(disposing);
    }
  }
    /// <summary>
    /// Returns the runtime class descriptor for this entity type from the native side, wrapped as
    /// an OdRxClass.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc()
    {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedSize_desc(), false, true);
      // The native side records an exception instead of throwing it across the boundary. Checking
      // Pending right after the call turns it into a C# exception here, before a possibly invalid
      // result is returned.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// If a derived class overrides isA, the explicit native variant runs the native implementation
  /// without virtual dispatch. Otherwise the native virtual call would go back through
  /// swigDelegate1 into the C# override, and a base.isA() call from that override would loop.
  /// Without an override, the ordinary virtual native call is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedSize_isASwigExplicitDomainmodel_CurvedSize(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedSize_isA(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Same override check as isA, using swigMethodTypes0. A null protocolClass reaches the native
  /// side as a null pointer through OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedSize_queryXSwigExplicitDomainmodel_CurvedSize(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedSize_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

    /// <summary>
    /// Passes the entity definition's handle to the native initialisation for this type. The new
    /// modifier hides the base version, so calls made through this class reach this entity's native
    /// function.
    /// </summary>
    public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity)
    {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedSize_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a native instance in the given model and wraps it. This call and the other factory
    /// methods pass true where the descriptor and type lookups pass false as the second GetRXObject
    /// flag.
    /// </summary>
    public new static Domainmodel_CurvedSize createObject(QUALENIX.Sdai.sdai.OdDAI_Model model)
    {
      Domainmodel_CurvedSize ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CurvedSize>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedSize_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Runs the native cast on pObj's handle and wraps the result as this type. A null pObj is sent
    /// as a null pointer.
    /// </summary>
    public new static Domainmodel_CurvedSize cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj)
    {
      Domainmodel_CurvedSize ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CurvedSize>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedSize_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Same override check as isA, using swigMethodTypes16, so base.getInstanceType() from an
  /// override does not come back into itself.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedSize_getInstanceTypeSwigExplicitDomainmodel_CurvedSize(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedSize_getInstanceType(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Works on a raw native pointer rather than an instance and returns the class name the native
  /// side reports for it. The new modifier hides the base version.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedSize_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Overload without a model. It uses the second native factory entry point, which takes no
  /// argument.
  /// </summary>
  public new static Domainmodel_CurvedSize createObject() {
    Domainmodel_CurvedSize ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CurvedSize>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedSize_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper. This is the only constructor that wires up
  /// the C# overrides.
  /// </summary>
  public Domainmodel_CurvedSize() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CurvedSize(), true) {
    // A pending construction error is thrown before SwigDirectorConnect, so a failed native
    // construction is never connected to callbacks.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after swigCPtr is set by the chained constructor, because director_connect needs
    // the native pointer.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager MemMgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    MemMgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a delegate only for each virtual method the runtime type overrides below this class and
  /// passes null for the rest. For example, a subclass that overrides only isA gets swigDelegate1
  /// set and the other 28 slots left null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check pairs a method name with a parameter-type array, so the lookup finds exactly one
    // overload.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_CurvedSize_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_CurvedSize_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_CurvedSize_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_CurvedSize_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_CurvedSize_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_CurvedSize_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_CurvedSize_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_CurvedSize_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_CurvedSize_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_CurvedSize_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_CurvedSize_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_CurvedSize_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads. The type arrays (for
    // example 12 with string and 13 with OdDAI_Entity) tell them apart, so each overload gets its
    // own slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_CurvedSize_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_CurvedSize_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_CurvedSize_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_CurvedSize_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_CurvedSize_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_CurvedSize_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_CurvedSize_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_CurvedSize_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_CurvedSize_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_CurvedSize_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_CurvedSize_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_CurvedSize_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_CurvedSize_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_CurvedSize_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_CurvedSize_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_CurvedSize_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_CurvedSize_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // Arguments go in fixed slot order 0 to 28. This order must match the native function's
    // parameters. Swapping two of them would bind a callback to the wrong virtual method or to an
    // incompatible signature.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurvedSize_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, among public and
  /// non-public instance methods. Reflection returns the most derived declaration. The result is
  /// true only when that declaration sits in a strict subclass. For a plain Domainmodel_CurvedSize,
  /// isA is declared here and IsSubclassOf of its own type is false. For class Foo :
  /// Domainmodel_CurvedSize that overrides isA, the declaring type is Foo and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
		System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
		bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CurvedSize));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this through swigDelegate0. It wraps the incoming pointer, calls the virtual
  /// queryX so the C# override runs, and returns the result's handle. A null result becomes
  /// IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(  IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Hands back the descriptor from the C# isA override as a raw pointer. A null result becomes
  /// IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions must not leave this callback into the native frames that called it. Each catch
  /// hands the error to the native side instead: OdError types go through throw_native_OdError, and
  /// anything else goes through throw_native_exception_string as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(  IntPtr pSource) {
try {
    copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (Exception ex) {
  DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
} 
  }

  /// <summary>
  /// The cast to OdGiDrawable calls the member as seen through that type. The enum result is
  /// converted to int for the native signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Native code reaches this through swigDelegate4. The cast calls isPersistent as declared on
  /// OdGiDrawable.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Unlike the void callbacks, this one must produce a value. After the error is reported, ex is
  /// thrown again so that every path either returns or throws, as C# requires.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
try {
    return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
  throw ex;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
  throw ex;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
  throw ex;
} catch (Exception ex) {
  DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
  throw ex;
} 
  }

  /// <summary>
  /// Wraps the incoming cache pointer and forwards it to setGsNode as declared on OdGiDrawable.
  /// Errors are reported to the native side as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(  IntPtr pGsNode) {
try {
    ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (Exception ex) {
  DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
} 
  }

  /// <summary>
  /// Returns the current cache's handle. If gsNode returns null, native code receives a null
  /// pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Forwards the native viewport-draw pointer, wrapped, to the C# subViewportDraw.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(  IntPtr arg0) {
try {
    this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (Exception ex) {
  DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
} 
  }

  /// <summary>
  /// Wraps vd and returns the flag word from the C# override unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(  IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Native code reaches this through swigDelegate10. It returns the flag word from
  /// subRegenSupportFlags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model's handle, or IntPtr.Zero when owningModel returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The string overload. Native code reaches it through swigDelegate12, and the string is
  /// marshalled by the delegate's signature.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(  string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity-definition overload. It wraps the pointer as OdDAI_Entity before calling
  /// isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(  IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// The string overload of isKindOf, reached through swigDelegate14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(  string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// The entity-definition overload of isKindOf, reached through swigDelegate15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(  IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Native code reaches this through swigDelegate16 only when getInstanceType is overridden. It
  /// returns the entity definition's handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the handle of the attribute value found by name. On error it reports to the native
  /// side and then rethrows, as in id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(  string attrName) {
try {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
  throw ex;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
  throw ex;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
  throw ex;
} catch (Exception ex) {
  DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
  throw ex;
} 
  }

  /// <summary>
  /// The name overload of testAttr. It returns the override's answer unchanged.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(  string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks here, this one and the putAttr attribute overload pass true as the
  /// second GetRXObject flag when wrapping the attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(  IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Both inverse-counterpart callbacks take no arguments and return nothing. Any error is reported
  /// to the native side and not rethrown.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
try {
    setInverseCounterParts();
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (Exception ex) {
  DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
} 
  }

  /// <summary>
  /// Runs the C# resetInverseCounterParts with the same error reporting as setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
try {
    resetInverseCounterParts();
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (Exception ex) {
  DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
} 
  }

  /// <summary>
  /// The value is wrapped by constructing OdRxValue directly from the pointer rather than through
  /// GetRXObject. The bool result goes back to native code as is.
  /// </summary>
  private bool SwigDirectorMethodputAttr(  string explicitAttrName,   IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val,false));
  }

  /// <summary>
  /// The explicit-attribute overload. It wraps both pointers before calling putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(  IntPtr explicitAttr,   IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val,false));
  }

  /// <summary>
  /// Forwards the attribute name to unsetAttr. Errors are reported to the native side and not
  /// rethrown.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(  string explicitAttrName) {
try {
    unsetAttr(explicitAttrName);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (Exception ex) {
  DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
} 
  }

  /// <summary>
  /// The comparison result is an enum converted to int for the native signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(  IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and calls copyFromLateImpl. Errors are reported to the native side,
  /// as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(  IntPtr otherInstance) {
try {
    copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
} catch (Exception ex) {
  DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
} 
  }

  /// <summary>
  /// Wraps the other instance and returns the bool from copyFromEarlyImpl. This callback has no
  /// catch block.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(  IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the key collection's handle, or reports the error and rethrows so the method still has
  /// a value on every path.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
try {
    return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
  throw ex;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
  throw ex;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
  DOMAINMODEL_Globals.throw_native_OdError(ex);
  throw ex;
} catch (Exception ex) {
  DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
  throw ex;
} 
  }

  /// <summary>
  /// Callback signatures for slots 0 to 28. The number in each name matches the swigDelegate field
  /// and the swigMethodTypes array with the same index.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_CurvedSize_0(  IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_CurvedSize_1();
  public delegate void SwigDelegateDomainmodel_CurvedSize_2(  IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_CurvedSize_3();
  public delegate bool SwigDelegateDomainmodel_CurvedSize_4();
  public delegate IntPtr SwigDelegateDomainmodel_CurvedSize_5();
  public delegate void SwigDelegateDomainmodel_CurvedSize_6(  IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_CurvedSize_7();
  public delegate void SwigDelegateDomainmodel_CurvedSize_8(  IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_CurvedSize_9(  IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_CurvedSize_10();
  public delegate IntPtr SwigDelegateDomainmodel_CurvedSize_11();
  public delegate bool SwigDelegateDomainmodel_CurvedSize_12(  string entityName);
  public delegate bool SwigDelegateDomainmodel_CurvedSize_13(  IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_CurvedSize_14(  string entityName);
  public delegate bool SwigDelegateDomainmodel_CurvedSize_15(  IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_CurvedSize_16();
  public delegate IntPtr SwigDelegateDomainmodel_CurvedSize_17(  string attrName);
  public delegate bool SwigDelegateDomainmodel_CurvedSize_18(  string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_CurvedSize_19(  IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_CurvedSize_20();
  public delegate void SwigDelegateDomainmodel_CurvedSize_21();
  public delegate bool SwigDelegateDomainmodel_CurvedSize_22(  string explicitAttrName,   IntPtr val);
  /// <summary>
  /// The two putAttr slots share a bool return and a value pointer, but differ in how the attribute
  /// is passed: by name in 22, by pointer in 23.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_CurvedSize_23(  IntPtr explicitAttr,   IntPtr val);
  public delegate void SwigDelegateDomainmodel_CurvedSize_24(  string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_CurvedSize_25(  IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_CurvedSize_26(  IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_CurvedSize_27(  IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_CurvedSize_28();

  /// <summary>
  /// Parameter-type lists used by SwigDerivedClassHasMethod. They are static, so every instance
  /// shares them. An empty array selects the parameterless overload of a name.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  /// <summary>
  /// putAttr takes two parameters, so its lookups list both types in the order the overload
  /// declares them.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  /// <summary>
  /// Slot 28 has no parameters, so the lookup matches a parameterless getDynamicAttributesKeyData.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[] {  };
  private object locker = new object();

}

}
