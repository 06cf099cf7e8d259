/*
 * Wraps a native domain-model extension object so that managed code can create it, cast to it,
 * read the objects it is derived from and override its virtual behaviour. Each call passes a raw
 * handle through DOMAINMODEL_GlobalsPINVOKE, then checks SWIGPendingException and rethrows any
 * error the native side recorded during that call. The parameterless constructor links the native
 * object back to this instance: SwigDirectorConnect uses reflection to find which virtual methods
 * a managed subclass overrides, and hands the native side one delegate per override. Those
 * delegates reach the SwigDirectorMethod members, which turn raw pointers into wrapper objects,
 * call the overriding method and turn its result back into a pointer, passing exceptions to
 * DOMAINMODEL_Globals helpers instead of letting them leave the callback.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed peer of one native object. swigCPtr holds the pointer as this type, while the base class
/// holds the upcast pointer, so both refer to the same native object.
/// </summary>
public class Domainmodel_Extension : Domainmodel_DerivedShapeElement {
  /// <summary>
  /// Pointer to the native object as this type. Dispose resets it to IntPtr.Zero, and every later
  /// method that passes it then sends a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native pointer. The base constructor receives it converted by
  /// Domainmodel_Extension_SWIGUpcast, and swigCPtr then records it unchanged. cMemoryOwn decides
  /// whether Dispose deletes it later. Wrapping this in the HandleRef keeps the wrapper reachable
  /// for the length of each interop call that uses the handle.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_Extension(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Extension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null argument yields a HandleRef on
  /// IntPtr.Zero, so the native side receives a null pointer and no managed null dereference
  /// occurs.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_Extension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The ownership flag is cleared before
  /// delete_Domainmodel_Extension runs, and the handle is zeroed whether or not this wrapper owned
  /// it. A second Dispose therefore skips both steps and only reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper that does not own its object, such as one built with cMemoryOwn false, only
        // drops its handle and never deletes the native object.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Extension(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the same lock, so the base class releases its state only after this type's
      // handle has been cleared.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor for this type. Because new hides the base static desc, the type
  /// named in the call decides which descriptor comes back.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Extension_desc(), false, true);
    // An error raised during the native call is stored as pending and rethrown here as a managed
    // exception. Every wrapper below repeats this check straight after its native call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the runtime type is a managed subclass that declares its own isA, the
  /// Domainmodel_Extension_isASwigExplicitDomainmodel_Extension entry point is used. For a plain
  /// Domainmodel_Extension, the ordinary Domainmodel_Extension_isA entry point is used.
  /// swigMethodTypes1 is empty, so the lookup targets the parameterless isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>( SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Extension_isASwigExplicitDomainmodel_Extension(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Extension_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA, with swigMethodTypes0 selecting the overload that takes
  /// one OdRxClass. protocolClass reaches native code as the raw handle read through
  /// OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>( SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Extension_queryXSwigExplicitDomainmodel_Extension(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Extension_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, needing no instance. It hands the given entity definition to the native initialiser
  /// for this type and surfaces any pending native error.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Extension_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object inside model and wraps it. The first boolean passed to GetRXObject
  /// is true here, while desc, isA and queryX pass false.
  /// </summary>
  public static Domainmodel_Extension createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_Extension ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Extension>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Extension_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any OdRxObject to this type on the native side. Like createObject, it passes true as
  /// the first boolean to GetRXObject. new hides the base cast, so the result is typed as
  /// Domainmodel_Extension.
  /// </summary>
  public static new Domainmodel_Extension cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_Extension ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Extension>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Extension_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's OdDAIObjectIds collection instead of returning one. The collection goes to
  /// native code as the bare IntPtr taken from its HandleRef.
  /// </summary>
  public void getDerivedFrom(QUALENIX.Sdai.sdai.OdDAIObjectIds DerivedFrom) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Extension_getDerivedFrom(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(DerivedFrom).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new OdDAI_SetOfOdDAIObjectId around the pointer from
  /// Domainmodel_Extension_derivedFrom, passing false as the second constructor argument. Unlike
  /// getDerivedFrom, it produces a collection instead of filling one.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId derivedFrom() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Extension_derivedFrom(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Creates a fresh native object owned by this wrapper, then connects callbacks. The chained
  /// constructor must set swigCPtr before SwigDirectorConnect passes it to
  /// Domainmodel_Extension_director_connect. The pending-error check comes first, so a failed
  /// creation throws before any callback is registered.
  /// </summary>
  public Domainmodel_Extension() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Extension(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_Extension>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Follows the same dispatch rule as isA. swigMethodTypes16 is empty, so the check looks for a
  /// parameterless getInstanceType declared in a subclass.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>( SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Extension_getInstanceTypeSwigExplicitDomainmodel_Extension(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Extension_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the native class name for any given pointer rather than for this instance, which is why
  /// it is static and takes ptr. new hides the base version.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Extension_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the native object without a model, through the __SWIG_1 entry point. Both GetRXObject
  /// flags match those of the model overload.
  /// </summary>
  public static Domainmodel_Extension createObject() {
    Domainmodel_Extension ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Extension>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Extension_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for each virtual method that a managed subclass overrides and leaves
  /// the other fields null. It then passes all 29 fields, in index order, to native code in one
  /// call. Example: a subclass that overrides only isA and putAttr(string, OdRxValue) yields
  /// non-null swigDelegate1 and swigDelegate22 and 27 null fields.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each test pairs a method name with the swigMethodTypes array of the same index. So the index
    // of the method, its types array, its delegate type and its delegate field all match.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_Extension_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_Extension_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_Extension_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_Extension_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_Extension_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_Extension_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_Extension_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_Extension_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_Extension_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_Extension_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_Extension_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_Extension_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice. Their parameter-type arrays
    // (string versus OdDAI_Entity, OdDAI_Attribute or OdDAI_ExplicitAttribute) let reflection tell
    // the overloads apart, so each overload gets its own delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_Extension_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_Extension_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_Extension_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_Extension_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_Extension_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_Extension_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_Extension_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_Extension_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_Extension_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_Extension_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_Extension_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_Extension_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_Extension_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_Extension_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_Extension_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_Extension_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_Extension_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The delegate fields, not locals, are passed here. Keeping the delegates in fields stops them
    // from being collected while this wrapper lives, since native code may invoke them after this
    // method returns.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Extension_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method with exactly the given parameter types, public or not, on the
  /// runtime type. It reports whether the declaration found belongs to a strict subclass.
  /// IsSubclassOf is false for Domainmodel_Extension itself, so a plain instance gives false for
  /// every name. A subclass MyExt that overrides queryX(OdRxClass) gives true for queryX, because
  /// that override's DeclaringType is MyExt.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    return (this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(Domainmodel_Extension)));
  }

  /// <summary>
  /// Handles native calls to queryX. It wraps protocolClass with both GetRXObject flags false, runs
  /// the possibly overridden queryX, and returns the raw handle of the result, which is IntPtr.Zero
  /// when the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the descriptor from the possibly overridden isA as a raw handle for the native caller.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The void callbacks share one pattern: wrap the native pointer, run the managed method, and
  /// catch any exception instead of letting it leave the callback. The three Od exception types go
  /// to throw_native_OdError, and anything else goes to throw_native_exception_string as the text
  /// of ex.ToString().
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput nativeException)
 {      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(nativeException);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput nativeException)
 {      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(nativeException);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError nativeException)
 {      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(nativeException);
    }
    catch (Exception ex) {      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
}

  /// <summary>
  /// The enum result is cast to int to match the int return type of
  /// SwigDelegateDomainmodel_Extension_3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).drawableType();
  }

  /// <summary>
  /// Calls isPersistent through the OdGiDrawable view of this object and returns its bool
  /// unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks that catch exceptions wrap their body in an immediately invoked
  /// Func&lt;IntPtr&gt;. Each handler passes the exception to DOMAINMODEL_Globals, and the throw
  /// after it is needed because C# requires every path of the lambda to return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr((this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).id());
        return ret.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput nativeException)
          {        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(nativeException);
        throw nativeException;
      }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput nativeException)
          {        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(nativeException);
        throw nativeException;
      }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError nativeException)
          {        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(nativeException);
        throw nativeException;
      }
    catch (Exception ex) {        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
  } )();
  }

  /// <summary>
  /// Wraps the raw cache pointer as OdGsCache, with both flags false, before calling setGsNode.
  /// Exceptions are routed as in SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput nativeException)
 {      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(nativeException);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput nativeException)
 {      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(nativeException);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError nativeException)
 {      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(nativeException);
    }
    catch (Exception ex) {      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
}

  /// <summary>
  /// Returns the current OdGsCache from gsNode as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr((this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).gsNode()).Handle;
  }

  /// <summary>
  /// Unlike the callbacks that cast to OdGiDrawable, this one calls subViewportDraw directly on
  /// this. arg0 is wrapped as OdGiViewportDraw first.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput nativeException)
 {      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(nativeException);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput nativeException)
 {      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(nativeException);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError nativeException)
 {      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(nativeException);
    }
    catch (Exception ex) {      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
}

  /// <summary>
  /// Wraps vd as OdGiViewportDraw and returns the flags unchanged as uint, matching
  /// SwigDelegateDomainmodel_Extension_9.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the support flags as uint with no wrapping, since there is no argument.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).subRegenSupportFlags();
  }

  /// <summary>
  /// Reaches owningModel through the OdDAI_OdDAIObjectSDAI view and returns the model's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload: the string arrives already marshalled, so no wrapping is needed before
  /// calling isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isInstanceOf(entityName);
  }

  /// <summary>
  /// Definition-based overload: the raw entity pointer is wrapped as OdDAI_Entity, with both flags
  /// false, before the check.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based isKindOf, mirroring the name-based isInstanceOf callback.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isKindOf(entityName);
  }

  /// <summary>
  /// Definition-based isKindOf: entityDef is wrapped as OdDAI_Entity before the check.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Converts the entity from getInstanceType into a raw handle for native callers.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same immediately invoked lambda as SwigDirectorMethodid, here returning the handle of
  /// the OdRxValue that getAttr(attrName) produces.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
      try {
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).getAttr(attrName));
        return ret.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput nativeException)
          {        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(nativeException);
        throw nativeException;
      }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput nativeException)
          {        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(nativeException);
        throw nativeException;
      }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError nativeException)
          {        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(nativeException);
        throw nativeException;
      }
    catch (Exception ex) {        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
  } )();
  }

  /// <summary>
  /// Name-based testAttr: passes the string through and returns the bool.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Passes true as the first GetRXObject flag when wrapping attribute. Of the other callbacks
  /// here, only SwigDirectorMethodputAttr__SWIG_1 does the same; the rest pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Takes no arguments, so the only thing added around setInverseCounterParts is the exception
  /// routing.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput nativeException)
 {      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(nativeException);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput nativeException)
 {      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(nativeException);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError nativeException)
 {      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(nativeException);
    }
    catch (Exception ex) {      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
}

  /// <summary>
  /// Mirrors SwigDirectorMethodsetInverseCounterParts for resetInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput nativeException)
 {      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(nativeException);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput nativeException)
 {      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(nativeException);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError nativeException)
 {      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(nativeException);
    }
    catch (Exception ex) {      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
}

  /// <summary>
  /// Wraps the value pointer in a new OdRxValue with false as its second constructor argument, and
  /// returns putAttr's bool to the native caller.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val
) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Typed overload: explicitAttr is wrapped as OdDAI_ExplicitAttribute with true as the first
  /// GetRXObject flag, and val is wrapped as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val
) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Routes exceptions from unsetAttr the same way as SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput nativeException)
 {      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(nativeException);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput nativeException)
 {      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(nativeException);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError nativeException)
 {      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(nativeException);
    }
    catch (Exception ex) {      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
}

  /// <summary>
  /// otherInstance is wrapped as OdDAI_ApplicationInstance, and the comparison result is cast to
  /// int for SwigDelegateDomainmodel_Extension_25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Copies from otherInstance, wrapped as OdDAI_ApplicationInstance, with the shared exception
  /// routing.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput nativeException)
 {      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(nativeException);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput nativeException)
 {      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(nativeException);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError nativeException)
 {      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(nativeException);
    }
    catch (Exception ex) {      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
}

  /// <summary>
  /// Returns the bool from copyFromEarlyImpl directly to native code.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same lambda pattern as SwigDirectorMethodid, returning the handle of the
  /// OdDAI_AttributeKeyCollection from getDynamicAttributesKeyData.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
      try {
        HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput nativeException)
          {        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(nativeException);
        throw nativeException;
      }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput nativeException)
          {        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(nativeException);
        throw nativeException;
      }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError nativeException)
          {        QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(nativeException);
        throw nativeException;
      }
    catch (Exception ex) {        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
  } )();
  }

  /// <summary>
  /// Field k holds the callback for the method tested with swigMethodTypes k in
  /// SwigDirectorConnect. A field stays null when the subclass has no override, and is passed to
  /// native code as null.
  /// </summary>
  private SwigDelegateDomainmodel_Extension_0 swigDelegate0;
  private SwigDelegateDomainmodel_Extension_1 swigDelegate1;
  private SwigDelegateDomainmodel_Extension_2 swigDelegate2;
  private SwigDelegateDomainmodel_Extension_3 swigDelegate3;
  private SwigDelegateDomainmodel_Extension_4 swigDelegate4;
  private SwigDelegateDomainmodel_Extension_5 swigDelegate5;
  private SwigDelegateDomainmodel_Extension_6 swigDelegate6;
  private SwigDelegateDomainmodel_Extension_7 swigDelegate7;
  private SwigDelegateDomainmodel_Extension_8 swigDelegate8;
  private SwigDelegateDomainmodel_Extension_9 swigDelegate9;
  private SwigDelegateDomainmodel_Extension_10 swigDelegate10;
  private SwigDelegateDomainmodel_Extension_11 swigDelegate11;
  private SwigDelegateDomainmodel_Extension_12 swigDelegate12;
  private SwigDelegateDomainmodel_Extension_13 swigDelegate13;
  private SwigDelegateDomainmodel_Extension_14 swigDelegate14;
  private SwigDelegateDomainmodel_Extension_15 swigDelegate15;
  private SwigDelegateDomainmodel_Extension_16 swigDelegate16;
  private SwigDelegateDomainmodel_Extension_17 swigDelegate17;
  private SwigDelegateDomainmodel_Extension_18 swigDelegate18;
  private SwigDelegateDomainmodel_Extension_19 swigDelegate19;
  private SwigDelegateDomainmodel_Extension_20 swigDelegate20;
  private SwigDelegateDomainmodel_Extension_21 swigDelegate21;
  private SwigDelegateDomainmodel_Extension_22 swigDelegate22;
  private SwigDelegateDomainmodel_Extension_23 swigDelegate23;
  private SwigDelegateDomainmodel_Extension_24 swigDelegate24;
  private SwigDelegateDomainmodel_Extension_25 swigDelegate25;
  private SwigDelegateDomainmodel_Extension_26 swigDelegate26;
  private SwigDelegateDomainmodel_Extension_27 swigDelegate27;
  private SwigDelegateDomainmodel_Extension_28 swigDelegate28;

  /// <summary>
  /// Exact parameter lists for the reflection lookups. They are static, so all instances share
  /// them, and an empty array selects the parameterless overload.
  /// </summary>
  static private Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  static private Type[] swigMethodTypes1 = new Type[]{};
  static private Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  static private Type[] swigMethodTypes3 = new Type[]{};
  static private Type[] swigMethodTypes4 = new Type[]{};
  static private Type[] swigMethodTypes5 = new Type[]{};
  static private Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  static private Type[] swigMethodTypes7 = new Type[]{};
  static private Type[] swigMethodTypes8 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  static private Type[] swigMethodTypes9 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  static private Type[] swigMethodTypes10 = new Type[]{};
  static private Type[] swigMethodTypes11 = new Type[]{};
  static private Type[] swigMethodTypes12 = new Type[]{typeof(string)};
  static private Type[] swigMethodTypes13 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  static private Type[] swigMethodTypes14 = new Type[]{typeof(string)};
  static private Type[] swigMethodTypes15 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  static private Type[] swigMethodTypes16 = new Type[]{};
  static private Type[] swigMethodTypes17 = new Type[]{typeof(string)};
  static private Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  static private Type[] swigMethodTypes19 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
  static private Type[] swigMethodTypes20 = new Type[]{};
  static private Type[] swigMethodTypes21 = new Type[]{};
  static private Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  static private Type[] swigMethodTypes23 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  static private Type[] swigMethodTypes24 = new Type[]{typeof(string)};
  static private Type[] swigMethodTypes25 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  static private Type[] swigMethodTypes26 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  static private Type[] swigMethodTypes27 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  static private Type[] swigMethodTypes28 = new Type[]{};
  /// <summary>
  /// Callback signatures seen by native code: objects cross as IntPtr, names as string, and enum
  /// results as int or uint. They are declared out of numeric order, but each number matches its
  /// field and its method-types array.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_Extension_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_Extension_1();
  public delegate uint SwigDelegateDomainmodel_Extension_10();
  public delegate IntPtr SwigDelegateDomainmodel_Extension_11();
  public delegate bool SwigDelegateDomainmodel_Extension_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_Extension_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_Extension_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_Extension_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_Extension_16();
  public delegate IntPtr SwigDelegateDomainmodel_Extension_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_Extension_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_Extension_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_Extension_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_Extension_20();
  public delegate void SwigDelegateDomainmodel_Extension_21();
  public delegate bool SwigDelegateDomainmodel_Extension_22(string explicitAttrName, IntPtr 
val);
  public delegate bool SwigDelegateDomainmodel_Extension_23(IntPtr explicitAttr, IntPtr 
val);
  public delegate void SwigDelegateDomainmodel_Extension_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_Extension_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_Extension_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_Extension_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_Extension_28();
  public delegate int SwigDelegateDomainmodel_Extension_3();
  public delegate bool SwigDelegateDomainmodel_Extension_4();
  public delegate IntPtr SwigDelegateDomainmodel_Extension_5();
  public delegate void SwigDelegateDomainmodel_Extension_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_Extension_7();
  public delegate void SwigDelegateDomainmodel_Extension_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_Extension_9(IntPtr vd);
}
}
