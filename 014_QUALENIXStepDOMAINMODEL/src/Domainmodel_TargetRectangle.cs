/*
 * Wraps a native target-rectangle entity behind a C# class, so managed code can create one, read
 * and set its length and width as OdDAIObjectId references, and get, put, test and unset
 * attributes by name. Each public call passes the handle in swigCPtr to a
 * DOMAINMODEL_GlobalsPINVOKE entry, then rethrows any pending native error before returning.
 * Virtual methods choose between two native entries by asking SwigDerivedClassHasMethod whether a
 * C# subclass declares its own override. The parameterless constructor also connects a director.
 * It builds a delegate for each method a subclass overrides and hands all 29 slots to native code,
 * which can then call the SwigDirectorMethod bridges. Dispose frees the native object only while
 * this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from Domainmodel_PlacedTarget. The base keeps its own upcast handle, and this class
/// keeps the handle to the native target-rectangle object.
/// </summary>
public class Domainmodel_TargetRectangle : Domainmodel_PlacedTarget {
  /// <summary>
  /// Native pointer for this object, used by every instance call here. It becomes a zero handle
  /// after Dispose, and getCPtr hands it out to other wrappers.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The swigDelegate0 to swigDelegate28 fields keep the callback delegates referenced for the life
  /// of this wrapper. Native code holds only marshaled function pointers, which stay valid just
  /// while the delegates are alive. Slot N pairs with swigMethodTypesN and
  /// SwigDelegateDomainmodel_TargetRectangle_N. A slot stays null when no subclass overrides that
  /// method.
  /// </summary>
  private SwigDelegateDomainmodel_TargetRectangle_0 swigDelegate0;
  private SwigDelegateDomainmodel_TargetRectangle_1 swigDelegate1;
  private SwigDelegateDomainmodel_TargetRectangle_2 swigDelegate2;
  private SwigDelegateDomainmodel_TargetRectangle_3 swigDelegate3;
  private SwigDelegateDomainmodel_TargetRectangle_4 swigDelegate4;
  private SwigDelegateDomainmodel_TargetRectangle_5 swigDelegate5;
  private SwigDelegateDomainmodel_TargetRectangle_6 swigDelegate6;
  private SwigDelegateDomainmodel_TargetRectangle_7 swigDelegate7;
  private SwigDelegateDomainmodel_TargetRectangle_8 swigDelegate8;
  private SwigDelegateDomainmodel_TargetRectangle_9 swigDelegate9;
  private SwigDelegateDomainmodel_TargetRectangle_10 swigDelegate10;
  private SwigDelegateDomainmodel_TargetRectangle_11 swigDelegate11;
  private SwigDelegateDomainmodel_TargetRectangle_12 swigDelegate12;
  private SwigDelegateDomainmodel_TargetRectangle_13 swigDelegate13;
  private SwigDelegateDomainmodel_TargetRectangle_14 swigDelegate14;
  private SwigDelegateDomainmodel_TargetRectangle_15 swigDelegate15;
  private SwigDelegateDomainmodel_TargetRectangle_16 swigDelegate16;
  private SwigDelegateDomainmodel_TargetRectangle_17 swigDelegate17;
  private SwigDelegateDomainmodel_TargetRectangle_18 swigDelegate18;
  private SwigDelegateDomainmodel_TargetRectangle_19 swigDelegate19;
  private SwigDelegateDomainmodel_TargetRectangle_20 swigDelegate20;
  private SwigDelegateDomainmodel_TargetRectangle_21 swigDelegate21;
  private SwigDelegateDomainmodel_TargetRectangle_22 swigDelegate22;
  private SwigDelegateDomainmodel_TargetRectangle_23 swigDelegate23;
  private SwigDelegateDomainmodel_TargetRectangle_24 swigDelegate24;
  private SwigDelegateDomainmodel_TargetRectangle_25 swigDelegate25;
  private SwigDelegateDomainmodel_TargetRectangle_26 swigDelegate26;
  private SwigDelegateDomainmodel_TargetRectangle_27 swigDelegate27;
  private SwigDelegateDomainmodel_TargetRectangle_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base gets the pointer converted by the upcast entry, and
  /// cMemoryOwn decides whether Dispose deletes the native object. This path does not call
  /// SwigDirectorConnect, so callbacks are connected only through the parameterless constructor.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_TargetRectangle(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetRectangle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the native handle of obj to P/Invoke calls. A null obj yields a handle with IntPtr.Zero,
  /// so native code receives a null pointer instead of a C# NullReferenceException being thrown
  /// here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_TargetRectangle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees native memory at most once and then always lets the base dispose its part. A second call
  /// finds the zero handle and goes straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // After a first Dispose the handle is zero, so later calls skip the native delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete. Even if this block were reached again
          // with the same handle, delete_Domainmodel_TargetRectangle could not run twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_TargetRectangle(swigCPtr);
        }
        // Resets to a zero handle whether or not this wrapper owned the memory, so getCPtr on a
        // disposed wrapper returns a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs while the lock is still held and after swigCMemOwn was set false, so the base sees
      // that this wrapper no longer owns the memory.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor for the native type. It hides the base static of the same name,
  /// so the static type used at the call site picks which descriptor is returned.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetRectangle_desc(), false, true);
    // A native error recorded during the call is turned into a C# exception here, before the
    // wrapper built on the line above is returned. The same check follows every native call in
    // this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the runtime class of the native object.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // With a plain Domainmodel_TargetRectangle, isA is declared on this class itself, so the check
    // is false and the plain native entry is used. With a subclass that overrides isA, a call that
    // reaches this body, such as base.isA() from the override, goes to the SwigExplicit entry
    // instead.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetRectangle_isASwigExplicitDomainmodel_TargetRectangle(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetRectangle_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a protocol extension for protocolClass. The entry is chosen as in isA, and a null
  /// protocolClass is passed as a null pointer through OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetRectangle_queryXSwigExplicitDomainmodel_TargetRectangle(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetRectangle_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and not tied to any instance. It passes the entity definition's handle to the native
  /// init entry for this type.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetRectangle_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model. It wraps the result with the second
  /// GetRXObject argument set to true, as the parameterless createObject and cast also do.
  /// </summary>
  public new static Domainmodel_TargetRectangle createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_TargetRectangle ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TargetRectangle>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetRectangle_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic object to this type through the native cast entry. What comes back when
  /// pObj is of another type is decided on the native side.
  /// </summary>
  public new static Domainmodel_TargetRectangle cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_TargetRectangle ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TargetRectangle>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetRectangle_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the length as an OdDAIObjectId reference, not as a number. The wrapper is built with
  /// its second argument false, so this getter does not hand memory ownership to the returned
  /// object.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getTargetLength() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetRectangle_getTargetLength(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given id as the length. A null id reaches native code as a null pointer through
  /// OdDAIObjectId.getCPtr.
  /// </summary>
  public void setTargetLength(QUALENIX.Sdai.sdai.OdDAIObjectId TargetLength) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetRectangle_setTargetLength(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(TargetLength));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as getTargetLength, reading the width reference instead.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getTargetWidth() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetRectangle_getTargetWidth(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as setTargetLength, with a null id likewise passed as a null pointer.
  /// </summary>
  public void setTargetWidth(QUALENIX.Sdai.sdai.OdDAIObjectId TargetWidth) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetRectangle_setTargetWidth(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(TargetWidth));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads an attribute by name into a new OdRxValue wrapper built with false as its second
  /// argument. The entry is chosen as described for isA, with the signature taken from
  /// swigMethodTypes17.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetRectangle_getAttrSwigExplicitDomainmodel_TargetRectangle(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetRectangle_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance. Dispatch is chosen with swigMethodTypes16, the
  /// empty signature.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetRectangle_getInstanceTypeSwigExplicitDomainmodel_TargetRectangle(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetRectangle_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes val to the named explicit attribute and returns the native success flag. The check uses
  /// swigMethodTypes22, the string-and-OdRxValue overload, and not the OdDAI_ExplicitAttribute
  /// overload in swigMethodTypes23.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetRectangle_putAttrSwigExplicitDomainmodel_TargetRectangle(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetRectangle_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tells whether the named attribute currently has a value. Only the string overload,
  /// swigMethodTypes18, is looked up here.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetRectangle_testAttrSwigExplicitDomainmodel_TargetRectangle(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetRectangle_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute. It uses an if/else instead of a ternary because both native
  /// entries return nothing.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetRectangle_unsetAttrSwigExplicitDomainmodel_TargetRectangle(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetRectangle_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be asked before any C# object exists for
  /// that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetRectangle_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance without a model and wraps it with the same arguments as
  /// createObject(model).
  /// </summary>
  public new static Domainmodel_TargetRectangle createObject() {
    Domainmodel_TargetRectangle ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TargetRectangle>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetRectangle_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a fresh native object that this wrapper owns. The steps order matters: the
  /// pending-error check comes first, so a failed allocation throws before any delegates are built
  /// or connected.
  /// </summary>
  public Domainmodel_TargetRectangle() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_TargetRectangle(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the chained constructor has set swigCPtr, since it sends that handle to the
    // native connect entry.
    SwigDirectorConnect();
    {
      // Hands this wrapper to DelegateHolder right after the delegates are connected.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memMgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
      QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction memTr = memMgr.GetCurrentTransaction();
    }
  }
  /// <summary>
  /// Returns true only when the method with exactly this name and parameter list is declared on a
  /// class strictly below Domainmodel_TargetRectangle. IsSubclassOf is false for the type itself,
  /// so for a plain instance every lookup here gives false. For class Foo :
  /// Domainmodel_TargetRectangle that overrides getAttr(string), DeclaringType is Foo and the
  /// result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetMethod searches public and non-public instance methods on the runtime type and matches
    // the Type[] exactly, so each swigMethodTypes array must list the parameter types of its
    // method in order.
    return ((System.Reflection.MethodInfo)this.GetType().GetMethod(methodName, (System.Reflection.BindingFlags)(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic), null, methodTypes, null)).DeclaringType.IsSubclassOf(typeof(Domainmodel_TargetRectangle));
  }

  /// <summary>
  /// Builds a delegate only for methods a subclass overrides and leaves the other slots null. Every
  /// slot, null or not, is then passed in index order to the native connect call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_TargetRectangle_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_TargetRectangle_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_TargetRectangle_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_TargetRectangle_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_TargetRectangle_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_TargetRectangle_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_TargetRectangle_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_TargetRectangle_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_TargetRectangle_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_TargetRectangle_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_TargetRectangle_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_TargetRectangle_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart by swigMethodTypes12 (string) and
    // swigMethodTypes13 (OdDAI_Entity), and each gets its own slot and bridge.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_TargetRectangle_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_TargetRectangle_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_TargetRectangle_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_TargetRectangle_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_TargetRectangle_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_TargetRectangle_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_TargetRectangle_18(SwigDirectorMethodtestAttr);
    // The second testAttr slot matches the OdDAI_Attribute overload. An override of only the
    // string form fills slot 18 and leaves this slot null.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_TargetRectangle_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_TargetRectangle_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_TargetRectangle_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_TargetRectangle_22(SwigDirectorMethodputAttr);
    // The OdDAI_ExplicitAttribute overload of putAttr, distinct from slot 22, which takes a name
    // string.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_TargetRectangle_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_TargetRectangle_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_TargetRectangle_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_TargetRectangle_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_TargetRectangle_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_TargetRectangle_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order is the slot order 0 to 28, so inserting or removing a slot means shifting
    // every later argument and type array with it.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TargetRectangle_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Bridges a native call back into C#. It wraps the incoming pointer, calls the virtual queryX,
  /// which runs the subclass override, and returns the raw handle of the result. A null result
  /// becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void bridges catch everything thrown by the override and pass it to a DOMAINMODEL_Globals
  /// reporting call, so the exception does not simply leave the callback. The more specific error
  /// types are caught first.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int because the delegate signature carries it as int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Value-returning bridges report the exception through DOMAINMODEL_Globals and then throw it
  /// again, since there is no value to return on that path.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
        DOMAINMODEL_Globals.throw_native_OdError(_ex);
        throw _ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
        DOMAINMODEL_Globals.throw_native_OdError(_ex);
        throw _ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
        DOMAINMODEL_Globals.throw_native_OdError(_ex);
        throw _ex;
      } catch (Exception _ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(_ex.ToString());
        throw _ex;
      }
    }
  }

  /// <summary>
  /// Same catch pattern as the copyFrom bridge, wrapping the incoming pointer as an OdGsCache.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the current cache object, which is IntPtr.Zero when gsNode returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps vd, calls the virtual, and returns the flags unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// The string overload passes the name straight through, since strings are marshaled by value.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the native entity definition before calling the OdDAI_Entity overload.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the handle of the OdRxValue produced by the override. An exception is reported and
  /// then thrown again, as in the id bridge.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName)).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
        DOMAINMODEL_Globals.throw_native_OdError(_ex);
        throw _ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
        DOMAINMODEL_Globals.throw_native_OdError(_ex);
        throw _ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
        DOMAINMODEL_Globals.throw_native_OdError(_ex);
        throw _ex;
      } catch (Exception _ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(_ex.ToString());
        throw _ex;
      }
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// The second GetRXObject argument is true here, as in the putAttr explicit-attribute bridge,
  /// while the other bridges pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps val with false as its second argument before calling the name-keyed putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Both pointers are wrapped: the attribute through GetRXObject and val as a new OdRxValue.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Same catch pattern as the other void bridges, wrapped around unsetAttr.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int to fit the delegate's return type.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same catch pattern as the other void bridges, wrapping the incoming pointer as an
  /// OdDAI_ApplicationInstance.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the bool from the override directly, with no catch blocks.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection, with the same report-then-throw pattern as the
  /// getAttr bridge.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    {
      try {
        return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
        DOMAINMODEL_Globals.throw_native_OdError(_ex);
        throw _ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
        DOMAINMODEL_Globals.throw_native_OdError(_ex);
        throw _ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
        DOMAINMODEL_Globals.throw_native_OdError(_ex);
        throw _ex;
      } catch (Exception _ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(_ex.ToString());
        throw _ex;
      }
    }
  }

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod. Entry N must match the C# signature of the
  /// method checked for slot N, or a subclass override would not be matched.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload, here for isA.
  /// </summary>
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
  /// <summary>
  /// The string entries 12, 14, 17, 18, 22 and 24 let GetMethod tell name-keyed overloads apart
  /// from their typed twins.
  /// </summary>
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
  /// Two parameters, in call order: attribute name and value.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };

  /// <summary>
  /// Callback signatures handed to native code. Wrapped objects travel as IntPtr, while strings,
  /// bools and numbers travel as values, which matches what each bridge method returns.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_TargetRectangle_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_TargetRectangle_1();
  public delegate void SwigDelegateDomainmodel_TargetRectangle_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_TargetRectangle_3();
  public delegate bool SwigDelegateDomainmodel_TargetRectangle_4();
  public delegate IntPtr SwigDelegateDomainmodel_TargetRectangle_5();
  public delegate void SwigDelegateDomainmodel_TargetRectangle_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_TargetRectangle_7();
  public delegate void SwigDelegateDomainmodel_TargetRectangle_8(IntPtr arg0);
  /// <summary>
  /// Flag results travel as uint, the type the bridges return unchanged.
  /// </summary>
  public delegate uint SwigDelegateDomainmodel_TargetRectangle_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_TargetRectangle_10();
  public delegate IntPtr SwigDelegateDomainmodel_TargetRectangle_11();
  public delegate bool SwigDelegateDomainmodel_TargetRectangle_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_TargetRectangle_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_TargetRectangle_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_TargetRectangle_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_TargetRectangle_16();
  public delegate IntPtr SwigDelegateDomainmodel_TargetRectangle_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_TargetRectangle_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_TargetRectangle_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_TargetRectangle_20();
  public delegate void SwigDelegateDomainmodel_TargetRectangle_21();
  /// <summary>
  /// Both putAttr forms return bool, with the value passed as a raw OdRxValue pointer.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_TargetRectangle_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_TargetRectangle_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_TargetRectangle_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_TargetRectangle_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_TargetRectangle_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_TargetRectangle_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_TargetRectangle_28();
}
}
