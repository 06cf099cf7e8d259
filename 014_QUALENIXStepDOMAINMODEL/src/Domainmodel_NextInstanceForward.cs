/*
 * Wraps a native domain-model object that holds an attribute name and a next-instance id, and lets
 * managed subclasses override its virtual methods so that native code calls back into them. Each
 * public wrapper passes this object's native handle to an entry point on
 * DOMAINMODEL_GlobalsPINVOKE, then checks for a pending native error and rethrows it before
 * returning. The parameterless constructor creates and owns a new native object, then uses
 * reflection to find which virtual methods a subclass overrides. It binds a delegate for each of
 * those and hands the full set to the native side. Native callbacks enter through the private
 * SwigDirectorMethod* methods, which turn raw pointers into wrappers, call the overridable member,
 * and report managed exceptions back to the native layer. Dispose deletes the native object only
 * when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using global::System;
using global::System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// The base class is built from an upcast copy of the same native pointer, so base members and this
/// class's members reach one native object through two handles.
/// </summary>
public class Domainmodel_NextInstanceForward : Domainmodel_ExternalEntityInstance {
  /// <summary>
  /// Native pointer typed as this class, held in a HandleRef so the wrapper stays reachable while a
  /// native call is running; Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback signatures for native-to-managed calls; delegate type N, field swigDelegateN and
  /// parameter list swigMethodTypesN always describe the same overridable method, and
  /// SwigDirectorConnect relies on that matching index.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_NextInstanceForward_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_NextInstanceForward_1();
  public delegate void SwigDelegateDomainmodel_NextInstanceForward_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_NextInstanceForward_3();
  public delegate bool SwigDelegateDomainmodel_NextInstanceForward_4();
  public delegate IntPtr SwigDelegateDomainmodel_NextInstanceForward_5();
  public delegate void SwigDelegateDomainmodel_NextInstanceForward_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_NextInstanceForward_7();
  public delegate void SwigDelegateDomainmodel_NextInstanceForward_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_NextInstanceForward_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_NextInstanceForward_10();
  public delegate IntPtr SwigDelegateDomainmodel_NextInstanceForward_11();
  public delegate bool SwigDelegateDomainmodel_NextInstanceForward_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_NextInstanceForward_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_NextInstanceForward_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_NextInstanceForward_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_NextInstanceForward_16();
  public delegate IntPtr SwigDelegateDomainmodel_NextInstanceForward_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_NextInstanceForward_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_NextInstanceForward_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_NextInstanceForward_20();
  public delegate void SwigDelegateDomainmodel_NextInstanceForward_21();
  public delegate bool SwigDelegateDomainmodel_NextInstanceForward_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_NextInstanceForward_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_NextInstanceForward_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_NextInstanceForward_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_NextInstanceForward_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_NextInstanceForward_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_NextInstanceForward_28();
#pragma warning disable 414
  /// <summary>
  /// Wraps an existing native pointer: the base receives the upcast pointer while this class keeps
  /// cPtr unchanged, and cMemoryOwn decides whether Dispose may delete the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
   public Domainmodel_NextInstanceForward(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceForward_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a HandleRef with IntPtr.Zero, so native entry points can receive a null
  /// object pointer instead of a NullReferenceException being thrown here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_NextInstanceForward obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object under a lock so that two concurrent Dispose calls cannot both
  /// delete it; base.Dispose runs on every call, whether or not this level still held a pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes; wrappers built with cMemoryOwn false, such as the ones
        // the director methods build around pointers passed in from native code, leave the native
        // object alone.
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated or re-entrant Dispose sees false
          // and cannot issue a second delete.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_NextInstanceForward(swigCPtr);
        }
        // Cleared whether or not the object was owned, so a later Dispose skips this block and the
        // pointer stops being reachable through getCPtr.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type without needing an instance; the result is
  /// wrapped with false as the second GetRXObject flag, while createObject and cast pass true.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceForward_desc(), false, true);
    // Errors raised during the native call are held as pending instead of unwinding through native
    // frames; this check turns them into a managed exception before the result is returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit entry point runs the native class's own
  /// implementation; calling the ordinary one would route back through the director into the
  /// override and recurse.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceForward_isASwigExplicitDomainmodel_NextInstanceForward(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceForward_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-virtual choice as isA; protocolClass is converted to its handle through
  /// OdRxClass.getCPtr before either native call.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceForward_queryXSwigExplicitDomainmodel_NextInstanceForward(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceForward_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static setup step that hands the given entity definition to the native side for this type;
  /// nothing is returned, so failure shows only as the pending exception thrown on the next line.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceForward_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model and wraps it, passing true as the second
  /// GetRXObject flag, as the parameterless overload and cast also do.
  /// </summary>
  public static Domainmodel_NextInstanceForward createObject(OdDAI_Model model) {
    Domainmodel_NextInstanceForward ret = Helpers.GetRXObject<Domainmodel_NextInstanceForward>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceForward_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to convert a general object pointer to this type and wraps whatever
  /// pointer comes back.
  /// </summary>
  public static Domainmodel_NextInstanceForward cast(OdRxObject pObj) {
    Domainmodel_NextInstanceForward ret = Helpers.GetRXObject<Domainmodel_NextInstanceForward>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceForward_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the native attribute-name string; the value is not cached in managed code, so each call
  /// crosses into native code.
  /// </summary>
  public string getAttributeName() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceForward_getAttributeName(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the attribute name straight to the native object; getAttributeName afterwards reads it
  /// back from there.
  /// </summary>
  public void setAttributeName(string AttributeName) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceForward_setAttributeName(swigCPtr, AttributeName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native next-instance id in a fresh OdDAIObjectId on every call, so two calls return
  /// two different managed objects.
  /// </summary>
  public OdDAIObjectId getNextInstance() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceForward_getNextInstance(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id's native handle; the managed OdDAIObjectId itself is not stored by this wrapper.
  /// </summary>
  public void setNextInstance(OdDAIObjectId NextInstance) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceForward_setNextInstance(swigCPtr, OdDAIObjectId.getCPtr(NextInstance));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Construction order matters: the native object is created and owned first, a creation error is
  /// rethrown before any callbacks exist, and only then are the director delegates connected and
  /// registered with DelegateHolder.
  /// </summary>
  public Domainmodel_NextInstanceForward() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_NextInstanceForward(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native object exists, because SwigDirectorConnect passes swigCPtr to the
    // native connect call.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Uses the explicit entry point when a subclass overrides getAttr, so the native implementation
  /// does not dispatch back into the override; the returned pointer is wrapped in a new OdRxValue
  /// with false.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceForward_getAttrSwigExplicitDomainmodel_NextInstanceForward(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceForward_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-virtual choice, keyed on the parameterless swigMethodTypes16 signature.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceForward_getInstanceTypeSwigExplicitDomainmodel_NextInstanceForward(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceForward_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native success flag as is; val is passed by handle, so the native side reads the
  /// caller's value object.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceForward_putAttrSwigExplicitDomainmodel_NextInstanceForward(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceForward_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports through the native result whether the named explicit attribute currently holds a
  /// value.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceForward_testAttrSwigExplicitDomainmodel_NextInstanceForward(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceForward_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void form of the same dispatch: an if/else picks the explicit or the virtual native entry
  /// point, since there is no result to assign.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceForward_unsetAttrSwigExplicitDomainmodel_NextInstanceForward(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceForward_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static helper that takes a raw pointer, so it can be called before any wrapper exists for that
  /// pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceForward_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a model; it uses a separate native entry point from createObject(model) and
  /// the same wrapping flags.
  /// </summary>
  public static Domainmodel_NextInstanceForward createObject() {
    Domainmodel_NextInstanceForward ret = Helpers.GetRXObject<Domainmodel_NextInstanceForward>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceForward_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each overridable method, creates a delegate only if a subclass declares an override; the
  /// other fields stay null and are passed as null, so native code receives callbacks only for the
  /// overridden methods.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_NextInstanceForward_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_NextInstanceForward_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_NextInstanceForward_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_NextInstanceForward_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_NextInstanceForward_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_NextInstanceForward_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_NextInstanceForward_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_NextInstanceForward_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_NextInstanceForward_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_NextInstanceForward_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_NextInstanceForward_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_NextInstanceForward_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart by the type lists swigMethodTypes12 (string) and
    // swigMethodTypes13 (OdDAI_Entity); each overload gets its own delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_NextInstanceForward_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_NextInstanceForward_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_NextInstanceForward_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_NextInstanceForward_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_NextInstanceForward_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_NextInstanceForward_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_NextInstanceForward_18(SwigDirectorMethodtestAttr);
    // Second testAttr overload, keyed by an OdDAI_Attribute parameter instead of a name string.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_NextInstanceForward_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_NextInstanceForward_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_NextInstanceForward_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_NextInstanceForward_22(SwigDirectorMethodputAttr);
    // The putAttr overload keyed by an OdDAI_ExplicitAttribute, distinct from the name-based
    // delegate 22 above.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_NextInstanceForward_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_NextInstanceForward_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_NextInstanceForward_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_NextInstanceForward_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_NextInstanceForward_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_NextInstanceForward_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // All 29 delegates go over in index order 0 to 28; the position of each argument is what tells
    // the native side which virtual method it replaces.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NextInstanceForward_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reflection looks up an instance method with exactly the given parameter types, public or not.
  /// It returns true only when the declaring type derives from this class. For a plain
  /// Domainmodel_NextInstanceForward, every such method is declared here or in an ancestor, so the
  /// result is false. For a subclass that declares its own getAttr(string), the declaring type is
  /// that subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_NextInstanceForward));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this with a raw class pointer; it is wrapped without ownership, the virtual
  /// queryX resolves to the subclass override, and the result's raw handle is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions from the override are caught here so none unwinds into the native caller: the three
  /// OdError kinds are passed to throw_native_OdError as error objects, and any other exception is
  /// reported as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
    copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Called through an OdGiDrawable cast so the virtual drawableType resolves to the subclass
  /// override; the enum result is cast to int for the native side.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int result = (int)((OdGiDrawable)this).drawableType();
    return result;
  }

  private bool SwigDirectorMethodisPersistent() {
    bool result = ((OdGiDrawable)this).isPersistent();
    return result;
  }

  /// <summary>
  /// Wrapped in a lambda because the method must return a value: each catch reports the error and
  /// then rethrows, which gives every path through the lambda a return value or a throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((System.Func<IntPtr>)(() => {
      try {
        OdDbStub result = ((OdGiDrawable)this).id();
        return OdDbStub.getCPtr(result).Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (global::System.Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw;
      }
    }))();
  }

  /// <summary>
  /// Wraps the incoming node pointer without ownership before passing it on; errors are reported to
  /// the native layer and the method then returns normally.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
    ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of whatever cache object the override gives back.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    OdGsCache result = ((OdGiDrawable)this).gsNode();
    return OdGsCache.getCPtr(result).Handle;
  }

  /// <summary>
  /// Calls subViewportDraw on this directly rather than through an OdGiDrawable cast, with the same
  /// error reporting as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
    this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The viewport pointer is wrapped without ownership and the override's flags are returned
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    uint result = ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
    return result;
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint result = ((OdGiDrawable)this).subRegenSupportFlags();
    return result;
  }

  /// <summary>
  /// Calls through OdDAI_OdDAIObjectSDAI so the override's model is returned as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    OdDAI_Model result = ((OdDAI_OdDAIObjectSDAI)this).owningModel();
    return OdDAI_Model.getCPtr(result).Handle;
  }

  /// <summary>
  /// Name-based type test; the string arrives already marshalled from native code.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    bool result = ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    return result;
  }

  /// <summary>
  /// Entity-definition variant: the native pointer is wrapped before the override is called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    bool result = ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    return result;
  }

  /// <summary>
  /// isKindOf mirrors the two isInstanceOf callbacks, one by name and one by entity definition.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    bool result = ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    return result;
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    bool result = ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    return result;
  }

  /// <summary>
  /// Returns the handle of the override's entity definition.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    OdDAI_Entity result = ((OdDAI_OdDAIObjectSDAI)this).getInstanceType();
    return OdDAI_Entity.getCPtr(result).Handle;
  }

  /// <summary>
  /// Uses the same lambda, report and rethrow shape as id, because a value must be returned.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((System.Func<IntPtr>)(() => {
      try {
        OdRxValue result = ((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName);
        return OdRxValue.getCPtr(result).Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (global::System.Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw;
      }
    }))();
  }

  /// <summary>
  /// Name-based testAttr callback; the boolean is returned directly.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    bool result = ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    return result;
  }

  /// <summary>
  /// Unlike the other callbacks, this one wraps the attribute pointer with true as the second
  /// GetRXObject flag.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    bool result = ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
    return result;
  }

  /// <summary>
  /// Parameterless callback; errors are reported to the native layer and not rethrown.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
    setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Counterpart of setInverseCounterParts, with the same error handling.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
    resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming value pointer in a new OdRxValue with false and returns the override's
  /// success flag.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Both pointers are wrapped before the call; the attribute with true as the second flag, the
  /// value as a non-owning OdRxValue.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Void name-based callback with the standard report-and-return error handling.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
    unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The override's comparison result is cast to int for the native side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Copies from another application instance; errors are reported and the method returns normally.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
    copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the override's flag; this callback has no exception handler.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the override's key collection, using the lambda, report and rethrow
  /// shape needed for a return value.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((System.Func<IntPtr>)(() => {
      try {
        OdDAI_AttributeKeyCollection result = getDynamicAttributesKeyData();
        return OdDAI_AttributeKeyCollection.getCPtr(result).Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (global::System.Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw;
      }
    }))();
  }

#pragma warning restore 414

  /// <summary>
  /// Delegates handed to native code as callbacks must stay reachable while native code can still
  /// call them; keeping them in instance fields ties their lifetime to this wrapper.
  /// </summary>
  private SwigDelegateDomainmodel_NextInstanceForward_0 swigDelegate0;
  private SwigDelegateDomainmodel_NextInstanceForward_1 swigDelegate1;
  private SwigDelegateDomainmodel_NextInstanceForward_2 swigDelegate2;
  private SwigDelegateDomainmodel_NextInstanceForward_3 swigDelegate3;
  private SwigDelegateDomainmodel_NextInstanceForward_4 swigDelegate4;
  private SwigDelegateDomainmodel_NextInstanceForward_5 swigDelegate5;
  private SwigDelegateDomainmodel_NextInstanceForward_6 swigDelegate6;
  private SwigDelegateDomainmodel_NextInstanceForward_7 swigDelegate7;
  private SwigDelegateDomainmodel_NextInstanceForward_8 swigDelegate8;
  private SwigDelegateDomainmodel_NextInstanceForward_9 swigDelegate9;
  private SwigDelegateDomainmodel_NextInstanceForward_10 swigDelegate10;
  private SwigDelegateDomainmodel_NextInstanceForward_11 swigDelegate11;
  private SwigDelegateDomainmodel_NextInstanceForward_12 swigDelegate12;
  private SwigDelegateDomainmodel_NextInstanceForward_13 swigDelegate13;
  private SwigDelegateDomainmodel_NextInstanceForward_14 swigDelegate14;
  private SwigDelegateDomainmodel_NextInstanceForward_15 swigDelegate15;
  private SwigDelegateDomainmodel_NextInstanceForward_16 swigDelegate16;
  private SwigDelegateDomainmodel_NextInstanceForward_17 swigDelegate17;
  private SwigDelegateDomainmodel_NextInstanceForward_18 swigDelegate18;
  private SwigDelegateDomainmodel_NextInstanceForward_19 swigDelegate19;
  private SwigDelegateDomainmodel_NextInstanceForward_20 swigDelegate20;
  private SwigDelegateDomainmodel_NextInstanceForward_21 swigDelegate21;
  private SwigDelegateDomainmodel_NextInstanceForward_22 swigDelegate22;
  private SwigDelegateDomainmodel_NextInstanceForward_23 swigDelegate23;
  private SwigDelegateDomainmodel_NextInstanceForward_24 swigDelegate24;
  private SwigDelegateDomainmodel_NextInstanceForward_25 swigDelegate25;
  private SwigDelegateDomainmodel_NextInstanceForward_26 swigDelegate26;
  private SwigDelegateDomainmodel_NextInstanceForward_27 swigDelegate27;
  private SwigDelegateDomainmodel_NextInstanceForward_28 swigDelegate28;

  private object locker = new object();
  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod to pick one overload by signature; an
  /// empty array matches the parameterless overload, and each index pairs with the delegate of the
  /// same number.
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
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}
}
