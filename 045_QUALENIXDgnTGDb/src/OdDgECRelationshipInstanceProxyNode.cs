/*
 * Wraps a native relationship-instance proxy node so managed code can read and set its element id,
 * proxy binary data and sub-node count, and lets a managed subclass override the native object's
 * virtual methods. Each public member passes swigCPtr to a TG_Db_GlobalsPINVOKE entry point and
 * then rethrows any exception the native side left pending. The parameterless constructor creates
 * the native object. SwigDirectorConnect then uses reflection to find which virtual methods the
 * runtime type overrides, and gives native code one delegate for each of those methods. Native
 * calls to those methods arrive in the SwigDirectorMethod functions, which wrap raw pointers, run
 * the managed override, return handles and forward managed exceptions back to native code. Dispose
 * deletes the native object only while this wrapper still owns it.
 */
namespace QUALENIX.Dgn.TG_Db {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class OdDgECRelationshipInstanceProxyNode : OdDgECRelationshipInstanceNode {
  /// <summary>
  /// Pointer to the native object as this class sees it; the base class gets the upcast form of the
  /// same pointer in the constructor. Dispose sets it to a zero handle, so any later call passes
  /// IntPtr.Zero to native code.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Each delegate type mirrors one native callback signature. The number in its name matches the
  /// swigDelegate field, the swigMethodTypes array and the slot position in the connect call with
  /// the same index.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgECRelationshipInstanceProxyNode_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgECRelationshipInstanceProxyNode_1();
  public delegate IntPtr SwigDelegateOdDgECRelationshipInstanceProxyNode_2();
  public delegate void SwigDelegateOdDgECRelationshipInstanceProxyNode_3(IntPtr pSource);
  public delegate int SwigDelegateOdDgECRelationshipInstanceProxyNode_4();
  public delegate bool SwigDelegateOdDgECRelationshipInstanceProxyNode_5();
  public delegate bool SwigDelegateOdDgECRelationshipInstanceProxyNode_6();
  public delegate bool SwigDelegateOdDgECRelationshipInstanceProxyNode_7();
  /// <summary>
  /// String results and string parameters in these callbacks are marshalled as LPWStr, a
  /// null-terminated UTF-16 string, in both directions.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECRelationshipInstanceProxyNode_8();
  public delegate void SwigDelegateOdDgECRelationshipInstanceProxyNode_9([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strName);
  public delegate ushort SwigDelegateOdDgECRelationshipInstanceProxyNode_10();
  public delegate void SwigDelegateOdDgECRelationshipInstanceProxyNode_11(ushort uIndex);
  public delegate uint SwigDelegateOdDgECRelationshipInstanceProxyNode_12();
  public delegate void SwigDelegateOdDgECRelationshipInstanceProxyNode_13(uint uIndex);
  public delegate ulong SwigDelegateOdDgECRelationshipInstanceProxyNode_14();
  public delegate void SwigDelegateOdDgECRelationshipInstanceProxyNode_15(ulong uValue);
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECRelationshipInstanceProxyNode_16();
  public delegate void SwigDelegateOdDgECRelationshipInstanceProxyNode_17([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
  public delegate ulong SwigDelegateOdDgECRelationshipInstanceProxyNode_18();
  public delegate void SwigDelegateOdDgECRelationshipInstanceProxyNode_19(ulong uElmId);
  public delegate IntPtr SwigDelegateOdDgECRelationshipInstanceProxyNode_20();
  public delegate bool SwigDelegateOdDgECRelationshipInstanceProxyNode_21();
  public delegate bool SwigDelegateOdDgECRelationshipInstanceProxyNode_22(IntPtr pObj);
  public delegate IntPtr SwigDelegateOdDgECRelationshipInstanceProxyNode_23();
  public delegate bool SwigDelegateOdDgECRelationshipInstanceProxyNode_24(IntPtr binData, bool bSizeUnknown);
  public delegate bool SwigDelegateOdDgECRelationshipInstanceProxyNode_25(IntPtr binData);
  public delegate uint SwigDelegateOdDgECRelationshipInstanceProxyNode_26();
  public delegate void SwigDelegateOdDgECRelationshipInstanceProxyNode_27(uint uCount);

  /// <summary>
  /// Delegate instances handed to native code by SwigDirectorConnect. They are kept in fields so
  /// the managed delegates stay reachable, because the garbage collector does not track function
  /// pointers that native code holds. A field stays null when its method is not overridden.
  /// </summary>
  SwigDelegateOdDgECRelationshipInstanceProxyNode_0 swigDelegate0;
  SwigDelegateOdDgECRelationshipInstanceProxyNode_1 swigDelegate1;
  SwigDelegateOdDgECRelationshipInstanceProxyNode_2 swigDelegate2;
  SwigDelegateOdDgECRelationshipInstanceProxyNode_3 swigDelegate3;
  SwigDelegateOdDgECRelationshipInstanceProxyNode_4 swigDelegate4;
  SwigDelegateOdDgECRelationshipInstanceProxyNode_5 swigDelegate5;
  SwigDelegateOdDgECRelationshipInstanceProxyNode_6 swigDelegate6;
  SwigDelegateOdDgECRelationshipInstanceProxyNode_7 swigDelegate7;
  SwigDelegateOdDgECRelationshipInstanceProxyNode_8 swigDelegate8;
  SwigDelegateOdDgECRelationshipInstanceProxyNode_9 swigDelegate9;
  SwigDelegateOdDgECRelationshipInstanceProxyNode_10 swigDelegate10;
  SwigDelegateOdDgECRelationshipInstanceProxyNode_11 swigDelegate11;
  SwigDelegateOdDgECRelationshipInstanceProxyNode_12 swigDelegate12;
  SwigDelegateOdDgECRelationshipInstanceProxyNode_13 swigDelegate13;
  SwigDelegateOdDgECRelationshipInstanceProxyNode_14 swigDelegate14;
  SwigDelegateOdDgECRelationshipInstanceProxyNode_15 swigDelegate15;
  SwigDelegateOdDgECRelationshipInstanceProxyNode_16 swigDelegate16;
  SwigDelegateOdDgECRelationshipInstanceProxyNode_17 swigDelegate17;
  SwigDelegateOdDgECRelationshipInstanceProxyNode_18 swigDelegate18;
  SwigDelegateOdDgECRelationshipInstanceProxyNode_19 swigDelegate19;
  SwigDelegateOdDgECRelationshipInstanceProxyNode_20 swigDelegate20;
  SwigDelegateOdDgECRelationshipInstanceProxyNode_21 swigDelegate21;
  SwigDelegateOdDgECRelationshipInstanceProxyNode_22 swigDelegate22;
  SwigDelegateOdDgECRelationshipInstanceProxyNode_23 swigDelegate23;
  SwigDelegateOdDgECRelationshipInstanceProxyNode_24 swigDelegate24;
  SwigDelegateOdDgECRelationshipInstanceProxyNode_25 swigDelegate25;
  SwigDelegateOdDgECRelationshipInstanceProxyNode_26 swigDelegate26;
  SwigDelegateOdDgECRelationshipInstanceProxyNode_27 swigDelegate27;
  
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes the native
  /// object. The base class receives the pointer after the native upcast, while swigCPtr keeps this
  /// class's own view of the same object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgECRelationshipInstanceProxyNode(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceProxyNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgECRelationshipInstanceProxyNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  override protected void Dispose(bool disposing) {
    // Locking the instance keeps two concurrent Dispose calls from both seeing a live owned handle
    // and deleting the native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so no later pass through this
          // method can delete the same object again.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgECRelationshipInstanceProxyNode(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later calls pass a
        // zero handle instead of a stale pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, owned or not, so the base class's Dispose always runs as well.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj to this type and wraps the result. Here and in createObject the
  /// first GetRXObject flag is true, while desc, isA and queryX pass false.
  /// </summary>
  public static new OdDgECRelationshipInstanceProxyNode cast(OdRxObject pObj) {
    OdDgECRelationshipInstanceProxyNode ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECRelationshipInstanceProxyNode>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceProxyNode_cast(OdRxObject.getCPtr(pObj)), true, true);
// The native wrapper records an exception instead of unwinding through the interop boundary. This
// check raises it as a managed exception right after the call returns, and the same check follows
// every native call in this class.
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native class descriptor for this type without needing an instance.
  /// </summary>
  public static new OdRxClass desc() {
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceProxyNode_desc(), false, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the runtime type overrides isA, the call goes to the SwigExplicit entry point, which runs
  /// the native class's own isA without virtual dispatch. Plain dispatch would be routed back
  /// through the director delegate into the managed override. A base.isA() call from that override
  /// would then recurse without end.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceProxyNode_isASwigExplicitOdDgECRelationshipInstanceProxyNode(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceProxyNode_isA(swigCPtr)), false, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes the same choice as isA, but keyed on the queryX overload that takes an OdRxClass, so
  /// overriding a different queryX signature does not switch to the explicit entry point.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceProxyNode_queryXSwigExplicitOdDgECRelationshipInstanceProxyNode(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceProxyNode_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the object returned by the native factory, with the same GetRXObject flags that cast
  /// uses.
  /// </summary>
  public static OdDgECRelationshipInstanceProxyNode createObject() {
    OdDgECRelationshipInstanceProxyNode ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECRelationshipInstanceProxyNode>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceProxyNode_createObject(), true, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the element id held by the native node as an unsigned 64-bit value; setElementId writes
  /// any ulong, including 0, unchanged.
  /// </summary>
  public virtual ulong getElementId() {
    ulong ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceProxyNode_getElementId(swigCPtr);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setElementId(ulong uElmId) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceProxyNode_setElementId(swigCPtr, uElmId);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned native buffer with true as the second constructor argument. The director
  /// setProxyData callbacks pass false for buffers that native code supplies.
  /// </summary>
  public virtual OdBinaryData getProxyData() {
    OdBinaryData ret = new OdBinaryData(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceProxyNode_getProxyData(swigCPtr), true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends only the raw pointer of binData to native code and returns the native setter's bool
  /// unchanged. The one-argument overload calls a separate native entry point; it does not supply a
  /// default for bSizeUnknown here.
  /// </summary>
  public virtual bool setProxyData(OdBinaryData binData, bool bSizeUnknown) {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceProxyNode_setProxyData__SWIG_0(swigCPtr, OdBinaryData.getCPtr(binData).Handle, bSizeUnknown);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool setProxyData(OdBinaryData binData) {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceProxyNode_setProxyData__SWIG_1(swigCPtr, OdBinaryData.getCPtr(binData).Handle);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Count stored by the native node; setSubNodeCount forwards any uint, including 0, with no range
  /// check on this side.
  /// </summary>
  public virtual uint getSubNodeCount() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceProxyNode_getSubNodeCount(swigCPtr);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSubNodeCount(uint uCount) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceProxyNode_setSubNodeCount(swigCPtr, uCount);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, so native code can be asked for the object's class name
  /// without a wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceProxyNode_getRealClassName(ptr);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Order matters. The chained constructor must create the native object and set swigCPtr before
  /// SwigDirectorConnect passes swigCPtr to the native connect call. The pending-exception check
  /// comes first, so a failed creation never reaches the connect step.
  /// </summary>
  public OdDgECRelationshipInstanceProxyNode() : this(TG_Db_GlobalsPINVOKE.new_OdDgECRelationshipInstanceProxyNode(), true) {
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a delegate only for the methods the runtime type overrides; all other slots stay null.
  /// On a plain instance of this class every check is false, so all 28 slots passed to native code
  /// are null. A subclass that overrides only getElementId gets swigDelegate18 alone.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgECRelationshipInstanceProxyNode_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgECRelationshipInstanceProxyNode_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgECRelationshipInstanceProxyNode_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgECRelationshipInstanceProxyNode_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getType", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgECRelationshipInstanceProxyNode_4(SwigDirectorMethodgetType);
    if (SwigDerivedClassHasMethod("getUseHandlerNameFlag", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgECRelationshipInstanceProxyNode_5(SwigDirectorMethodgetUseHandlerNameFlag);
    if (SwigDerivedClassHasMethod("getUseExtendedValueFlag", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgECRelationshipInstanceProxyNode_6(SwigDirectorMethodgetUseExtendedValueFlag);
    if (SwigDerivedClassHasMethod("getUseDataStringFlag", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgECRelationshipInstanceProxyNode_7(SwigDirectorMethodgetUseDataStringFlag);
    if (SwigDerivedClassHasMethod("getHandlerName", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgECRelationshipInstanceProxyNode_8(SwigDirectorMethodgetHandlerName);
    if (SwigDerivedClassHasMethod("setHandlerName", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgECRelationshipInstanceProxyNode_9(SwigDirectorMethodsetHandlerName);
    if (SwigDerivedClassHasMethod("getLocalIndexExtValue", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgECRelationshipInstanceProxyNode_10(SwigDirectorMethodgetLocalIndexExtValue);
    if (SwigDerivedClassHasMethod("setLocalIndexExtValue", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgECRelationshipInstanceProxyNode_11(SwigDirectorMethodsetLocalIndexExtValue);
    if (SwigDerivedClassHasMethod("getLocalIndexValue", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgECRelationshipInstanceProxyNode_12(SwigDirectorMethodgetLocalIndexValue);
    if (SwigDerivedClassHasMethod("setLocalIndexValue", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgECRelationshipInstanceProxyNode_13(SwigDirectorMethodsetLocalIndexValue);
    if (SwigDerivedClassHasMethod("getExtendedValue", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgECRelationshipInstanceProxyNode_14(SwigDirectorMethodgetExtendedValue);
    if (SwigDerivedClassHasMethod("setExtendedValue", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgECRelationshipInstanceProxyNode_15(SwigDirectorMethodsetExtendedValue);
    if (SwigDerivedClassHasMethod("getDataString", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgECRelationshipInstanceProxyNode_16(SwigDirectorMethodgetDataString);
    if (SwigDerivedClassHasMethod("setDataString", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgECRelationshipInstanceProxyNode_17(SwigDirectorMethodsetDataString);
    if (SwigDerivedClassHasMethod("getElementId", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgECRelationshipInstanceProxyNode_18(SwigDirectorMethodgetElementId);
    if (SwigDerivedClassHasMethod("setElementId", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgECRelationshipInstanceProxyNode_19(SwigDirectorMethodsetElementId);
    if (SwigDerivedClassHasMethod("getOwner", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgECRelationshipInstanceProxyNode_20(SwigDirectorMethodgetOwner);
    if (SwigDerivedClassHasMethod("isModified", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgECRelationshipInstanceProxyNode_21(SwigDirectorMethodisModified);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgECRelationshipInstanceProxyNode_22(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getProxyData", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgECRelationshipInstanceProxyNode_23(SwigDirectorMethodgetProxyData);
    if (SwigDerivedClassHasMethod("setProxyData", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgECRelationshipInstanceProxyNode_24(SwigDirectorMethodsetProxyData__SWIG_0);
    if (SwigDerivedClassHasMethod("setProxyData", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgECRelationshipInstanceProxyNode_25(SwigDirectorMethodsetProxyData__SWIG_1);
    if (SwigDerivedClassHasMethod("getSubNodeCount", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgECRelationshipInstanceProxyNode_26(SwigDirectorMethodgetSubNodeCount);
    if (SwigDerivedClassHasMethod("setSubNodeCount", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgECRelationshipInstanceProxyNode_27(SwigDirectorMethodsetSubNodeCount);
    // Delegates are bound by position, so this argument order must match the native connect
    // signature. Reordering fields or indices would attach callbacks to the wrong native methods.
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceProxyNode_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, including
  /// non-public and inherited instance methods. It then checks whether the declaring type is a
  /// strict subclass of this class. On a plain instance, getElementId is declared by this class
  /// itself, and IsSubclassOf returns false for the same type. On a subclass that overrides it,
  /// DeclaringType is the subclass and the result is true. A method declared only in a base class
  /// also gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgECRelationshipInstanceProxyNode));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code. It wraps the incoming class pointer, runs queryX (the managed
  /// override, since this delegate exists only when one is present) and returns the raw handle of
  /// the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns just the native pointer behind the descriptor that the managed isA override produces.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return OdRxObject.getCPtr(clone()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Exceptions are caught here instead of unwinding through the native caller. OdEdEmptyInput,
    // OdEdOtherInput and OdError go to throw_native_OdError. Any other exception is passed on as
    // its ToString text through throw_native_exception_string. The other void callbacks below
    // follow the same pattern.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput tmp_odex) {
      TG_Db_Globals.throw_native_OdError(tmp_odex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput tmp_odex) {
      TG_Db_Globals.throw_native_OdError(tmp_odex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError tmp_odex) {
      TG_Db_Globals.throw_native_OdError(tmp_odex);
    } catch (Exception tmp_ex) {
      TG_Db_Globals.throw_native_exception_string(tmp_ex.ToString());
    }

  }

  /// <summary>
  /// Converts the enum-typed result of getType to int, the type the native callback signature uses.
  /// </summary>
  private int SwigDirectorMethodgetType() {
    return (int)getType();
  }

  /// <summary>
  /// The getter callbacks call the managed method directly without a try block, unlike the void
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

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetHandlerName() {
    return getHandlerName();
  }

  /// <summary>
  /// strName arrives already converted from a native wide string; errors from the override are
  /// forwarded as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetHandlerName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strName) {
    try {
      setHandlerName(strName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput tmp_odex) {
      TG_Db_Globals.throw_native_OdError(tmp_odex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput tmp_odex) {
      TG_Db_Globals.throw_native_OdError(tmp_odex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError tmp_odex) {
      TG_Db_Globals.throw_native_OdError(tmp_odex);
    } catch (Exception tmp_ex) {
      TG_Db_Globals.throw_native_exception_string(tmp_ex.ToString());
    }

  }

  private ushort SwigDirectorMethodgetLocalIndexExtValue() {
    return getLocalIndexExtValue();
  }

  /// <summary>
  /// The ushort and uint index setters below pass the value through unchanged, so any range rule
  /// belongs to the override.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndexExtValue(ushort uIndex) {
    try {
      setLocalIndexExtValue(uIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput tmp_odex) {
      TG_Db_Globals.throw_native_OdError(tmp_odex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput tmp_odex) {
      TG_Db_Globals.throw_native_OdError(tmp_odex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError tmp_odex) {
      TG_Db_Globals.throw_native_OdError(tmp_odex);
    } catch (Exception tmp_ex) {
      TG_Db_Globals.throw_native_exception_string(tmp_ex.ToString());
    }

  }

  private uint SwigDirectorMethodgetLocalIndexValue() {
    return getLocalIndexValue();
  }

  private void SwigDirectorMethodsetLocalIndexValue(uint uIndex) {
    try {
      setLocalIndexValue(uIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput tmp_odex) {
      TG_Db_Globals.throw_native_OdError(tmp_odex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput tmp_odex) {
      TG_Db_Globals.throw_native_OdError(tmp_odex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError tmp_odex) {
      TG_Db_Globals.throw_native_OdError(tmp_odex);
    } catch (Exception tmp_ex) {
      TG_Db_Globals.throw_native_exception_string(tmp_ex.ToString());
    }

  }

  private ulong SwigDirectorMethodgetExtendedValue() {
    return getExtendedValue();
  }

  private void SwigDirectorMethodsetExtendedValue(ulong uValue) {
    try {
      setExtendedValue(uValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput tmp_odex) {
      TG_Db_Globals.throw_native_OdError(tmp_odex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput tmp_odex) {
      TG_Db_Globals.throw_native_OdError(tmp_odex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError tmp_odex) {
      TG_Db_Globals.throw_native_OdError(tmp_odex);
    } catch (Exception tmp_ex) {
      TG_Db_Globals.throw_native_exception_string(tmp_ex.ToString());
    }

  }

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDataString() {
    return getDataString();
  }

  private void SwigDirectorMethodsetDataString([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
    try {
      setDataString(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput tmp_odex) {
      TG_Db_Globals.throw_native_OdError(tmp_odex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput tmp_odex) {
      TG_Db_Globals.throw_native_OdError(tmp_odex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError tmp_odex) {
      TG_Db_Globals.throw_native_OdError(tmp_odex);
    } catch (Exception tmp_ex) {
      TG_Db_Globals.throw_native_exception_string(tmp_ex.ToString());
    }

  }

  private ulong SwigDirectorMethodgetElementId() {
    return getElementId();
  }

  private void SwigDirectorMethodsetElementId(ulong uElmId) {
    try {
      setElementId(uElmId);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput tmp_odex) {
      TG_Db_Globals.throw_native_OdError(tmp_odex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput tmp_odex) {
      TG_Db_Globals.throw_native_OdError(tmp_odex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError tmp_odex) {
      TG_Db_Globals.throw_native_OdError(tmp_odex);
    } catch (Exception tmp_ex) {
      TG_Db_Globals.throw_native_exception_string(tmp_ex.ToString());
    }

  }

  /// <summary>
  /// Hands native code only the raw pointer behind the managed owner element.
  /// </summary>
  private IntPtr SwigDirectorMethodgetOwner() {
    return OdDgElement.getCPtr(getOwner()).Handle;
  }

  private bool SwigDirectorMethodisModified() {
    return isModified();
  }

  /// <summary>
  /// Wraps the other node with GetRXObject flags true, false, unlike the false, false flags used
  /// for the queryX and copyFrom arguments. It then returns the override's comparison result
  /// unchanged.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECRelationshipInstanceNode>(pObj, true, false));
  }

  /// <summary>
  /// This callback returns a value, so each catch rethrows after forwarding the error. Without the
  /// rethrow, a catch path would reach the end of the method without returning, which C# rejects.
  /// </summary>
  private IntPtr SwigDirectorMethodgetProxyData() {
    try {
      return OdBinaryData.getCPtr(getProxyData()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput tmp_odex) {
      TG_Db_Globals.throw_native_OdError(tmp_odex);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput tmp_odex) {
      TG_Db_Globals.throw_native_OdError(tmp_odex);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError tmp_odex) {
      TG_Db_Globals.throw_native_OdError(tmp_odex);
      throw;
    } catch (Exception tmp_ex) {
      TG_Db_Globals.throw_native_exception_string(tmp_ex.ToString());
      throw;
    }
  }

  /// <summary>
  /// Wraps the native buffer with false as the second argument, the opposite of getProxyData, and
  /// passes bSizeUnknown through unchanged.
  /// </summary>
  private bool SwigDirectorMethodsetProxyData__SWIG_0(IntPtr binData, bool bSizeUnknown) {
    return setProxyData(new OdBinaryData(binData, false), bSizeUnknown);
  }

  /// <summary>
  /// The one-argument form maps to the separate native overload, so a subclass can override either
  /// setProxyData signature on its own.
  /// </summary>
  private bool SwigDirectorMethodsetProxyData__SWIG_1(IntPtr binData) {
    return setProxyData(new OdBinaryData(binData, false));
  }

  private uint SwigDirectorMethodgetSubNodeCount() {
    return getSubNodeCount();
  }

  /// <summary>
  /// The count reaches the managed override as it arrived from native code; errors are forwarded as
  /// in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetSubNodeCount(uint uCount) {
    try {
      setSubNodeCount(uCount);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput tmp_odex) {
      TG_Db_Globals.throw_native_OdError(tmp_odex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput tmp_odex) {
      TG_Db_Globals.throw_native_OdError(tmp_odex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError tmp_odex) {
      TG_Db_Globals.throw_native_OdError(tmp_odex);
    } catch (Exception tmp_ex) {
      TG_Db_Globals.throw_native_exception_string(tmp_ex.ToString());
    }

  }

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod; array n belongs to delegate n. An
  /// empty array selects the parameterless overload, such as isA() or getSubNodeCount().
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(OdRxClass)};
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
  /// isEqualTo is looked up with the base node type as its parameter, the same type
  /// SwigDirectorMethodisEqualTo wraps its argument as.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{typeof(OdDgECRelationshipInstanceNode)};
  private static Type[] swigMethodTypes23 = new Type[]{};
  /// <summary>
  /// Both setProxyData entries share one name, so only these arrays tell them apart: 24 is the
  /// (OdBinaryData, bool) overload and 25 the one-argument form.
  /// </summary>
  private static Type[] swigMethodTypes24 = new Type[]{typeof(OdBinaryData), typeof(bool)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(OdBinaryData)};
  private static Type[] swigMethodTypes26 = new Type[]{};
  private static Type[] swigMethodTypes27 = new Type[]{typeof(uint)};
}

}
