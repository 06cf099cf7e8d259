/*
 * Wraps a native relationship-instance node that carries an element id, and each public method
 * forwards to a TG_Db_GlobalsPINVOKE entry point and then rethrows any exception the native side
 * left pending. When an object is built in C# with the parameterless constructor, reflection finds
 * which virtual methods a subclass overrides, and a delegate is built for each one. All 23
 * delegate slots are then handed to the native object, so native calls to those methods reach the
 * C# override. Slots for methods that are not overridden stay null. Disposal deletes the native
 * object only when this wrapper owns it, then clears the handle before the base class disposes.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

using QUALENIX.Dgn.TG_Db;

namespace QUALENIX.Dgn.TG_Db {
public class OdDgECRelationshipInstanceElementIdNode : OdDgECRelationshipInstanceNode {
  /// <summary>
  /// Native pointer at this class's level. The base class gets its own upcast pointer through the
  /// constructor, so the two handles must not be mixed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate handed to native code is stored in a field, so it stays reachable from this
  /// object for as long as native code may call back through it. A field stays null when the
  /// matching method is not overridden.
  /// </summary>
  private SwigDelegateOdDgECRelationshipInstanceElementIdNode_0 swigDelegate0;
  private SwigDelegateOdDgECRelationshipInstanceElementIdNode_1 swigDelegate1;
  private SwigDelegateOdDgECRelationshipInstanceElementIdNode_2 swigDelegate2;
  private SwigDelegateOdDgECRelationshipInstanceElementIdNode_3 swigDelegate3;
  private SwigDelegateOdDgECRelationshipInstanceElementIdNode_4 swigDelegate4;
  private SwigDelegateOdDgECRelationshipInstanceElementIdNode_5 swigDelegate5;
  private SwigDelegateOdDgECRelationshipInstanceElementIdNode_6 swigDelegate6;
  private SwigDelegateOdDgECRelationshipInstanceElementIdNode_7 swigDelegate7;
  private SwigDelegateOdDgECRelationshipInstanceElementIdNode_8 swigDelegate8;
  private SwigDelegateOdDgECRelationshipInstanceElementIdNode_9 swigDelegate9;
  private SwigDelegateOdDgECRelationshipInstanceElementIdNode_10 swigDelegate10;
  private SwigDelegateOdDgECRelationshipInstanceElementIdNode_11 swigDelegate11;
  private SwigDelegateOdDgECRelationshipInstanceElementIdNode_12 swigDelegate12;
  private SwigDelegateOdDgECRelationshipInstanceElementIdNode_13 swigDelegate13;
  private SwigDelegateOdDgECRelationshipInstanceElementIdNode_14 swigDelegate14;
  private SwigDelegateOdDgECRelationshipInstanceElementIdNode_15 swigDelegate15;
  private SwigDelegateOdDgECRelationshipInstanceElementIdNode_16 swigDelegate16;
  private SwigDelegateOdDgECRelationshipInstanceElementIdNode_17 swigDelegate17;
  private SwigDelegateOdDgECRelationshipInstanceElementIdNode_18 swigDelegate18;
  private SwigDelegateOdDgECRelationshipInstanceElementIdNode_19 swigDelegate19;
  private SwigDelegateOdDgECRelationshipInstanceElementIdNode_20 swigDelegate20;
  private SwigDelegateOdDgECRelationshipInstanceElementIdNode_21 swigDelegate21;
  private SwigDelegateOdDgECRelationshipInstanceElementIdNode_22 swigDelegate22;

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer converted by the Upcast entry
  /// point. cMemoryOwn decides whether Dispose deletes the native object; passing true for a
  /// pointer owned elsewhere would lead to a second delete.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgECRelationshipInstanceElementIdNode(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceElementIdNode_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stores the pointer with this wrapper as the HandleRef target, which keeps the wrapper alive
    // while a native call that uses the handle is running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native entry points receive a null pointer instead of
  /// a NullReferenceException being raised here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgECRelationshipInstanceElementIdNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object, so concurrent Dispose calls cannot both delete. The
  /// ownership flag is cleared before the delete, so a repeated call skips it. The handle is zeroed
  /// even for a non-owned wrapper, and base.Dispose always runs afterwards.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgECRelationshipInstanceElementIdNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts a generic RX object into this wrapper type through the native cast entry point. How a
  /// failed cast is reported depends on Helpers.GetRXObject and the native side.
  /// </summary>
  public static OdDgECRelationshipInstanceElementIdNode cast(OdRxObject pObj) {
    OdDgECRelationshipInstanceElementIdNode ret = Helpers.GetRXObject<OdDgECRelationshipInstanceElementIdNode>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceElementIdNode_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native errors are recorded as pending rather than thrown across the boundary. The check must
    // follow the call directly, or the error would surface later at an unrelated call. Every
    // wrapper here repeats this step.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native class descriptor for this type. It is static and needs no instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceElementIdNode_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass overrides isA, the separate explicit entry point is called rather than the
  /// ordinary one. That way a call reaching this version (for example base.isA() from the override)
  /// runs the native implementation instead of being routed back through the connected delegate
  /// into the override.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1)?TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceElementIdNode_isASwigExplicitOdDgECRelationshipInstanceElementIdNode(swigCPtr):TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceElementIdNode_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same choice between the explicit and ordinary entry points as isA, keyed on whether a
  /// subclass overrides queryX(OdRxClass).
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0)?TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceElementIdNode_queryXSwigExplicitOdDgECRelationshipInstanceElementIdNode(swigCPtr, OdRxClass.getCPtr(protocolClass)):TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceElementIdNode_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance through the native factory and wraps it.
  /// </summary>
  public static OdDgECRelationshipInstanceElementIdNode createObject() {
    OdDgECRelationshipInstanceElementIdNode ret = Helpers.GetRXObject<OdDgECRelationshipInstanceElementIdNode>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceElementIdNode_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the element id stored in the native node. Unlike isA and queryX, this always uses the
  /// single ordinary entry point.
  /// </summary>
  public virtual ulong getElementId() {
    ulong ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceElementIdNode_getElementId(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the element id into the native node. Any native error comes back as the pending
  /// exception thrown below.
  /// </summary>
  public virtual void setElementId(ulong uElmId) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceElementIdNode_setElementId(swigCPtr, uElmId);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side for the class name of the object behind a raw pointer, without needing a
  /// wrapper for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceElementIdNode_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();
  /// <summary>
  /// Creates the native object and passes true so this wrapper owns it and Dispose will delete it.
  /// The steps run in order: pending-error check, delegate connection, then registration with
  /// DelegateHolder.
  /// </summary>
  public OdDgECRelationshipInstanceElementIdNode() : this(TG_Db_GlobalsPINVOKE.new_OdDgECRelationshipInstanceElementIdNode(), true) {
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native object exists, because the connect call passes swigCPtr.
    SwigDirectorConnect();
  // Handed this object once all delegate fields are set.
  DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
    var thisIsSubclassed = this.GetType() != typeof(OdDgECRelationshipInstanceElementIdNode);
  }

  /// <summary>
  /// Each check pairs a method name with the matching parameter-type array, so the exact overload
  /// is found. Example: a subclass that overrides only getElementId() gets swigDelegate18 set, and
  /// the other 22 slots stay null, so native calls for those use the native behaviour.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgECRelationshipInstanceElementIdNode_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgECRelationshipInstanceElementIdNode_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgECRelationshipInstanceElementIdNode_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgECRelationshipInstanceElementIdNode_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getType", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgECRelationshipInstanceElementIdNode_4(SwigDirectorMethodgetType);
    if (SwigDerivedClassHasMethod("getUseHandlerNameFlag", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgECRelationshipInstanceElementIdNode_5(SwigDirectorMethodgetUseHandlerNameFlag);
    if (SwigDerivedClassHasMethod("getUseExtendedValueFlag", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgECRelationshipInstanceElementIdNode_6(SwigDirectorMethodgetUseExtendedValueFlag);
    if (SwigDerivedClassHasMethod("getUseDataStringFlag", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgECRelationshipInstanceElementIdNode_7(SwigDirectorMethodgetUseDataStringFlag);
    if (SwigDerivedClassHasMethod("getHandlerName", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgECRelationshipInstanceElementIdNode_8(SwigDirectorMethodgetHandlerName);
    if (SwigDerivedClassHasMethod("setHandlerName", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgECRelationshipInstanceElementIdNode_9(SwigDirectorMethodsetHandlerName);
    if (SwigDerivedClassHasMethod("getLocalIndexExtValue", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgECRelationshipInstanceElementIdNode_10(SwigDirectorMethodgetLocalIndexExtValue);
    if (SwigDerivedClassHasMethod("setLocalIndexExtValue", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgECRelationshipInstanceElementIdNode_11(SwigDirectorMethodsetLocalIndexExtValue);
    if (SwigDerivedClassHasMethod("getLocalIndexValue", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgECRelationshipInstanceElementIdNode_12(SwigDirectorMethodgetLocalIndexValue);
    if (SwigDerivedClassHasMethod("setLocalIndexValue", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgECRelationshipInstanceElementIdNode_13(SwigDirectorMethodsetLocalIndexValue);
    if (SwigDerivedClassHasMethod("getExtendedValue", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgECRelationshipInstanceElementIdNode_14(SwigDirectorMethodgetExtendedValue);
    if (SwigDerivedClassHasMethod("setExtendedValue", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgECRelationshipInstanceElementIdNode_15(SwigDirectorMethodsetExtendedValue);
    if (SwigDerivedClassHasMethod("getDataString", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgECRelationshipInstanceElementIdNode_16(SwigDirectorMethodgetDataString);
    if (SwigDerivedClassHasMethod("setDataString", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgECRelationshipInstanceElementIdNode_17(SwigDirectorMethodsetDataString);
    if (SwigDerivedClassHasMethod("getElementId", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgECRelationshipInstanceElementIdNode_18(SwigDirectorMethodgetElementId);
    if (SwigDerivedClassHasMethod("setElementId", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgECRelationshipInstanceElementIdNode_19(SwigDirectorMethodsetElementId);
    if (SwigDerivedClassHasMethod("getOwner", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgECRelationshipInstanceElementIdNode_20(SwigDirectorMethodgetOwner);
    if (SwigDerivedClassHasMethod("isModified", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgECRelationshipInstanceElementIdNode_21(SwigDirectorMethodisModified);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgECRelationshipInstanceElementIdNode_22(SwigDirectorMethodisEqualTo);
    // The 23 delegates go in a fixed order, 0 through 22, which must match the parameter order of
    // the native connect entry point. A reorder would bind callbacks to the wrong methods.
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceElementIdNode_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  /// <summary>
  /// Looks up an instance method, public or not, by name and exact parameter types on the runtime
  /// type. The result is true only when the declaring type is a strict subclass of this class.
  /// Example: on a plain instance, getElementId is declared here, IsSubclassOf on the same type is
  /// false, so the answer is false. On a subclass that overrides getElementId, the declaring type
  /// is that subclass, so the answer is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgECRelationshipInstanceElementIdNode));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code: wraps the incoming pointer, calls the C# queryX, and returns the
  /// result's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the descriptor chosen by the C# isA override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Returns the raw handle of whatever the C# clone override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Catches OdEdEmptyInput and OdEdOtherInput before OdError and then Exception, so each is passed
  /// on as its own type. Any other exception becomes its ToString text. No managed exception
  /// unwinds back through the native caller.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput eEx) {
      TG_Db_Globals.throw_native_OdError((OdEdEmptyInput)eEx);
    }
    catch (OdEdOtherInput eEx) {
      TG_Db_Globals.throw_native_OdError((OdEdOtherInput)eEx);
    }
    catch (OdError eEx) {
      TG_Db_Globals.throw_native_OdError((OdError)eEx);
    }
    catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string((string)e.ToString());
    }
  }

  /// <summary>
  /// The enum result is passed to native code as an int.
  /// </summary>
  private int SwigDirectorMethodgetType() {
    return (int)getType();
  }

  /// <summary>
  /// The three flag getters forward the override's bool directly and have no exception translation.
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
  /// The returned string is marshalled to native code as a wide-character pointer.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetHandlerName() {
    return getHandlerName();
  }

  /// <summary>
  /// Setter callbacks wrap the override in the same four-level catch as copyFrom, while getter
  /// callbacks do not.
  /// </summary>
  private void SwigDirectorMethodsetHandlerName([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string strName) {
    try {
      setHandlerName((string)strName);
    }
    catch (OdEdEmptyInput eEx) {
      TG_Db_Globals.throw_native_OdError((OdEdEmptyInput)eEx);
    }
    catch (OdEdOtherInput eEx) {
      TG_Db_Globals.throw_native_OdError((OdEdOtherInput)eEx);
    }
    catch (OdError eEx) {
      TG_Db_Globals.throw_native_OdError((OdError)eEx);
    }
    catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string((string)e.ToString());
    }
  }

  /// <summary>
  /// Forwards the ushort extended local index from the override.
  /// </summary>
  private ushort SwigDirectorMethodgetLocalIndexExtValue() {
    return getLocalIndexExtValue();
  }

  /// <summary>
  /// Forwards the ushort index to the override. Errors are translated as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndexExtValue(ushort uIndex) {
    try {
      setLocalIndexExtValue((ushort)uIndex);
    }
    catch (OdEdEmptyInput eEx) {
      TG_Db_Globals.throw_native_OdError((OdEdEmptyInput)eEx);
    }
    catch (OdEdOtherInput eEx) {
      TG_Db_Globals.throw_native_OdError((OdEdOtherInput)eEx);
    }
    catch (OdError eEx) {
      TG_Db_Globals.throw_native_OdError((OdError)eEx);
    }
    catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string((string)e.ToString());
    }
  }

  /// <summary>
  /// Forwards the uint local index from the override.
  /// </summary>
  private uint SwigDirectorMethodgetLocalIndexValue() {
    return getLocalIndexValue();
  }

  /// <summary>
  /// Forwards the uint index to the override with the same error translation.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndexValue(uint uIndex) {
    try {
      setLocalIndexValue((uint)uIndex);
    }
    catch (OdEdEmptyInput eEx) {
      TG_Db_Globals.throw_native_OdError((OdEdEmptyInput)eEx);
    }
    catch (OdEdOtherInput eEx) {
      TG_Db_Globals.throw_native_OdError((OdEdOtherInput)eEx);
    }
    catch (OdError eEx) {
      TG_Db_Globals.throw_native_OdError((OdError)eEx);
    }
    catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string((string)e.ToString());
    }
  }

  /// <summary>
  /// Forwards the 64-bit extended value from the override.
  /// </summary>
  private ulong SwigDirectorMethodgetExtendedValue() {
    return getExtendedValue();
  }

  /// <summary>
  /// Passes the 64-bit value to the override with the same error translation.
  /// </summary>
  private void SwigDirectorMethodsetExtendedValue(ulong uValue) {
    try {
      setExtendedValue((ulong)uValue);
    }
    catch (OdEdEmptyInput eEx) {
      TG_Db_Globals.throw_native_OdError((OdEdEmptyInput)eEx);
    }
    catch (OdEdOtherInput eEx) {
      TG_Db_Globals.throw_native_OdError((OdEdOtherInput)eEx);
    }
    catch (OdError eEx) {
      TG_Db_Globals.throw_native_OdError((OdError)eEx);
    }
    catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string((string)e.ToString());
    }
  }

  /// <summary>
  /// The data string is returned as a wide-character pointer, like the handler name.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDataString() {
    return getDataString();
  }

  /// <summary>
  /// Receives the native wide string as a managed string and passes it to the override.
  /// </summary>
  private void SwigDirectorMethodsetDataString([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string strValue) {
    try {
      setDataString((string)strValue);
    }
    catch (OdEdEmptyInput eEx) {
      TG_Db_Globals.throw_native_OdError((OdEdEmptyInput)eEx);
    }
    catch (OdEdOtherInput eEx) {
      TG_Db_Globals.throw_native_OdError((OdEdOtherInput)eEx);
    }
    catch (OdError eEx) {
      TG_Db_Globals.throw_native_OdError((OdError)eEx);
    }
    catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string((string)e.ToString());
    }
  }

  /// <summary>
  /// Lets native reads of the element id reach a C# override of getElementId.
  /// </summary>
  private ulong SwigDirectorMethodgetElementId() {
    return getElementId();
  }

  /// <summary>
  /// Lets native writes of the element id reach a C# override of setElementId, with errors
  /// translated as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetElementId(ulong uElmId) {
    try {
      setElementId((ulong)uElmId);
    }
    catch (OdEdEmptyInput eEx) {
      TG_Db_Globals.throw_native_OdError((OdEdEmptyInput)eEx);
    }
    catch (OdEdOtherInput eEx) {
      TG_Db_Globals.throw_native_OdError((OdEdOtherInput)eEx);
    }
    catch (OdError eEx) {
      TG_Db_Globals.throw_native_OdError((OdError)eEx);
    }
    catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string((string)e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the owning element reported by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetOwner() {
    return OdDgElement.getCPtr(getOwner()).Handle;
  }

  /// <summary>
  /// Forwards the override's modified state as a bool.
  /// </summary>
  private bool SwigDirectorMethodisModified() {
    return isModified();
  }

  /// <summary>
  /// Wraps the other node with a first flag of true, unlike the other callbacks, which pass false.
  /// The override's result is returned to native code.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(Helpers.GetRXObject<OdDgECRelationshipInstanceNode>(pObj, true, false));
  }

  /// <summary>
  /// The index of each parameter-type array matches the delegate slot and callback with the same
  /// number. The arrays must list the exact parameter types of the overridden method, or the
  /// GetMethod lookup finds a different overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(OdRxClass)};
  /// <summary>
  /// An empty array selects the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{};
  private static Type[] swigMethodTypes3 = new Type[]{typeof(OdRxObject)};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes10 = new Type[]{};
  private static Type[] swigMethodTypes11 = new Type[]{typeof(ushort)};
  private static Type[] swigMethodTypes12 = new Type[]{};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(uint)};
  private static Type[] swigMethodTypes14 = new Type[]{};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(ulong)};
  private static Type[] swigMethodTypes16 = new Type[]{};
  private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes18 = new Type[]{};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(ulong)};
  private static Type[] swigMethodTypes20 = new Type[]{};
  private static Type[] swigMethodTypes21 = new Type[]{};
  /// <summary>
  /// isEqualTo is matched on the node base type, not on this class.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{typeof(OdDgECRelationshipInstanceNode)};

  /// <summary>
  /// Delegate signatures use native-facing types: object parameters and results are IntPtr, and the
  /// enum result is int.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgECRelationshipInstanceElementIdNode_0(IntPtr protocolClass);

  public delegate IntPtr SwigDelegateOdDgECRelationshipInstanceElementIdNode_1();

  public delegate IntPtr SwigDelegateOdDgECRelationshipInstanceElementIdNode_2();

  public delegate void SwigDelegateOdDgECRelationshipInstanceElementIdNode_3(IntPtr pSource);

  public delegate int SwigDelegateOdDgECRelationshipInstanceElementIdNode_4();

  public delegate bool SwigDelegateOdDgECRelationshipInstanceElementIdNode_5();

  public delegate bool SwigDelegateOdDgECRelationshipInstanceElementIdNode_6();

  public delegate bool SwigDelegateOdDgECRelationshipInstanceElementIdNode_7();

  /// <summary>
  /// The string result is marshalled as a wide-character pointer, matching
  /// SwigDirectorMethodgetHandlerName.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECRelationshipInstanceElementIdNode_8();

  /// <summary>
  /// The incoming wide string is marshalled to a managed string before setHandlerName runs.
  /// </summary>
  public delegate void SwigDelegateOdDgECRelationshipInstanceElementIdNode_9([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string strName);

  public delegate ushort SwigDelegateOdDgECRelationshipInstanceElementIdNode_10();

  public delegate void SwigDelegateOdDgECRelationshipInstanceElementIdNode_11(ushort uIndex);

  public delegate uint SwigDelegateOdDgECRelationshipInstanceElementIdNode_12();

  public delegate void SwigDelegateOdDgECRelationshipInstanceElementIdNode_13(uint uIndex);

  public delegate ulong SwigDelegateOdDgECRelationshipInstanceElementIdNode_14();

  public delegate void SwigDelegateOdDgECRelationshipInstanceElementIdNode_15(ulong uValue);

  /// <summary>
  /// Same wide-string return marshalling, used for the data string.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECRelationshipInstanceElementIdNode_16();

  public delegate void SwigDelegateOdDgECRelationshipInstanceElementIdNode_17([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string strValue);

  /// <summary>
  /// The element-id pair (slots 18 and 19) carries a 64-bit unsigned value both ways.
  /// </summary>
  public delegate ulong SwigDelegateOdDgECRelationshipInstanceElementIdNode_18();

  public delegate void SwigDelegateOdDgECRelationshipInstanceElementIdNode_19(ulong uElmId);

  public delegate IntPtr SwigDelegateOdDgECRelationshipInstanceElementIdNode_20();

  public delegate bool SwigDelegateOdDgECRelationshipInstanceElementIdNode_21();

  /// <summary>
  /// Receives the node to compare as a raw pointer, which the callback wraps before calling
  /// isEqualTo.
  /// </summary>
  public delegate bool SwigDelegateOdDgECRelationshipInstanceElementIdNode_22(IntPtr pObj);
  
}
}
