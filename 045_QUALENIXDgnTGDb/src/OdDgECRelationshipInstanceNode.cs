/*
 * Wraps a native relationship-instance node behind a managed class. Every getter and setter
 * forwards to TG_Db_GlobalsPINVOKE, and any exception the native side left pending is rethrown
 * right after the call. Instances come from the static createObject overloads, from cast, from
 * clone, or from the public constructor. That constructor also lets a managed subclass override
 * the virtual members: reflection on the runtime type finds each override, and a callback delegate
 * for it is registered with native code, using the parameter type arrays at the end of the class.
 * Dispose deletes the native object at most once, and only when this wrapper owns it.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

public class OdDgECRelationshipInstanceNode : global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject {
  /// <summary>
  /// Native pointer for this exact type, kept apart from the pointer held by the OdRxObject base.
  /// Dispose sets it to zero, which is how a later Dispose knows the native object was already
  /// released or detached.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. The pointer is upcast for the base class, while swigCPtr
  /// keeps the original, so the two handles may hold different addresses for the same native
  /// object. cMemoryOwn tells Dispose whether this wrapper must delete the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgECRelationshipInstanceNode(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null. So passing null to isEqualTo, cast or copyFrom hands the
  /// native side a null pointer instead of failing here in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgECRelationshipInstanceNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two threads disposing at once cannot both see a nonzero
  /// handle and delete the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete. Any later Dispose call then
          // skips the delete even if it still saw the old handle.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgECRelationshipInstanceNode(swigCPtr);
        }
        // Zeroing the handle marks the wrapper as released. A wrapper that never owned its object
        // is only detached here; nothing native is deleted.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs on every call, including repeated calls where the handle was already
      // zero.
      base.Dispose(disposing);
    }
  }
  
  /// <summary>
  /// Asks the native side to convert pObj to this type; a null pObj goes across as a zero pointer
  /// through OdRxObject.getCPtr. The result is wrapped with both GetRXObject flags true, the same
  /// as the factories and clone. desc, isA, queryX and getOwner pass false as the first flag.
  /// </summary>
  public
  static OdDgECRelationshipInstanceNode cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgECRelationshipInstanceNode ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECRelationshipInstanceNode>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native errors are recorded as pending rather than thrown. This check, repeated after every
    // native call in the class, rethrows such an error in managed code before ret reaches the
    // caller.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Static, so the class descriptor for this type is available without an instance. The descriptor
  /// is wrapped with the first flag false.
  /// </summary>
  public
  static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// When the runtime type overrides isA, the explicit native entry is called instead of the native
  /// virtual one. The virtual one could route back through the registered isA delegate into that
  /// override, so a base call from the override would never end. A plain instance has no override
  /// and uses the ordinary entry.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_isASwigExplicitOdDgECRelationshipInstanceNode(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Uses the same choice between explicit and virtual native entries as isA, keyed on
  /// swigMethodTypes0 so that only an override taking an OdRxClass counts. A null protocolClass is
  /// sent as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_queryXSwigExplicitOdDgECRelationshipInstanceNode(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Factory with no arguments. The new native object is wrapped with the first flag true, as in
  /// every createObject overload.
  /// </summary>
  public
  static OdDgECRelationshipInstanceNode createObject() {
    OdDgECRelationshipInstanceNode ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECRelationshipInstanceNode>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_createObject__SWIG_0(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// The native result arrives as an integer and is cast straight to the enum. C# does not
  /// range-check that cast, so an integer with no named member still comes back as an enum value.
  /// </summary>
  public virtual OdDgECRelationshipInstanceNode_OdDgRelationshipNodeType getType() {
    OdDgECRelationshipInstanceNode_OdDgRelationshipNodeType ret = (OdDgECRelationshipInstanceNode_OdDgRelationshipNodeType)TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_getType(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Each of the three flag getters is a fresh native call with no managed cache. The value
  /// therefore reflects the native object's state at the time of the call.
  /// </summary>
  public virtual bool getUseHandlerNameFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_getUseHandlerNameFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  public virtual bool getUseExtendedValueFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_getUseExtendedValueFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  public virtual bool getUseDataStringFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_getUseDataStringFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// The string comes straight from the native call on each read; nothing is stored on the managed
  /// side.
  /// </summary>
  public virtual string getHandlerName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_getHandlerName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Writes through to the native object. If a subclass overrides this setter, native code reaches
  /// that override through SwigDirectorMethodsetHandlerName.
  /// </summary>
  public virtual void setHandlerName(string strName) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_setHandlerName(swigCPtr, strName);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// The extended local index is a 16-bit value, 0 to 65535. getLocalIndexValue below reads a
  /// 32-bit uint through a different native function.
  /// </summary>
  public virtual ushort getLocalIndexExtValue() {
    ushort ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_getLocalIndexExtValue(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// A ushort parameter cannot carry more than 65535, so a larger index has to go through
  /// setLocalIndexValue instead.
  /// </summary>
  public virtual void setLocalIndexExtValue(ushort uIndex) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_setLocalIndexExtValue(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// 32-bit local index, range 0 to 4294967295, read by a native function separate from the 16-bit
  /// one above.
  /// </summary>
  public virtual uint getLocalIndexValue() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_getLocalIndexValue(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  public virtual void setLocalIndexValue(uint uIndex) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_setLocalIndexValue(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// Full 64-bit unsigned value, passed through without conversion.
  /// </summary>
  public virtual ulong getExtendedValue() {
    ulong ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_getExtendedValue(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  public virtual void setExtendedValue(ulong uValue) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_setExtendedValue(swigCPtr, uValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// Like getHandlerName, re-read from the native object on every call.
  /// </summary>
  public virtual string getDataString() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_getDataString(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  public virtual void setDataString(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_setDataString(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// The element id is an unsigned 64-bit value; setElementId writes the same width back.
  /// </summary>
  public virtual ulong getElementId() {
    ulong ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_getElementId(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  public virtual void setElementId(ulong uElmId) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_setElementId(swigCPtr, uElmId);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// The owning element is wrapped with the first flag false, like the other lookups that do not
  /// create a native object.
  /// </summary>
  public virtual OdDgElement getOwner() {
    OdDgElement ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgElement>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_getOwner(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  public virtual bool isModified() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_isModified(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// The comparison runs entirely in native code. A null pObj is sent as a zero pointer through
  /// getCPtr.
  /// </summary>
  public virtual bool isEqualTo(OdDgECRelationshipInstanceNode pObj) {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_isEqualTo(swigCPtr, OdDgECRelationshipInstanceNode.getCPtr(pObj));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Produces a new native object, wrapped with the first flag true as the factories do. The result
  /// is typed OdRxObject, so callers use cast to get this type back.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdRxObject clone() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_clone(swigCPtr), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Copies from pSource in native code; pSource is passed by its OdRxObject pointer, so any
  /// wrapped object type can be offered.
  /// </summary>
  public virtual void copyFrom(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pSource) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_copyFrom(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pSource));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// The enum is converted to int for the native call. For example, a member whose value is 1
  /// arrives on the native side as 1.
  /// </summary>
  public
  static OdDgECRelationshipInstanceNode createObject(OdDgECRelationshipInstanceNode_OdDgRelationshipNodeType type) {
    OdDgECRelationshipInstanceNode ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECRelationshipInstanceNode>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_createObject__SWIG_1((int)type), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// binData is passed as the raw Handle taken from OdBinaryData.getCPtr, so a null binData becomes
  /// a zero pointer. This overload differs from the next one only by the extra bUnknownSize
  /// argument.
  /// </summary>
  public
  static OdDgECRelationshipInstanceNode createObject(bool bUseHandlerFlag, bool bUseExtendedValueFlag, bool bUseDataStringFlag, QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData binData, bool bUnknownSize) {
    OdDgECRelationshipInstanceNode ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECRelationshipInstanceNode>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_createObject__SWIG_2(bUseHandlerFlag, bUseExtendedValueFlag, bUseDataStringFlag, QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData.getCPtr(binData).Handle, bUnknownSize), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  public
  static OdDgECRelationshipInstanceNode createObject(bool bUseHandlerFlag, bool bUseExtendedValueFlag, bool bUseDataStringFlag, QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData binData) {
    OdDgECRelationshipInstanceNode ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECRelationshipInstanceNode>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_createObject__SWIG_3(bUseHandlerFlag, bUseExtendedValueFlag, bUseDataStringFlag, QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData.getCPtr(binData).Handle), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Takes a raw native pointer rather than a wrapper and returns the class name the native side
  /// reports for it.
  /// </summary>
  protected
  static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The this(...) chain first creates the native object and stores swigCPtr with ownership set.
  /// The constructor body then checks for a pending error, connects the callbacks and hands the
  /// delegates to DelegateHolder, in that order.
  /// </summary>
  public OdDgECRelationshipInstanceNode() : this(TG_Db_GlobalsPINVOKE.new_OdDgECRelationshipInstanceNode(), true) {
    // A failed native construction is reported here, before any callbacks are registered for the
    // object.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must follow the this(...) chain, because SwigDirectorConnect passes swigCPtr to native code
    // and needs it already set.
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so the delegate fields it is given are already filled in for
    // every overridden method.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDgECRelationshipInstanceNode>(this);
    // Asks the memory manager for its current transaction; the returned value is not stored.
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();

  }

  private object locker = new object();

  /// <summary>
  /// Callback signatures, one for each overridable method, numbered in the order
  /// SwigDirectorConnect passes them: 0 queryX, 1 isA, 2 clone, 3 copyFrom, 4 getType, up to 22
  /// isEqualTo. Object arguments and results travel as raw IntPtr, and the node type travels as
  /// int.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgECRelationshipInstanceNode_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgECRelationshipInstanceNode_1();
  public delegate IntPtr SwigDelegateOdDgECRelationshipInstanceNode_2();
  public delegate void SwigDelegateOdDgECRelationshipInstanceNode_3(IntPtr pSource);
  public delegate int SwigDelegateOdDgECRelationshipInstanceNode_4();
  public delegate bool SwigDelegateOdDgECRelationshipInstanceNode_5();
  public delegate bool SwigDelegateOdDgECRelationshipInstanceNode_6();
  public delegate bool SwigDelegateOdDgECRelationshipInstanceNode_7();
  /// <summary>
  /// Wide-string marshalling makes the string values of delegates 8, 9, 16 and 17 cross as
  /// null-terminated UTF-16 text.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECRelationshipInstanceNode_8();
  public delegate void SwigDelegateOdDgECRelationshipInstanceNode_9([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strName);
  public delegate ushort SwigDelegateOdDgECRelationshipInstanceNode_10();
  public delegate void SwigDelegateOdDgECRelationshipInstanceNode_11(ushort uIndex);
  public delegate uint SwigDelegateOdDgECRelationshipInstanceNode_12();
  public delegate void SwigDelegateOdDgECRelationshipInstanceNode_13(uint uIndex);
  public delegate ulong SwigDelegateOdDgECRelationshipInstanceNode_14();
  public delegate void SwigDelegateOdDgECRelationshipInstanceNode_15(ulong uValue);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECRelationshipInstanceNode_16();
  public delegate void SwigDelegateOdDgECRelationshipInstanceNode_17([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
  public delegate ulong SwigDelegateOdDgECRelationshipInstanceNode_18();
  public delegate void SwigDelegateOdDgECRelationshipInstanceNode_19(ulong uElmId);
  public delegate IntPtr SwigDelegateOdDgECRelationshipInstanceNode_20();
  public delegate bool SwigDelegateOdDgECRelationshipInstanceNode_21();
  public delegate bool SwigDelegateOdDgECRelationshipInstanceNode_22(IntPtr pObj);

  /// <summary>
  /// A field stays null unless the runtime type overrides the matching method. Holding the delegate
  /// in a field keeps it reachable for the garbage collector while native code still holds its
  /// function pointer.
  /// </summary>
  private SwigDelegateOdDgECRelationshipInstanceNode_0 swigDelegate0;
  private SwigDelegateOdDgECRelationshipInstanceNode_1 swigDelegate1;
  private SwigDelegateOdDgECRelationshipInstanceNode_2 swigDelegate2;
  private SwigDelegateOdDgECRelationshipInstanceNode_3 swigDelegate3;
  private SwigDelegateOdDgECRelationshipInstanceNode_4 swigDelegate4;
  private SwigDelegateOdDgECRelationshipInstanceNode_5 swigDelegate5;
  private SwigDelegateOdDgECRelationshipInstanceNode_6 swigDelegate6;
  private SwigDelegateOdDgECRelationshipInstanceNode_7 swigDelegate7;
  private SwigDelegateOdDgECRelationshipInstanceNode_8 swigDelegate8;
  private SwigDelegateOdDgECRelationshipInstanceNode_9 swigDelegate9;
  private SwigDelegateOdDgECRelationshipInstanceNode_10 swigDelegate10;
  private SwigDelegateOdDgECRelationshipInstanceNode_11 swigDelegate11;
  private SwigDelegateOdDgECRelationshipInstanceNode_12 swigDelegate12;
  private SwigDelegateOdDgECRelationshipInstanceNode_13 swigDelegate13;
  private SwigDelegateOdDgECRelationshipInstanceNode_14 swigDelegate14;
  private SwigDelegateOdDgECRelationshipInstanceNode_15 swigDelegate15;
  private SwigDelegateOdDgECRelationshipInstanceNode_16 swigDelegate16;
  private SwigDelegateOdDgECRelationshipInstanceNode_17 swigDelegate17;
  private SwigDelegateOdDgECRelationshipInstanceNode_18 swigDelegate18;
  private SwigDelegateOdDgECRelationshipInstanceNode_19 swigDelegate19;
  private SwigDelegateOdDgECRelationshipInstanceNode_20 swigDelegate20;
  private SwigDelegateOdDgECRelationshipInstanceNode_21 swigDelegate21;
  private SwigDelegateOdDgECRelationshipInstanceNode_22 swigDelegate22;

  /// <summary>
  /// Builds a delegate only for the methods the runtime type overrides, then registers all 23 slots
  /// with native code in one call. Slots left null are passed as null. On a plain instance of this
  /// class every slot is null, because no method is declared in a subclass.
  /// </summary>
  private void SwigDirectorConnect() {
    // For example, a subclass that overrides only getType gets swigDelegate4 and nothing else, so
    // native code calls back into managed code for getType alone.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgECRelationshipInstanceNode_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgECRelationshipInstanceNode_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgECRelationshipInstanceNode_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgECRelationshipInstanceNode_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getType", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgECRelationshipInstanceNode_4(SwigDirectorMethodgetType);
    if (SwigDerivedClassHasMethod("getUseHandlerNameFlag", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgECRelationshipInstanceNode_5(SwigDirectorMethodgetUseHandlerNameFlag);
    if (SwigDerivedClassHasMethod("getUseExtendedValueFlag", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgECRelationshipInstanceNode_6(SwigDirectorMethodgetUseExtendedValueFlag);
    if (SwigDerivedClassHasMethod("getUseDataStringFlag", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgECRelationshipInstanceNode_7(SwigDirectorMethodgetUseDataStringFlag);
    if (SwigDerivedClassHasMethod("getHandlerName", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgECRelationshipInstanceNode_8(SwigDirectorMethodgetHandlerName);
    if (SwigDerivedClassHasMethod("setHandlerName", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgECRelationshipInstanceNode_9(SwigDirectorMethodsetHandlerName);
    if (SwigDerivedClassHasMethod("getLocalIndexExtValue", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgECRelationshipInstanceNode_10(SwigDirectorMethodgetLocalIndexExtValue);
    if (SwigDerivedClassHasMethod("setLocalIndexExtValue", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgECRelationshipInstanceNode_11(SwigDirectorMethodsetLocalIndexExtValue);
    if (SwigDerivedClassHasMethod("getLocalIndexValue", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgECRelationshipInstanceNode_12(SwigDirectorMethodgetLocalIndexValue);
    if (SwigDerivedClassHasMethod("setLocalIndexValue", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgECRelationshipInstanceNode_13(SwigDirectorMethodsetLocalIndexValue);
    if (SwigDerivedClassHasMethod("getExtendedValue", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgECRelationshipInstanceNode_14(SwigDirectorMethodgetExtendedValue);
    if (SwigDerivedClassHasMethod("setExtendedValue", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgECRelationshipInstanceNode_15(SwigDirectorMethodsetExtendedValue);
    if (SwigDerivedClassHasMethod("getDataString", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgECRelationshipInstanceNode_16(SwigDirectorMethodgetDataString);
    if (SwigDerivedClassHasMethod("setDataString", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgECRelationshipInstanceNode_17(SwigDirectorMethodsetDataString);
    if (SwigDerivedClassHasMethod("getElementId", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgECRelationshipInstanceNode_18(SwigDirectorMethodgetElementId);
    if (SwigDerivedClassHasMethod("setElementId", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgECRelationshipInstanceNode_19(SwigDirectorMethodsetElementId);
    if (SwigDerivedClassHasMethod("getOwner", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgECRelationshipInstanceNode_20(SwigDirectorMethodgetOwner);
    if (SwigDerivedClassHasMethod("isModified", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgECRelationshipInstanceNode_21(SwigDirectorMethodisModified);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgECRelationshipInstanceNode_22(SwigDirectorMethodisEqualTo);
    // The argument order must match the numbering of the delegate types, since native code tells
    // the slots apart only by position.
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceNode_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  /// <summary>
  /// Finds the most derived method with this name and these exact parameter types on the runtime
  /// type, including non-public ones, and reports whether it is declared below this class. Example:
  /// for a subclass that overrides getOwner, GetMethod("getOwner", no parameters) returns the
  /// subclass method, whose DeclaringType is the subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false when DeclaringType is this class itself, so a method that is not
    // overridden reports false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgECRelationshipInstanceNode));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code. It wraps the incoming class pointer with both flags false, calls the
  /// managed queryX override and returns the raw handle of the result; a null result becomes a zero
  /// pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the descriptor pointer from the managed isA override; a null descriptor goes back as a
  /// zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The clone override's result is sent back by raw handle; this callback does not change the
  /// ownership state of the wrapper.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Wraps the incoming source pointer with both flags false before calling the managed copyFrom
  /// override.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Exceptions from the override are handed to TG_Db_Globals instead of leaving the callback.
    // The three kernel error types go through throw_native_OdError with the exception object.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      // Any other managed exception is reduced to its ToString text, type and stack trace
      // included, before being handed to the native side.
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum returned by the override is converted back to int for the native caller.
  /// </summary>
  private int SwigDirectorMethodgetType() {
    return (int)getType();
  }

  /// <summary>
  /// Getter callbacks like this one call the override directly and have no catch blocks, unlike the
  /// setter callbacks.
  /// </summary>
  private bool SwigDirectorMethodgetUseHandlerNameFlag() {
    return getUseHandlerNameFlag();
  }

  private bool SwigDirectorMethodgetUseExtendedValueFlag() {
    return getUseExtendedValueFlag();
  }

  private bool SwigDirectorMethodgetUseDataStringFlag() {
    return getUseDataStringFlag();
  }

  /// <summary>
  /// The override's string is marshalled to native code as a wide string.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetHandlerName() {
    return getHandlerName();
  }

  /// <summary>
  /// Uses the same exception handoff as SwigDirectorMethodcopyFrom, so an error raised in a managed
  /// setter override reaches native code through TG_Db_Globals.
  /// </summary>
  private void SwigDirectorMethodsetHandlerName([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strName) {
    try {
      setHandlerName(strName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private ushort SwigDirectorMethodgetLocalIndexExtValue() {
    return getLocalIndexExtValue();
  }

  /// <summary>
  /// A ushort arrives from native code and goes to the override unchanged; failures are handed off
  /// as in the other setter callbacks.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndexExtValue(ushort uIndex) {
    try {
      setLocalIndexExtValue(uIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodgetLocalIndexValue() {
    return getLocalIndexValue();
  }

  /// <summary>
  /// Same pattern for the 32-bit local index setter.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndexValue(uint uIndex) {
    try {
      setLocalIndexValue(uIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private ulong SwigDirectorMethodgetExtendedValue() {
    return getExtendedValue();
  }

  /// <summary>
  /// Same pattern for the 64-bit extended value.
  /// </summary>
  private void SwigDirectorMethodsetExtendedValue(ulong uValue) {
    try {
      setExtendedValue(uValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDataString() {
    return getDataString();
  }

  /// <summary>
  /// The native wide string arrives as a managed string and is passed to the setDataString
  /// override.
  /// </summary>
  private void SwigDirectorMethodsetDataString([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
    try {
      setDataString(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private ulong SwigDirectorMethodgetElementId() {
    return getElementId();
  }

  /// <summary>
  /// Same exception handoff for the element id setter.
  /// </summary>
  private void SwigDirectorMethodsetElementId(ulong uElmId) {
    try {
      setElementId(uElmId);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A null owner from the override is returned to native code as a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetOwner() {
    return OdDgElement.getCPtr(getOwner()).Handle;
  }

  private bool SwigDirectorMethodisModified() {
    return isModified();
  }

  /// <summary>
  /// Unlike the other callbacks, this one wraps the incoming node pointer with the first flag true
  /// and the second false, then lets the managed isEqualTo override compare.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECRelationshipInstanceNode>(pObj, true, false));
  }

  /// <summary>
  /// Exact parameter lists for the reflection lookups; index N belongs to delegate N. Empty arrays
  /// match methods with no parameters.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{  };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{  };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{  };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(ushort) };
  private static Type[] swigMethodTypes12 = new Type[]{  };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes14 = new Type[]{  };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(ulong) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{  };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(ulong) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  /// <summary>
  /// The array holds this class's type, so only an isEqualTo taking OdDgECRelationshipInstanceNode
  /// counts as an override. An overload taking some other type is ignored.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(OdDgECRelationshipInstanceNode) };
}

}
