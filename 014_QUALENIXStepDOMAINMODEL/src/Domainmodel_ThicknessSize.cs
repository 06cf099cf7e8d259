/*
 * Wraps a native domain-model object for .NET, calling the native side through
 * DOMAINMODEL_GlobalsPINVOKE and keeping the native pointer in swigCPtr. If the wrapper owns that
 * pointer, Dispose deletes the native object. Every public member forwards to a native entry point
 * and then rethrows any exception the native side left pending. Calls also run in the other
 * direction: the parameterless constructor registers delegates so native code can reach C#
 * overrides in subclasses. SwigDerivedClassHasMethod, using the signatures in the swigMethodTypes
 * arrays, decides which overrides exist and which native entry point each public method uses.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Two pointers to the same native object are kept: the base class gets the upcast pointer through
/// its constructor, and this class keeps the underived one in swigCPtr. Dispose clears this class's
/// pointer before handing over to the base.
/// </summary>
public class Domainmodel_ThicknessSize : Domainmodel_DimensionalSize {

  /// <summary>
  /// Wraps an existing native object. cMemoryOwn decides whether Dispose later deletes it. This
  /// constructor does not call SwigDirectorConnect, so wrappers built this way have no director
  /// delegates registered from this class.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_ThicknessSize(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSize_SWIGUpcast(cPtr), cMemoryOwn) {
    // This class's native entry points need the pointer as given, not the upcast form computed for
    // the base. That is why the two are stored separately.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the pointer of a wrapper, or of no wrapper at all.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ThicknessSize obj) {
    // A null wrapper becomes a HandleRef holding IntPtr.Zero, so callers can pass null without a
    // null check of their own.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locking on the instance keeps two Dispose calls on different threads from both reaching the
  /// native delete for the same pointer.
  /// </summary>
  protected override void Dispose(bool disposing) { lock(this) {
      // After the first run the handle is IntPtr.Zero, so a second Dispose skips the native work
      // and only reaches base.Dispose.
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Non-owning wrappers, such as those built with cMemoryOwn false, only drop their pointer
        // and leave the native object alive.
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete. Even if the delete call
          // throws, a later Dispose will not try to delete again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ThicknessSize(swigCPtr);
        }
        // Zeroing the handle makes getCPtr on this instance return IntPtr.Zero from now on instead
        // of a pointer to freed memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not this class owned or still held a pointer, so the base can release the
      // upcast pointer it keeps.
      base.Dispose(disposing);
    }}

  /// <summary>
  /// Fetches the native class descriptor for this type. It is static and needs no instance, unlike
  /// isA, which asks a particular object.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSize_desc(), false, true);
    // Native calls cannot throw into managed code directly. The native side records the error, and
    // this check turns it into a managed exception after the call returns, discarding ret.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor of this object.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a subclass overrides isA, the explicit entry point is used so that a base call from the
    // override reaches the native implementation. Otherwise the call would dispatch back through
    // the director delegate into the same override.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSize_isASwigExplicitDomainmodel_ThicknessSize(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSize_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-virtual choice as isA, with swigMethodTypes0 naming the single OdRxClass
  /// parameter that an override must have for the explicit path to apply.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSize_queryXSwigExplicitDomainmodel_ThicknessSize(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSize_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and instance-free: passes the given entity descriptor to the native side, and reports
  /// failures only through the pending-exception check.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSize_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance in the given model and wraps it. Its wrapper flags match cast's
  /// and differ from desc's and isA's in the first argument passed to GetRXObject.
  /// </summary>
  public static Domainmodel_ThicknessSize createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ThicknessSize ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ThicknessSize>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSize_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic object into this type on the native side. What the native cast returns for
  /// an object of another type is decided there, not here.
  /// </summary>
  public static Domainmodel_ThicknessSize cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ThicknessSize ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ThicknessSize>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSize_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned id wrapper is built with false as its ownership flag, so disposing it does not
  /// release the native id this object holds.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getUsedPath() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSize_getUsedPath(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id by pointer; a null UsedPath reaches the native setter as whatever
  /// OdDAIObjectId.getCPtr produces for null.
  /// </summary>
  public void setUsedPath(QUALENIX.Sdai.sdai.OdDAIObjectId UsedPath) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSize_setUsedPath(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(UsedPath));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads an attribute by name. The native value is wrapped without ownership, just as getUsedPath
  /// wraps its id.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSize_getAttrSwigExplicitDomainmodel_ThicknessSize(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSize_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The explicit-or-virtual choice is keyed on swigMethodTypes16, the empty parameter list, so
  /// only a parameterless override counts.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSize_getInstanceTypeSwigExplicitDomainmodel_ThicknessSize(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSize_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only a putAttr override taking (string, OdRxValue) switches to the explicit entry. An override
  /// of the OdDAI_ExplicitAttribute overload does not affect this method.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSize_putAttrSwigExplicitDomainmodel_ThicknessSize(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSize_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native answer for the named attribute. A pending native error takes precedence
  /// over the returned bool.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSize_testAttrSwigExplicitDomainmodel_ThicknessSize(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSize_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Written as an if/else statement because there is no result to pick with a conditional
  /// expression. The same explicit-or-virtual rule applies.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSize_unsetAttrSwigExplicitDomainmodel_ThicknessSize(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSize_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can name the native class of an object before
  /// any managed wrapper for it exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSize_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless variant of createObject that creates the object without a model argument,
  /// wrapped with the same flags as the model variant.
  /// </summary>
  public static Domainmodel_ThicknessSize createObject() {
    Domainmodel_ThicknessSize ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ThicknessSize>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSize_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a fresh native object. This is the only constructor shown that connects
  /// director delegates, so subclass overrides become reachable from native code only for objects
  /// built here.
  /// </summary>
  public Domainmodel_ThicknessSize() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ThicknessSize(), true) {
    // Checked before connecting delegates, so a failed native construction throws before any
    // callbacks are registered on the new pointer.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after swigCPtr is set by the chained constructor, because the connect call passes
    // that pointer to native code.
    SwigDirectorConnect();
    // Hands this instance to DelegateHolder once the delegate fields are filled, so the
    // registration sees the delegates just created.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_ThicknessSize>(this);
    // Obtains the process memory manager and calls GetCurrentTransaction on it after construction,
    // discarding the result.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mm.GetCurrentTransaction();
  }

  /// <summary>
  /// For each of the 29 virtual methods, creates a delegate only if a subclass overrides it. Fields
  /// for methods that are not overridden stay null and reach native code as null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check pairs a method name with the exact parameter types in the matching
    // swigMethodTypes array, and the delegate index matches the array index.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ThicknessSize_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ThicknessSize_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ThicknessSize_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ThicknessSize_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ThicknessSize_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ThicknessSize_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ThicknessSize_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ThicknessSize_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ThicknessSize_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ThicknessSize_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ThicknessSize_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ThicknessSize_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, one taking a string and one taking an OdDAI_Entity.
    // swigMethodTypes12 and swigMethodTypes13 tell them apart, so overriding one does not connect
    // the other.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ThicknessSize_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ThicknessSize_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ThicknessSize_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ThicknessSize_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ThicknessSize_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ThicknessSize_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ThicknessSize_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ThicknessSize_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ThicknessSize_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ThicknessSize_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ThicknessSize_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ThicknessSize_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ThicknessSize_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ThicknessSize_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ThicknessSize_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ThicknessSize_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ThicknessSize_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Arguments must stay in index order 0 to 28, since the native side receives them by position.
    // The delegates stay reachable through the instance fields for as long as this wrapper lives.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ThicknessSize_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the runtime type declares an override of the named method, below this class.
  /// It runs reflection on every call, because the isA, queryX and attribute methods call it each
  /// time.
  /// </summary>
  bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods with exactly the given parameter types, so
    // an override with a different signature is not matched.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // For a subclass MyThickness that overrides isA, DeclaringType is MyThickness and IsSubclassOf
    // returns true. For a plain Domainmodel_ThicknessSize it is this class itself, and
    // IsSubclassOf returns false for the same type.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ThicknessSize));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for queryX: wraps the incoming class pointer, calls the managed virtual method
  /// and returns the raw handle of the result. There is no try/catch, so exceptions from the
  /// override are not passed to the native error helpers.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of whatever isA yields; called only when a subclass override was detected
  /// in SwigDirectorConnect.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callbacks with no return value catch exceptions and pass them to the native error helpers
  /// instead of letting them cross back into native code.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception ex) {
      // Any exception that is not an OdError case is reduced to its ToString text, so only the
      // message and stack text reach the native side.
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The result of drawableType is converted to int to match the delegate's return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Calls isPersistent through the OdGiDrawable view of this object and returns the bool
  /// unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The lambda lets every catch branch end in throw, which satisfies the IntPtr return type after
  /// the exception has been handed to the native helper.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((Func<IntPtr>)(() => { try { return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex; } }))();
  }

  /// <summary>
  /// Wraps the incoming cache pointer and calls setGsNode through the OdGiDrawable view. Failures
  /// go through the same catch chain as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object reported by gsNode.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Unlike the OdGiDrawable callbacks, this one calls subViewportDraw on this directly and wraps
  /// the viewport pointer first.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The viewport pointer is wrapped before the call, and the flags result is converted to uint for
  /// the delegate.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return (uint)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Converts the regen support flags to uint. No exception handling is applied here.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (uint)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls owningModel through the OdDAI_OdDAIObjectSDAI view and returns the model's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// String overload of isInstanceOf: the entity name is marshalled as a managed string and the
  /// bool is returned unchanged.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-descriptor overload: wraps the native descriptor pointer with the same flags used by
  /// the other incoming wrappers.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String overload of isKindOf, paired with delegate 14 and swigMethodTypes14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Descriptor overload of isKindOf, paired with delegate 15 and swigMethodTypes15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity descriptor reported by getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same lambda form as the id callback, so every failure path ends in a throw while the
  /// method still returns IntPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((Func<IntPtr>)(() => { try { return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex; } }))();
  }

  /// <summary>
  /// Name overload of testAttr, matching swigMethodTypes18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-object overload. The incoming pointer is wrapped with true as the first flag, unlike
  /// most other callbacks here, which pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Native callback for setInverseCounterParts. Errors are passed to the native helpers rather
  /// than allowed to escape.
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
    } catch(Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Counterpart of the previous callback for resetInverseCounterParts, with the same catch chain.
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
    } catch(Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The value wrapper is created with false ownership, so it does not take over the native value
  /// passed in for the call.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the putAttr overload that takes an OdDAI_ExplicitAttribute. Its attribute wrapper uses
  /// true as the first flag, like the testAttr attribute overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Native callback for unsetAttr, routed through the same catch chain as the other void
  /// callbacks.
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
    } catch(Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The comparison result of comparedToLateImpl is converted to int for the native caller.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and calls copyFromLateImpl. Errors go to the native helpers.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the bool from copyFromEarlyImpl without exception handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection from getDynamicAttributesKeyData, using the lambda
  /// form so the catch paths rethrow.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((Func<IntPtr>)(() => { try { return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex; } }))();
  }

  /// <summary>
  /// Delegate types fix the marshalled signature of each native callback. The number in each name
  /// is the index used in SwigDirectorConnect and swigMethodTypes.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ThicknessSize_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ThicknessSize_1();
  public delegate void SwigDelegateDomainmodel_ThicknessSize_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ThicknessSize_3();
  public delegate bool SwigDelegateDomainmodel_ThicknessSize_4();
  public delegate IntPtr SwigDelegateDomainmodel_ThicknessSize_5();
  public delegate void SwigDelegateDomainmodel_ThicknessSize_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ThicknessSize_7();
  public delegate void SwigDelegateDomainmodel_ThicknessSize_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ThicknessSize_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ThicknessSize_10();
  public delegate IntPtr SwigDelegateDomainmodel_ThicknessSize_11();
  public delegate bool SwigDelegateDomainmodel_ThicknessSize_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ThicknessSize_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ThicknessSize_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ThicknessSize_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ThicknessSize_16();
  public delegate IntPtr SwigDelegateDomainmodel_ThicknessSize_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ThicknessSize_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ThicknessSize_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ThicknessSize_20();
  public delegate void SwigDelegateDomainmodel_ThicknessSize_21();
  public delegate bool SwigDelegateDomainmodel_ThicknessSize_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ThicknessSize_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ThicknessSize_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ThicknessSize_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ThicknessSize_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ThicknessSize_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ThicknessSize_28();

  /// <summary>
  /// Underived native pointer for this class's entry points. IntPtr.Zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegate fields keep each registered callback reachable while this wrapper lives. Each field
  /// is null when the matching method is not overridden.
  /// </summary>
  private SwigDelegateDomainmodel_ThicknessSize_0 swigDelegate0;
  private SwigDelegateDomainmodel_ThicknessSize_1 swigDelegate1;
  private SwigDelegateDomainmodel_ThicknessSize_2 swigDelegate2;
  private SwigDelegateDomainmodel_ThicknessSize_3 swigDelegate3;
  private SwigDelegateDomainmodel_ThicknessSize_4 swigDelegate4;
  private SwigDelegateDomainmodel_ThicknessSize_5 swigDelegate5;
  private SwigDelegateDomainmodel_ThicknessSize_6 swigDelegate6;
  private SwigDelegateDomainmodel_ThicknessSize_7 swigDelegate7;
  private SwigDelegateDomainmodel_ThicknessSize_8 swigDelegate8;
  private SwigDelegateDomainmodel_ThicknessSize_9 swigDelegate9;
  private SwigDelegateDomainmodel_ThicknessSize_10 swigDelegate10;
  private SwigDelegateDomainmodel_ThicknessSize_11 swigDelegate11;
  private SwigDelegateDomainmodel_ThicknessSize_12 swigDelegate12;
  private SwigDelegateDomainmodel_ThicknessSize_13 swigDelegate13;
  private SwigDelegateDomainmodel_ThicknessSize_14 swigDelegate14;
  private SwigDelegateDomainmodel_ThicknessSize_15 swigDelegate15;
  private SwigDelegateDomainmodel_ThicknessSize_16 swigDelegate16;
  private SwigDelegateDomainmodel_ThicknessSize_17 swigDelegate17;
  private SwigDelegateDomainmodel_ThicknessSize_18 swigDelegate18;
  private SwigDelegateDomainmodel_ThicknessSize_19 swigDelegate19;
  private SwigDelegateDomainmodel_ThicknessSize_20 swigDelegate20;
  private SwigDelegateDomainmodel_ThicknessSize_21 swigDelegate21;
  private SwigDelegateDomainmodel_ThicknessSize_22 swigDelegate22;
  private SwigDelegateDomainmodel_ThicknessSize_23 swigDelegate23;
  private SwigDelegateDomainmodel_ThicknessSize_24 swigDelegate24;
  private SwigDelegateDomainmodel_ThicknessSize_25 swigDelegate25;
  private SwigDelegateDomainmodel_ThicknessSize_26 swigDelegate26;
  private SwigDelegateDomainmodel_ThicknessSize_27 swigDelegate27;
  private SwigDelegateDomainmodel_ThicknessSize_28 swigDelegate28;
  /// <summary>
  /// Parameter lists used by reflection to match overrides exactly. Each array's index matches the
  /// delegate and callback with the same number.
  /// </summary>
  static Type[] swigMethodTypes0 = new Type[]{
    typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)
  };
  /// <summary>
  /// An empty array matches only a parameterless override, which applies to isA here and to the
  /// other empty arrays below.
  /// </summary>
  static Type[] swigMethodTypes1 = new Type[]{
  };
  static Type[] swigMethodTypes2 = new Type[]{
    typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)
  };
  static Type[] swigMethodTypes3 = new Type[]{
  };
  static Type[] swigMethodTypes4 = new Type[]{
  };
  static Type[] swigMethodTypes5 = new Type[]{
  };
  static Type[] swigMethodTypes6 = new Type[]{
    typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)
  };
  static Type[] swigMethodTypes7 = new Type[]{
  };
  static Type[] swigMethodTypes8 = new Type[]{
    typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)
  };
  static Type[] swigMethodTypes9 = new Type[]{
    typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)
  };
  static Type[] swigMethodTypes10 = new Type[]{
  };
  static Type[] swigMethodTypes11 = new Type[]{
  };
  /// <summary>
  /// The two string entries, 12 and 14, belong to different methods. The method name passed
  /// alongside separates them.
  /// </summary>
  static Type[] swigMethodTypes12 = new Type[]{
    typeof(string)
  };
  static Type[] swigMethodTypes13 = new Type[]{
    typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)
  };
  static Type[] swigMethodTypes14 = new Type[]{
    typeof(string)
  };
  static Type[] swigMethodTypes15 = new Type[]{
    typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)
  };
  static Type[] swigMethodTypes16 = new Type[]{
  };
  static Type[] swigMethodTypes17 = new Type[]{
    typeof(string)
  };
  static Type[] swigMethodTypes18 = new Type[]{
    typeof(string)
  };
  static Type[] swigMethodTypes19 = new Type[]{
    typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)
  };
  static Type[] swigMethodTypes20 = new Type[]{
  };
  static Type[] swigMethodTypes21 = new Type[]{
  };
  /// <summary>
  /// putAttr's (string, OdRxValue) form. Used both to connect delegate 22 and to choose the
  /// explicit path in putAttr.
  /// </summary>
  static Type[] swigMethodTypes22 = new Type[]{
    typeof(string),
    typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)
  };
  /// <summary>
  /// putAttr's (OdDAI_ExplicitAttribute, OdRxValue) form, checked only when connecting delegate 23.
  /// </summary>
  static Type[] swigMethodTypes23 = new Type[]{
    typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute),
    typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)
  };
  static Type[] swigMethodTypes24 = new Type[]{
    typeof(string)
  };
  static Type[] swigMethodTypes25 = new Type[]{
    typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)
  };
  static Type[] swigMethodTypes26 = new Type[]{
    typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)
  };
  static Type[] swigMethodTypes27 = new Type[]{
    typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)
  };
  static Type[] swigMethodTypes28 = new Type[]{
  };
  private object locker = new object();
}

}
