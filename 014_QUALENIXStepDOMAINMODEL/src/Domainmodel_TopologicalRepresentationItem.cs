/*
 * Wraps a native Topological_representation_item entity object in a managed class that holds the
 * object's native handle and forwards each query to a native entry point. After every native call,
 * a pending native exception is checked and rethrown in managed code, so errors surface where the
 * call was made. When a managed subclass overrides one of the virtual members, the public
 * constructor builds a callback delegate for just that member and hands the full set to the native
 * object. Native code then calls back through the private bridge methods. These turn raw pointers
 * into managed wrappers, call the virtual member, turn the result back into a raw handle, and pass
 * managed exceptions over to native code.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;
///<summary>
///
///Entity DOMAINMODEL.Topological_representation_item definition.
///
///</summary>
public class Domainmodel_TopologicalRepresentationItem : Domainmodel_RepresentationItem {
  /// <summary>
  /// Handle to the native object as seen by this class. The base class receives the upcast pointer
  /// instead, so the two values may differ. Dispose sets it to zero, and after that getCPtr hands
  /// out the zero handle for this object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// One slot per overridable member. Slot N belongs to swigMethodTypesN, to one SwigDirectorMethod
  /// bridge, and to argument position N of director_connect. A slot stays null unless a subclass
  /// overrides that member. Keeping the delegates in fields keeps them reachable as long as this
  /// object lives, because the native side holds only function pointers to them.
  /// </summary>
  SwigDelegateDomainmodel_TopologicalRepresentationItem_0 swigDelegate0;
  SwigDelegateDomainmodel_TopologicalRepresentationItem_1 swigDelegate1;
  SwigDelegateDomainmodel_TopologicalRepresentationItem_2 swigDelegate2;
  SwigDelegateDomainmodel_TopologicalRepresentationItem_3 swigDelegate3;
  SwigDelegateDomainmodel_TopologicalRepresentationItem_4 swigDelegate4;
  SwigDelegateDomainmodel_TopologicalRepresentationItem_5 swigDelegate5;
  SwigDelegateDomainmodel_TopologicalRepresentationItem_6 swigDelegate6;
  SwigDelegateDomainmodel_TopologicalRepresentationItem_7 swigDelegate7;
  SwigDelegateDomainmodel_TopologicalRepresentationItem_8 swigDelegate8;
  SwigDelegateDomainmodel_TopologicalRepresentationItem_9 swigDelegate9;
  SwigDelegateDomainmodel_TopologicalRepresentationItem_10 swigDelegate10;
  SwigDelegateDomainmodel_TopologicalRepresentationItem_11 swigDelegate11;
  SwigDelegateDomainmodel_TopologicalRepresentationItem_12 swigDelegate12;
  SwigDelegateDomainmodel_TopologicalRepresentationItem_13 swigDelegate13;
  SwigDelegateDomainmodel_TopologicalRepresentationItem_14 swigDelegate14;
  SwigDelegateDomainmodel_TopologicalRepresentationItem_15 swigDelegate15;
  SwigDelegateDomainmodel_TopologicalRepresentationItem_16 swigDelegate16;
  SwigDelegateDomainmodel_TopologicalRepresentationItem_17 swigDelegate17;
  SwigDelegateDomainmodel_TopologicalRepresentationItem_18 swigDelegate18;
  SwigDelegateDomainmodel_TopologicalRepresentationItem_19 swigDelegate19;
  SwigDelegateDomainmodel_TopologicalRepresentationItem_20 swigDelegate20;
  SwigDelegateDomainmodel_TopologicalRepresentationItem_21 swigDelegate21;
  SwigDelegateDomainmodel_TopologicalRepresentationItem_22 swigDelegate22;
  SwigDelegateDomainmodel_TopologicalRepresentationItem_23 swigDelegate23;
  SwigDelegateDomainmodel_TopologicalRepresentationItem_24 swigDelegate24;
  SwigDelegateDomainmodel_TopologicalRepresentationItem_25 swigDelegate25;
  SwigDelegateDomainmodel_TopologicalRepresentationItem_26 swigDelegate26;
  SwigDelegateDomainmodel_TopologicalRepresentationItem_27 swigDelegate27;
  SwigDelegateDomainmodel_TopologicalRepresentationItem_28 swigDelegate28;

  object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class is built from the pointer upcast to its own
  /// type, while this class keeps the pointer as given. cMemoryOwn decides whether Dispose deletes
  /// the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_TopologicalRepresentationItem(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologicalRepresentationItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle rather than an exception, so native entry points receive a
  /// null pointer for a missing object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_TopologicalRepresentationItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The whole body runs under a lock on this object, so two threads disposing it at once cannot
  /// both reach the delete call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete, so a later Dispose never deletes
        // the same object twice. A wrapper that does not own its object only drops the handle.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_TopologicalRepresentationItem(swigCPtr);
        }
        // With the handle zeroed, any later Dispose skips this block, and getCPtr returns a zero
        // handle from then on.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed on every call, whether or not this level still held a handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the SDAI entity type declaration for a Topological_representation_item object.
  /// </summary>
  /// <returns>
  /// Returned type is OdRxClass.
  ///</returns>
  ///
  /// <remarks>
  /// Supported in Visual C++, C#, .NET.
  /// </remarks>
  ///
  public static OdRxClass desc() {
	// Calls a static native entry point that takes no instance, so it can be used before any
	// object of this type exists.
	OdRxClass ret = Helpers.GetRXObject<OdRxClass>( global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologicalRepresentationItem_desc(), false, true);
	// Native errors are held as a pending exception instead of being thrown across the native
	// boundary. This check rethrows it here, and the same check follows each native call below.
	if (global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>Detects the runtime (most derived) OdRxClass for this instance.
  ///
  /// </summary>
  ///
  /// <returns>
  /// Returned type is OdRxClass.
  ///</returns>
  ///
  /// <remarks>
  /// Supported in Visual C++, C#, .NET.
  /// </remarks>
  ///
  public override OdRxClass isA() {
	// When a managed subclass overrides isA, the native isA calls back into that override through
	// the connected delegate. Calling the plain native isA from here, as base.isA() inside the
	// override would, could therefore loop back into the override. The Explicit entry point runs
	// the native implementation directly instead. A plain instance of this class has no override,
	// so the ordinary native call is used.
	OdRxClass ret = Helpers.GetRXObject<OdRxClass>( (SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologicalRepresentationItem_isASwigExplicitDomainmodel_TopologicalRepresentationItem(swigCPtr) : global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologicalRepresentationItem_isA(swigCPtr)), false, true);
	if (global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Used to query for the supported protocol
  /// </summary>
  /// <remarks>
  /// Supported in Visual C++, C#, .NET.
  /// </remarks>
  ///
  /// <returns>
  /// Returned type is OdRxObject.
  /// </returns>
  public override OdRxObject queryX(OdRxClass protocolClass) {
	// Uses the same override test as isA, matched on the single OdRxClass parameter in
	// swigMethodTypes0. A null protocolClass reaches native code as a zero handle, because
	// OdRxClass.getCPtr is applied to it.
	OdRxObject ret = Helpers.GetRXObject<OdRxObject>( (SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologicalRepresentationItem_queryXSwigExplicitDomainmodel_TopologicalRepresentationItem(swigCPtr, OdRxClass.getCPtr(protocolClass)) : global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologicalRepresentationItem_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
	if (global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Initializes a Topological_representation_item entity.
  /// </summary>
  /// <remarks>
  /// Supported in Visual C++, C#, .NET.
  /// </remarks>
  public static void initEntity(OdDAI_Entity entity) {
    // Passes only the entity's handle to native code. Any pending native error is rethrown right
    // after.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologicalRepresentationItem_initEntity(OdDAI_Entity.getCPtr(entity));
    if (global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_TopologicalRepresentationItem cast(OdRxObject pObj) {
    // Asks native code to cast the given object to this entity type and wraps whatever pointer
    // comes back.
    Domainmodel_TopologicalRepresentationItem ret = Helpers.GetRXObject<Domainmodel_TopologicalRepresentationItem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologicalRepresentationItem_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>
  /// Returns the instance type of the OdDAI_ApplicationInstance.
  /// </para>
  /// <para>
  /// For the entity underlaid by this OdDAI_ApplicationInstance
  /// it returns the corresponding OdDAI_Entity definition.
  /// </para>
  ///
  /// </summary>
  ///
  /// <returns>
  /// Returned type is OdDAI_Entity.
  ///</returns>
  ///<remarks>
  /// Supported in Visual C++, C#, .NET.
  /// </remarks>
  public override OdDAI_Entity getInstanceType() {
	// Uses the same override dispatch as isA, matched on the parameterless signature in
	// swigMethodTypes16.
	OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>( (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologicalRepresentationItem_getInstanceTypeSwigExplicitDomainmodel_TopologicalRepresentationItem(swigCPtr) : global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologicalRepresentationItem_getInstanceType(swigCPtr)), false, true);
	if (global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Works on a raw pointer rather than a wrapper and returns the class name that native code
  /// reports for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologicalRepresentationItem_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>
  /// Instantiates an object of Topological_representation_item
  /// type.
  /// </para>
  /// <para>
  /// This method should not be called directly. It is called internally from
  /// OdDAI_Model.createInstance.
  /// </para>
  ///
  /// </summary>
  ///
  /// <returns>
  /// Returned type is Domainmodel_TopologicalRepresentationItem.
  ///</returns>
  ///<remarks>
  /// Supported in Visual C++, C#, .NET.
  /// </remarks>
  public static Domainmodel_TopologicalRepresentationItem createObject() {
    // Creates the native object through a static native factory. Unlike the public constructor,
    // this path makes no call to SwigDirectorConnect here.
    Domainmodel_TopologicalRepresentationItem ret = Helpers.GetRXObject<Domainmodel_TopologicalRepresentationItem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologicalRepresentationItem_createObject(), true, true);
    if (global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper, then connects callbacks for any members a
  /// subclass overrides.
  /// </summary>
  public Domainmodel_TopologicalRepresentationItem() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_TopologicalRepresentationItem(), true) {
    // The pending-exception check comes before SwigDirectorConnect. If native construction fails,
    // the constructor throws before any delegate is built or passed to native code.
    if (global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // This has to run after the chained constructor has set swigCPtr, because director_connect
    // passes that handle to native code. At this point this.GetType() already reports the most
    // derived type, so overrides declared in subclasses are found.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a delegate only for the members the runtime type overrides and leaves every other slot
  /// null. Example: a subclass that overrides only isA and putAttr(string, OdRxValue) gets
  /// swigDelegate1 and swigDelegate22 set, and the other 27 slots stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) {
      swigDelegate0 = new SwigDelegateDomainmodel_TopologicalRepresentationItem_0(SwigDirectorMethodqueryX);
    }
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) {
      swigDelegate1 = new SwigDelegateDomainmodel_TopologicalRepresentationItem_1(SwigDirectorMethodisA);
    }
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) {
      swigDelegate2 = new SwigDelegateDomainmodel_TopologicalRepresentationItem_2(SwigDirectorMethodcopyFrom);
    }
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) {
      swigDelegate3 = new SwigDelegateDomainmodel_TopologicalRepresentationItem_3(SwigDirectorMethoddrawableType);
    }
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) {
      swigDelegate4 = new SwigDelegateDomainmodel_TopologicalRepresentationItem_4(SwigDirectorMethodisPersistent);
    }
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) {
      swigDelegate5 = new SwigDelegateDomainmodel_TopologicalRepresentationItem_5(SwigDirectorMethodid);
    }
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) {
      swigDelegate6 = new SwigDelegateDomainmodel_TopologicalRepresentationItem_6(SwigDirectorMethodsetGsNode);
    }
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) {
      swigDelegate7 = new SwigDelegateDomainmodel_TopologicalRepresentationItem_7(SwigDirectorMethodgsNode);
    }
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8)) {
      swigDelegate8 = new SwigDelegateDomainmodel_TopologicalRepresentationItem_8(SwigDirectorMethodsubViewportDraw);
    }
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9)) {
      swigDelegate9 = new SwigDelegateDomainmodel_TopologicalRepresentationItem_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    }
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10)) {
      swigDelegate10 = new SwigDelegateDomainmodel_TopologicalRepresentationItem_10(SwigDirectorMethodsubRegenSupportFlags);
    }
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11)) {
      swigDelegate11 = new SwigDelegateDomainmodel_TopologicalRepresentationItem_11(SwigDirectorMethodowningModel);
    }
    // Overloads share a name, so each one is told apart by its own type array. swigMethodTypes12
    // matches isInstanceOf(string) and swigMethodTypes13 matches isInstanceOf(OdDAI_Entity), so a
    // subclass may override either without the other.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12)) {
      swigDelegate12 = new SwigDelegateDomainmodel_TopologicalRepresentationItem_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    }
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13)) {
      swigDelegate13 = new SwigDelegateDomainmodel_TopologicalRepresentationItem_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    }
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14)) {
      swigDelegate14 = new SwigDelegateDomainmodel_TopologicalRepresentationItem_14(SwigDirectorMethodisKindOf__SWIG_0);
    }
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15)) {
      swigDelegate15 = new SwigDelegateDomainmodel_TopologicalRepresentationItem_15(SwigDirectorMethodisKindOf__SWIG_1);
    }
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) {
      swigDelegate16 = new SwigDelegateDomainmodel_TopologicalRepresentationItem_16(SwigDirectorMethodgetInstanceType);
    }
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) {
      swigDelegate17 = new SwigDelegateDomainmodel_TopologicalRepresentationItem_17(SwigDirectorMethodgetAttr);
    }
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) {
      swigDelegate18 = new SwigDelegateDomainmodel_TopologicalRepresentationItem_18(SwigDirectorMethodtestAttr);
    }
    // The second testAttr overload is the one taking OdDAI_Attribute, and it is bridged by
    // testAttr__SWIG_1.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19)) {
      swigDelegate19 = new SwigDelegateDomainmodel_TopologicalRepresentationItem_19(SwigDirectorMethodtestAttr__SWIG_1);
    }
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) {
      swigDelegate20 = new SwigDelegateDomainmodel_TopologicalRepresentationItem_20(SwigDirectorMethodsetInverseCounterParts);
    }
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21)) {
      swigDelegate21 = new SwigDelegateDomainmodel_TopologicalRepresentationItem_21(SwigDirectorMethodresetInverseCounterParts);
    }
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) {
      swigDelegate22 = new SwigDelegateDomainmodel_TopologicalRepresentationItem_22(SwigDirectorMethodputAttr);
    }
    // The second putAttr overload takes OdDAI_ExplicitAttribute and OdRxValue, and it is bridged
    // by putAttr__SWIG_1.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23)) {
      swigDelegate23 = new SwigDelegateDomainmodel_TopologicalRepresentationItem_23(SwigDirectorMethodputAttr__SWIG_1);
    }
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) {
      swigDelegate24 = new SwigDelegateDomainmodel_TopologicalRepresentationItem_24(SwigDirectorMethodunsetAttr);
    }
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25)) {
      swigDelegate25 = new SwigDelegateDomainmodel_TopologicalRepresentationItem_25(SwigDirectorMethodcomparedToLateImpl);
    }
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26)) {
      swigDelegate26 = new SwigDelegateDomainmodel_TopologicalRepresentationItem_26(SwigDirectorMethodcopyFromLateImpl);
    }
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27)) {
      swigDelegate27 = new SwigDelegateDomainmodel_TopologicalRepresentationItem_27(SwigDirectorMethodcopyFromEarlyImpl);
    }
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28)) {
      swigDelegate28 = new SwigDelegateDomainmodel_TopologicalRepresentationItem_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    }
    // All 29 slots are passed in index order, nulls included. The argument position is what ties
    // each delegate to its native member, so this order must stay swigDelegate0 through
    // swigDelegate28.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TopologicalRepresentationItem_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method on the runtime type with exactly this name and parameter list,
  /// public or not. It then reports whether that method's declaring type is a proper subclass of
  /// this class. IsSubclassOf is false for the class itself, so a plain instance gets false for
  /// every member. For a subclass MyItem that overrides isA, the lookup finds MyItem.isA and the
  /// answer is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_TopologicalRepresentationItem));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this only when the override exists. It wraps the incoming pointer, calls the
  /// managed queryX, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the class object produced by the managed isA.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void bridges catch every managed exception and hand it to native code instead of letting it
  /// cross the boundary. The specific error types come first, so each reaches throw_native_OdError
  /// with its own static type. Any other exception is passed on as its text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try
    {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is returned as its integer value, because delegate 3 declares an int return.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning bridges run their body inside an immediately invoked lambda. Each catch
  /// forwards the error to native code and then rethrows, so every path of the lambda either
  /// returns or throws.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((new Func<IntPtr>(() => { try { HandleRef retCppExcept = OdDbStub.getCPtr(((OdGiDrawable)this).id()); return retCppExcept.Handle; }catch (OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }catch (OdEdOtherInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }catch (OdError e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }catch (System.Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    } }))) ();
  }

  /// <summary>
  /// Wraps the incoming cache pointer as OdGsCache before calling setGsNode, and forwards
  /// exceptions as copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try
    {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    }
    catch (OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache node reported by gsNode.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport draw context before calling subViewportDraw, and forwards exceptions as
  /// copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try
    {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    }
    catch (OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport draw context and returns the flag value unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model that owningModel returns.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Serves the string overload of isInstanceOf, slot 12, and returns its answer unchanged.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Serves the OdDAI_Entity overload of isInstanceOf, slot 13, wrapping the entity pointer first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Serves the string overload of isKindOf, slot 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Serves the OdDAI_Entity overload of isKindOf, slot 15, wrapping the entity pointer first.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition that getInstanceType returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the attribute value for the named attribute. Errors are forwarded
  /// and then rethrown, as in the id bridge.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((new Func<IntPtr>(() => { try { HandleRef retCppExcept = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)); return retCppExcept.Handle; }catch (OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }catch (OdEdOtherInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }catch (OdError e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }catch (System.Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    } }))) ();
  }

  /// <summary>
  /// Serves the string overload of testAttr, slot 18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most bridges here, this one wraps the attribute pointer with the first GetRXObject flag
  /// set to true, the same flag value cast uses.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Takes no arguments but still catches and forwards exceptions as copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try
    {
      setInverseCounterParts();
    }
    catch (OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors setInverseCounterParts, with the same exception forwarding, for the reset call.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try
    {
      resetInverseCounterParts();
    }
    catch (OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming value pointer in a new OdRxValue, with false as its second argument, before
  /// putAttr sees it. The bool result goes back to native code.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Works like the string overload, except the attribute arrives as a pointer and is wrapped as
  /// OdDAI_ExplicitAttribute. This overload is the one matched by swigMethodTypes23.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Removes the value of the named attribute through unsetAttr and forwards exceptions as copyFrom
  /// does.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try
    {
      unsetAttr(explicitAttrName);
    }
    catch (OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the comparison result as its integer value, because delegate 25 declares an int
  /// return.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance before calling copyFromLateImpl, and forwards exceptions as copyFrom
  /// does.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try
    {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance before calling copyFromEarlyImpl and returns its bool result to
  /// native code.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection from getDynamicAttributesKeyData. Errors are
  /// forwarded and rethrown, as in the id bridge.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((new Func<IntPtr>(() => { try { HandleRef retCppExcept = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()); return retCppExcept.Handle; }catch (OdEdEmptyInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }catch (OdEdOtherInput e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }catch (OdError e)
    {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }catch (System.Exception e)
    {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    } }))) ();
  }

  /// <summary>
  /// These arrays hold the exact parameter lists SwigDerivedClassHasMethod uses to find each
  /// overridable member. Array N belongs to swigDelegateN. An empty array matches only the
  /// parameterless overload of that name.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  /// <summary>
  /// Entries 12 and 13, 14 and 15, 18 and 19, and 22 and 23 are overload pairs that differ only in
  /// these types.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  /// <summary>
  /// Two-parameter lists must give the types in declaration order, or GetMethod finds no match for
  /// the override.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };

  /// <summary>
  /// These are the callback shapes native code calls through. Managed objects cross as IntPtr and
  /// strings as string, and each return type matches the bridge method in the slot of the same
  /// index.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_TopologicalRepresentationItem_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_TopologicalRepresentationItem_1();
  public delegate void SwigDelegateDomainmodel_TopologicalRepresentationItem_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_TopologicalRepresentationItem_3();
  public delegate bool SwigDelegateDomainmodel_TopologicalRepresentationItem_4();
  public delegate IntPtr SwigDelegateDomainmodel_TopologicalRepresentationItem_5();
  public delegate void SwigDelegateDomainmodel_TopologicalRepresentationItem_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_TopologicalRepresentationItem_7();
  public delegate void SwigDelegateDomainmodel_TopologicalRepresentationItem_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_TopologicalRepresentationItem_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_TopologicalRepresentationItem_10();
  public delegate IntPtr SwigDelegateDomainmodel_TopologicalRepresentationItem_11();
  /// <summary>
  /// Slots 12 to 15 pair a string form with a pointer form of the same query.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_TopologicalRepresentationItem_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_TopologicalRepresentationItem_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_TopologicalRepresentationItem_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_TopologicalRepresentationItem_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_TopologicalRepresentationItem_16();
  public delegate IntPtr SwigDelegateDomainmodel_TopologicalRepresentationItem_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_TopologicalRepresentationItem_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_TopologicalRepresentationItem_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_TopologicalRepresentationItem_20();
  public delegate void SwigDelegateDomainmodel_TopologicalRepresentationItem_21();
  /// <summary>
  /// Slots 22 and 23 both carry the new value as a raw pointer, which the bridge wraps as
  /// OdRxValue.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_TopologicalRepresentationItem_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_TopologicalRepresentationItem_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_TopologicalRepresentationItem_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_TopologicalRepresentationItem_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_TopologicalRepresentationItem_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_TopologicalRepresentationItem_27(IntPtr otherInstance);
  /// <summary>
  /// The last slot, 28, returns the raw handle of the dynamic attribute key collection.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_TopologicalRepresentationItem_28();
}
}
