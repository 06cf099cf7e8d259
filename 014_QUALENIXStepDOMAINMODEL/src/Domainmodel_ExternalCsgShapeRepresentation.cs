/*
 * Wraps a native domain-model object behind a managed handle and lets C# subclasses override its
 * virtual methods. Static factories and casts turn native pointers into wrappers through
 * Helpers.GetRXObject. Each native call is followed by a check of the SWIG pending-exception slot,
 * so a native error surfaces as a managed throw. The public constructor creates the native object
 * and then wires up director callbacks: for each of 29 virtual methods it uses reflection on the
 * runtime type to see whether a subclass overrides it, and hands native code a delegate only for
 * those. Native code then calls back through the private SwigDirectorMethod bridges, which unwrap
 * pointers, call the managed method, and turn managed exceptions into native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Sdai.sdai;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// A C# subclass is how native callbacks reach managed code. Any override whose signature matches
/// an entry in the swigMethodTypes arrays is detected when the parameterless constructor runs, and
/// native code is routed to it.
/// </summary>
public class Domainmodel_ExternalCsgShapeRepresentation : Domainmodel_ExternalGeometricModel {
  /// <summary>
  /// Native pointer for this class level; the base class receives the upcast pointer separately.
  /// Becomes a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. Before the base constructor sees the pointer, it is
  /// converted through the native upcast function for the base level. cMemoryOwn decides whether
  /// Dispose deletes the native object. This constructor does not call SwigDirectorConnect, so
  /// overrides in an instance built this way are not connected to native code.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_ExternalCsgShapeRepresentation(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalCsgShapeRepresentation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the raw handle to pass to P/Invoke. A null wrapper maps to a zero handle, so callers can
  /// pass null, and a disposed wrapper also yields zero because Dispose zeroes swigCPtr.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ExternalCsgShapeRepresentation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. After the first pass the handle is zero, so a second
  /// call skips the delete and goes straight to the base. Clearing swigCMemOwn before the delete
  /// keeps a re-entrant call on the same thread from deleting twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance stops two threads from both passing the handle check and deleting
    // the same native object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          // The native object is deleted only when this wrapper owns it. A wrapper built with
          // cMemoryOwn false just drops its handle.
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ExternalCsgShapeRepresentation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base is disposed in every case, even when this level had nothing to release, so the
      // base layers always run their own release.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type without needing an instance. The
  /// pending-exception check after the native call turns an error recorded by the native side into
  /// a managed exception instead of a silently bad result.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalCsgShapeRepresentation_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks the entry point by whether a subclass overrides isA. If an override exists, the explicit
  /// entry runs this class's native implementation directly, so an override that calls base.isA()
  /// does not loop back through the director into itself. With no override, the ordinary virtual
  /// entry is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalCsgShapeRepresentation_isASwigExplicitDomainmodel_ExternalCsgShapeRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalCsgShapeRepresentation_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch choice as isA, keyed on the queryX signature in swigMethodTypes0. A
  /// null protocolClass reaches native code as whatever OdRxClass.getCPtr yields for null.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalCsgShapeRepresentation_queryXSwigExplicitDomainmodel_ExternalCsgShapeRepresentation(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalCsgShapeRepresentation_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes an entity definition's handle to the native initializer for this type, then checks for
  /// a pending native error.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalCsgShapeRepresentation_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model. The result is fetched with true as the
  /// second GetRXObject argument, as in cast and the parameterless createObject, whereas desc, isA
  /// and queryX pass false.
  /// </summary>
  public static Domainmodel_ExternalCsgShapeRepresentation createObject(OdDAI_Model model) {
    Domainmodel_ExternalCsgShapeRepresentation ret = Helpers.GetRXObject<Domainmodel_ExternalCsgShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalCsgShapeRepresentation_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native cast function decides the conversion, so what an incompatible pObj yields is
  /// determined there. A pending error is rethrown before the result is returned.
  /// </summary>
  public static Domainmodel_ExternalCsgShapeRepresentation cast(OdRxObject pObj) {
    Domainmodel_ExternalCsgShapeRepresentation ret = Helpers.GetRXObject<Domainmodel_ExternalCsgShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalCsgShapeRepresentation_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override-sensitive dispatch as isA, with swigMethodTypes16, the parameterless
  /// getInstanceType signature.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalCsgShapeRepresentation_getInstanceTypeSwigExplicitDomainmodel_ExternalCsgShapeRepresentation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalCsgShapeRepresentation_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code for the class name of the object behind ptr. It takes a raw pointer rather
  /// than a wrapper, and any pending native error is thrown before the string is returned.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalCsgShapeRepresentation_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless factory that creates a native instance without a model. The result is fetched
  /// the same way as in the model overload.
  /// </summary>
  public static Domainmodel_ExternalCsgShapeRepresentation createObject() {
    Domainmodel_ExternalCsgShapeRepresentation ret = Helpers.GetRXObject<Domainmodel_ExternalCsgShapeRepresentation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalCsgShapeRepresentation_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns, then connects director callbacks. The
  /// order matters: the pending-exception check comes before SwigDirectorConnect, because
  /// connecting passes swigCPtr to native code.
  /// </summary>
  public Domainmodel_ExternalCsgShapeRepresentation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ExternalCsgShapeRepresentation(), true) {
    // A failed native construction throws here, before any callbacks are registered on the object.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // This runs after the base constructors, so GetType() already reports the most derived
    // subclass and override detection sees its methods.
    this.SwigDirectorConnect();
    // Called once the swigDelegate fields are filled, so the holder receives an instance whose
    // delegates already exist.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Each field keeps a delegate reachable for as long as this wrapper lives. Native code holds
  /// only a function pointer, and a delegate collected by the garbage collector would leave that
  /// pointer dangling. Fields stay null for methods that no subclass overrides.
  /// </summary>
  private Domainmodel_ExternalCsgShapeRepresentation.SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_0 swigDelegate0;
  private Domainmodel_ExternalCsgShapeRepresentation.SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_1 swigDelegate1;
  private Domainmodel_ExternalCsgShapeRepresentation.SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_2 swigDelegate2;
  private Domainmodel_ExternalCsgShapeRepresentation.SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_3 swigDelegate3;
  private Domainmodel_ExternalCsgShapeRepresentation.SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_4 swigDelegate4;
  private Domainmodel_ExternalCsgShapeRepresentation.SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_5 swigDelegate5;
  private Domainmodel_ExternalCsgShapeRepresentation.SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_6 swigDelegate6;
  private Domainmodel_ExternalCsgShapeRepresentation.SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_7 swigDelegate7;
  private Domainmodel_ExternalCsgShapeRepresentation.SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_8 swigDelegate8;
  private Domainmodel_ExternalCsgShapeRepresentation.SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_9 swigDelegate9;
  private Domainmodel_ExternalCsgShapeRepresentation.SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_10 swigDelegate10;
  private Domainmodel_ExternalCsgShapeRepresentation.SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_11 swigDelegate11;
  private Domainmodel_ExternalCsgShapeRepresentation.SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_12 swigDelegate12;
  private Domainmodel_ExternalCsgShapeRepresentation.SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_13 swigDelegate13;
  private Domainmodel_ExternalCsgShapeRepresentation.SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_14 swigDelegate14;
  private Domainmodel_ExternalCsgShapeRepresentation.SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_15 swigDelegate15;
  /// <summary>
  /// swigDelegate16 backs getInstanceType, the same override that the public getInstanceType tests
  /// with swigMethodTypes16.
  /// </summary>
  private Domainmodel_ExternalCsgShapeRepresentation.SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_16 swigDelegate16;
  private Domainmodel_ExternalCsgShapeRepresentation.SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_17 swigDelegate17;
  private Domainmodel_ExternalCsgShapeRepresentation.SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_18 swigDelegate18;
  private Domainmodel_ExternalCsgShapeRepresentation.SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_19 swigDelegate19;
  private Domainmodel_ExternalCsgShapeRepresentation.SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_20 swigDelegate20;
  private Domainmodel_ExternalCsgShapeRepresentation.SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_21 swigDelegate21;
  private Domainmodel_ExternalCsgShapeRepresentation.SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_22 swigDelegate22;
  private Domainmodel_ExternalCsgShapeRepresentation.SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_23 swigDelegate23;
  private Domainmodel_ExternalCsgShapeRepresentation.SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_24 swigDelegate24;
  private Domainmodel_ExternalCsgShapeRepresentation.SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_25 swigDelegate25;
  private Domainmodel_ExternalCsgShapeRepresentation.SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_26 swigDelegate26;
  private Domainmodel_ExternalCsgShapeRepresentation.SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_27 swigDelegate27;
  private Domainmodel_ExternalCsgShapeRepresentation.SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_28 swigDelegate28;

  /// <summary>
  /// Builds one delegate for each overridden virtual method and registers all 29 slots with native
  /// code in a single call. Slots for methods that are not overridden are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Index n of swigDelegate, swigMethodTypes and the delegate type always go together. Changing
    // one without the others connects the wrong signature to a slot.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads told apart only by parameter type, so slot 12 tests the
    // string form and slot 13 the OdDAI_Entity form. Overriding just one of them connects just
    // that slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_17(SwigDirectorMethodgetAttr);
    // testAttr uses slots 18 and 19, for its string and OdDAI_Attribute forms.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_21(SwigDirectorMethodresetInverseCounterParts);
    // putAttr uses slots 22 and 23, for its name and OdDAI_ExplicitAttribute forms, each paired
    // with an OdRxValue.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Arguments follow the slot order 0 to 28. All 29 are always passed, whether or not each
    // method is overridden.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalCsgShapeRepresentation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Detects an override by looking up the method with exactly the given parameter types on the
  /// runtime type, then checking where it is declared. For a plain instance of this class, the
  /// method found is declared here or in a base, so the result is false. For a class Foo that
  /// derives from this one and overrides isA, DeclaringType is Foo and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Exact parameter types select the right overload: an empty array finds isA(), and {
    // typeof(string) } finds isKindOf(string). NonPublic lets protected overrides count too.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself, which keeps a non-derived instance from
    // connecting any callback.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ExternalCsgShapeRepresentation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed bridge: wraps the incoming pointer, calls the possibly overridden queryX,
  /// and hands back only the raw handle of the result. Exceptions from the override are not caught
  /// in this bridge.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Native code receives only the pointer of the descriptor the override reports; the managed
  /// wrapper is not kept.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The three kernel error types go to throw_native_OdError, and any other exception is reduced to
  /// its text with throw_native_exception_string, so the native caller sees a native error. The
  /// clauses must stay ordered from most specific to System.Exception, because C# rejects a clause
  /// that an earlier one already covers.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is passed to native code as its underlying int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return ((int)((OdGiDrawable)this).drawableType());
  }

  /// <summary>
  /// The cast to OdGiDrawable selects that type's member, and virtual dispatch still reaches a
  /// subclass override.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Bridges that return a value and translate exceptions wrap their body in an immediately invoked
  /// Func, so that every catch can end in a throw. After the native error is recorded, the rethrow
  /// satisfies the compiler's rule that every path returns or throws, and no made-up handle is
  /// returned.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        HandleRef ret = OdDbStub.getCPtr(((OdGiDrawable)this).id());
        return ret.Handle;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Wraps pGsNode for setGsNode and translates errors the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns only the raw handle of the cache object; the managed wrapper is discarded.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer for subViewportDraw and translates errors the same way as
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The flags are returned unchanged as uint, matching the return type of slot 9.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model's raw handle. The cast to OdDAI_OdDAIObjectSDAI reaches that member
  /// while still dispatching to any override.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The string and entity overloads have separate bridges, slots 12 and 13, and each converts only
  /// its own argument form.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// isKindOf follows the same split, with the string form in slot 14 and the entity form in slot
  /// 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// This is the bridge native code calls when a subclass overrides getInstanceType. The public
  /// getInstanceType uses the explicit native entry in that case, so it does not lead back here.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same Func-and-rethrow pattern as id. attrName arrives as a managed string and needs
  /// no wrapping.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
      try {
        HandleRef ret = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return ret.Handle;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Maps slot 18. The OdDAI_Attribute form below uses slot 19.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // This bridge and putAttr__SWIG_1 are the only bridges that pass true as the second
    // GetRXObject argument when wrapping an incoming pointer.
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Errors from the override are translated the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Errors from the override are translated the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The value pointer is wrapped in a fresh OdRxValue with false as its second constructor
  /// argument, the ownership position in this document's SWIG constructors. Exceptions from putAttr
  /// are not caught in this bridge.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute form in slot 23. The value is wrapped the same way as in the name form.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Errors from the override are translated the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result enum is returned to native code as its int value.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return ((int)this.comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false)));
  }

  /// <summary>
  /// Errors from the override are translated the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool result directly, without catching exceptions.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same Func-and-rethrow pattern as id, so native code gets either the collection's
  /// handle or a recorded error.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
      try {
        HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
        return ret.Handle;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Parameter signatures for override detection, indexed like the delegates. An empty array means
  /// the parameterless overload, so swigMethodTypes1 matches isA() and no isA that takes arguments.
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
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  /// <summary>
  /// swigMethodTypes18 and 19 separate the two testAttr overloads by parameter type.
  /// </summary>
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  /// <summary>
  /// Both putAttr signatures use OdRxValue as the managed value type, while native code passes an
  /// IntPtr that the bridges convert.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };

  /// <summary>
  /// Delegate signatures that native code calls through: object arguments and results travel as
  /// IntPtr, and names travel as string. They are listed in text order of their suffix (0, 1, 10,
  /// 11, …), but each suffix matches the slot with the same number.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_1();
  public delegate uint SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_10();
  public delegate IntPtr SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_11();
  public delegate bool SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_16();
  public delegate IntPtr SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_20();
  public delegate void SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_21();
  public delegate bool SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_28();
  /// <summary>
  /// Slot 3 returns the drawableType enum as int.
  /// </summary>
  public delegate int SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_3();
  public delegate bool SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_4();
  public delegate IntPtr SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_5();
  public delegate void SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_7();
  public delegate void SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_8(IntPtr arg0);
  /// <summary>
  /// Slot 9 returns the subViewportDrawLogicalFlags value as uint.
  /// </summary>
  public delegate uint SwigDelegateDomainmodel_ExternalCsgShapeRepresentation_9(IntPtr vd);
}
}
