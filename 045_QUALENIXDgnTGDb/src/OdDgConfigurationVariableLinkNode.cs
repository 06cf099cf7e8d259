/*
 * Exposes a native configuration-variable link node as a managed class. Each public method passes
 * the held native handle to a TG_Db_GlobalsPINVOKE entry point and then rethrows any exception the
 * native side left pending. When managed code builds an instance, a native object is created
 * first, then director delegates are connected, so native calls to virtual methods reach C#
 * overrides in subclasses. The private SwigDirectorMethod callbacks turn incoming native pointers
 * into wrappers and report managed exceptions back as native errors. Dispose deletes the native
 * object only while this wrapper owns it.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;

/// <summary>
/// The base class gets the upcast pointer, and this class keeps the pointer it was given in
/// swigCPtr. With native multiple inheritance the two addresses can differ, so each level calls
/// native code with the address that matches its own type.
/// </summary>
public class OdDgConfigurationVariableLinkNode : OdDgLinkNode {
  /// <summary>
  /// Native address of this object, paired with this wrapper. HandleRef keeps the wrapper reachable
  /// until a P/Invoke call returns, so the wrapper cannot be finalized during a call that still
  /// uses the pointer. Dispose sets it to zero.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. Wrappers for borrowed pointers
  /// pass false, so the native owner's copy is not freed twice.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgConfigurationVariableLinkNode(System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgConfigurationVariableLinkNode_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than throwing, so native entry points receive a
  /// null pointer for null arguments.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdDgConfigurationVariableLinkNode obj) { return ((object)obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock stops two threads from both seeing a nonzero handle and deleting the same native
  /// object. swigCMemOwn is cleared before the delete, so a repeated call skips it. The handle is
  /// zeroed even for non-owning wrappers, so later calls pass a null pointer. base.Dispose runs in
  /// every case so the base releases its own handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgConfigurationVariableLinkNode(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes pObj's native pointer to the native cast routine and wraps whatever comes back. A null
  /// pObj reaches native code as a zero pointer through getCPtr. The keyword new hides the base
  /// cast, so calling through the base type gets the base version.
  /// </summary>
  public static new OdDgConfigurationVariableLinkNode cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgConfigurationVariableLinkNode ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgConfigurationVariableLinkNode>(TG_Db_GlobalsPINVOKE.OdDgConfigurationVariableLinkNode_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // A native failure is recorded as a pending exception rather than thrown across the boundary.
    // Checking right after the call raises it in managed code before a result that may be invalid
    // is returned. Every forwarding method below repeats this step.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance. It returns the class descriptor that the native side
  /// registered for this type.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgConfigurationVariableLinkNode_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit entry point runs the native implementation
  /// directly. Going through the normal virtual path would re-enter the director and call the C#
  /// override again, which would recurse.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgConfigurationVariableLinkNode_isASwigExplicitOdDgConfigurationVariableLinkNode(swigCPtr)
      : TG_Db_GlobalsPINVOKE.OdDgConfigurationVariableLinkNode_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks the native entry point the same way isA does. protocolClass is passed by its native
  /// pointer, so null arrives as zero.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgConfigurationVariableLinkNode_queryXSwigExplicitOdDgConfigurationVariableLinkNode(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))
      : TG_Db_GlobalsPINVOKE.OdDgConfigurationVariableLinkNode_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls the native factory instead of the constructor. No director delegates are connected here,
  /// so overrides in a subclass are not reached through objects made this way.
  /// </summary>
  public static OdDgConfigurationVariableLinkNode createObject() {
    OdDgConfigurationVariableLinkNode ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgConfigurationVariableLinkNode>(TG_Db_GlobalsPINVOKE.OdDgConfigurationVariableLinkNode_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code returns a plain int, which is cast to the enum. C# allows an int that matches no
  /// enum member, so callers can get an unnamed value without an error.
  /// </summary>
  public virtual OdDgLinkNode_OdDgLinkNodeType getType() {
    int ret = TG_Db_GlobalsPINVOKE.OdDgConfigurationVariableLinkNode_getType(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgLinkNode_OdDgLinkNodeType)ret;
  }

  /// <summary>
  /// Sets the valid flag in native state. No matching getter is declared here; a director slot
  /// exists for getValidFlag.
  /// </summary>
  public virtual void setValidFlag(bool bSet) {
    TG_Db_GlobalsPINVOKE.OdDgConfigurationVariableLinkNode_setValidFlag(swigCPtr, bSet);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The string is marshalled by the P/Invoke declaration and returned as is after the
  /// pending-exception check.
  /// </summary>
  public virtual string getVariableName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgConfigurationVariableLinkNode_getVariableName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the variable name in native state, where getVariableName reads it back.
  /// </summary>
  public virtual void setVariableName(string strName) {
    TG_Db_GlobalsPINVOKE.OdDgConfigurationVariableLinkNode_setVariableName(swigCPtr, strName);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter paired with setVariableFilterString, read from native state.
  /// </summary>
  public virtual string getVariableFilterString() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgConfigurationVariableLinkNode_getVariableFilterString(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes strFilter to native code unchanged; no check is made here for null or empty.
  /// </summary>
  public virtual void setVariableFilterString(string strFilter) {
    TG_Db_GlobalsPINVOKE.OdDgConfigurationVariableLinkNode_setVariableFilterString(swigCPtr, strFilter);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag is an unsigned 32-bit value that this wrapper does not interpret.
  /// </summary>
  public virtual uint getVariableExpressionFlag() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgConfigurationVariableLinkNode_getVariableExpressionFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes iFlag through as is, so every uint value reaches native code.
  /// </summary>
  public virtual void setVariableExpressionFlag(uint iFlag) {
    TG_Db_GlobalsPINVOKE.OdDgConfigurationVariableLinkNode_setVariableExpressionFlag(swigCPtr, iFlag);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter paired with setVariableFileFilter. It is stored separately from the filter string.
  /// </summary>
  public virtual string getVariableFileFilter() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgConfigurationVariableLinkNode_getVariableFileFilter(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes strFilter unchanged to the native file-filter field.
  /// </summary>
  public virtual void setVariableFileFilter(string strFilter) {
    TG_Db_GlobalsPINVOKE.OdDgConfigurationVariableLinkNode_setVariableFileFilter(swigCPtr, strFilter);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the boolean that setVariableProcessSubDirectories stores.
  /// </summary>
  public virtual bool getVariableProcessSubDirectories() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgConfigurationVariableLinkNode_getVariableProcessSubDirectories(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the boolean in native state; this class does not act on it.
  /// </summary>
  public virtual void setVariableProcessSubDirectories(bool bSet) {
    TG_Db_GlobalsPINVOKE.OdDgConfigurationVariableLinkNode_setVariableProcessSubDirectories(swigCPtr, bSet);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pRet is in-out: its native pointer, or zero for null, goes in, and native code may replace it.
  /// The finally block syncs pRet even when the call throws. Zero sets pRet to null. A new pointer
  /// gets a new owning wrapper. An unchanged pointer leaves the existing wrapper alone, so the same
  /// native object does not end up with a second owning wrapper. For example, passing null and
  /// getting back a fresh clone's address wraps that clone.
  /// </summary>
  public new virtual bool clone(ref OdDgLinkNode pRet) {
    System.IntPtr cPtr_pRet = ((object)pRet == null) ? System.IntPtr.Zero : OdDgLinkNode.getCPtr(pRet).Handle;
    System.IntPtr tmp_pRet_cPtr = cPtr_pRet;
    try {
      bool ret = TG_Db_GlobalsPINVOKE.OdDgConfigurationVariableLinkNode_clone(swigCPtr, ref cPtr_pRet);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      if (cPtr_pRet == System.IntPtr.Zero)
        pRet = null;
      else if (cPtr_pRet != tmp_pRet_cPtr)
        pRet = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgLinkNode>(cPtr_pRet, true, true);
    }
  }

  /// <summary>
  /// pObj is passed as its native pointer, so null arrives as zero and native code decides the
  /// result.
  /// </summary>
  public new virtual bool isEqual(OdDgLinkNode pObj) {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgConfigurationVariableLinkNode_isEqual(swigCPtr, OdDgLinkNode.getCPtr(pObj));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of an instance, so it can name the native class of any pointer
  /// before a wrapper exists for it.
  /// </summary>
  protected static new string getRealClassName(System.IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgConfigurationVariableLinkNode_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The steps must run in this order. The native object is created and owned, pending errors are
  /// checked, then delegates are connected. Connecting needs swigCPtr, which the chained
  /// constructor has already set. The holder gets the instance only after its delegate fields are
  /// filled. The transaction lookup's result is not kept.
  /// </summary>
  public OdDgConfigurationVariableLinkNode() : this(TG_Db_GlobalsPINVOKE.new_OdDgConfigurationVariableLinkNode(), true) {
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Only methods a subclass overrides get a delegate. The other slots stay null, so native code
  /// keeps its own implementation for them. All twenty slots go over in one call, in the order of
  /// their numbers, and that order must match the native declaration.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgConfigurationVariableLinkNode_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgConfigurationVariableLinkNode_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgConfigurationVariableLinkNode_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgConfigurationVariableLinkNode_3(SwigDirectorMethodgetType);
    if (SwigDerivedClassHasMethod("getValidFlag", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgConfigurationVariableLinkNode_4(SwigDirectorMethodgetValidFlag);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgConfigurationVariableLinkNode_5(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("setName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgConfigurationVariableLinkNode_6(SwigDirectorMethodsetName);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgConfigurationVariableLinkNode_7(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("isEqual", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgConfigurationVariableLinkNode_8(SwigDirectorMethodisEqual);
    if (SwigDerivedClassHasMethod("setValidFlag", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgConfigurationVariableLinkNode_9(SwigDirectorMethodsetValidFlag);
    if (SwigDerivedClassHasMethod("getVariableName", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgConfigurationVariableLinkNode_10(SwigDirectorMethodgetVariableName);
    if (SwigDerivedClassHasMethod("setVariableName", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgConfigurationVariableLinkNode_11(SwigDirectorMethodsetVariableName);
    if (SwigDerivedClassHasMethod("getVariableFilterString", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgConfigurationVariableLinkNode_12(SwigDirectorMethodgetVariableFilterString);
    if (SwigDerivedClassHasMethod("setVariableFilterString", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgConfigurationVariableLinkNode_13(SwigDirectorMethodsetVariableFilterString);
    if (SwigDerivedClassHasMethod("getVariableExpressionFlag", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgConfigurationVariableLinkNode_14(SwigDirectorMethodgetVariableExpressionFlag);
    if (SwigDerivedClassHasMethod("setVariableExpressionFlag", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgConfigurationVariableLinkNode_15(SwigDirectorMethodsetVariableExpressionFlag);
    if (SwigDerivedClassHasMethod("getVariableFileFilter", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgConfigurationVariableLinkNode_16(SwigDirectorMethodgetVariableFileFilter);
    if (SwigDerivedClassHasMethod("setVariableFileFilter", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgConfigurationVariableLinkNode_17(SwigDirectorMethodsetVariableFileFilter);
    if (SwigDerivedClassHasMethod("getVariableProcessSubDirectories", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgConfigurationVariableLinkNode_18(SwigDirectorMethodgetVariableProcessSubDirectories);
    if (SwigDerivedClassHasMethod("setVariableProcessSubDirectories", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgConfigurationVariableLinkNode_19(SwigDirectorMethodsetVariableProcessSubDirectories);
    TG_Db_GlobalsPINVOKE.OdDgConfigurationVariableLinkNode_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19);
  }

  /// <summary>
  /// Looks up the most derived instance method, public or not, with this exact name and parameter
  /// list. It returns true only when that method's declaring type is a subclass. Example: class Foo
  /// overriding getVariableName gives DeclaringType Foo, so true. With no override, DeclaringType
  /// is this class, and IsSubclassOf is false for the same type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgConfigurationVariableLinkNode));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-facing signatures, one per slot. Objects travel as IntPtr, enums as int, and strings as
  /// LPWStr.
  /// </summary>
  public delegate System.IntPtr SwigDelegateOdDgConfigurationVariableLinkNode_0(System.IntPtr protocolClass);
  public delegate System.IntPtr SwigDelegateOdDgConfigurationVariableLinkNode_1();
  public delegate void SwigDelegateOdDgConfigurationVariableLinkNode_2(System.IntPtr pSource);
  public delegate int SwigDelegateOdDgConfigurationVariableLinkNode_3();
  public delegate bool SwigDelegateOdDgConfigurationVariableLinkNode_4();
  /// <summary>
  /// Strings are marshalled as UTF-16 wide strings in both directions, which matches wide native
  /// character strings.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgConfigurationVariableLinkNode_5();
  public delegate void SwigDelegateOdDgConfigurationVariableLinkNode_6([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string strName);
  public delegate bool SwigDelegateOdDgConfigurationVariableLinkNode_7(System.IntPtr pRet);
  public delegate bool SwigDelegateOdDgConfigurationVariableLinkNode_8(System.IntPtr pObj);
  public delegate void SwigDelegateOdDgConfigurationVariableLinkNode_9(bool bSet);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgConfigurationVariableLinkNode_10();
  public delegate void SwigDelegateOdDgConfigurationVariableLinkNode_11([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string strName);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgConfigurationVariableLinkNode_12();
  public delegate void SwigDelegateOdDgConfigurationVariableLinkNode_13([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string strFilter);
  public delegate uint SwigDelegateOdDgConfigurationVariableLinkNode_14();
  public delegate void SwigDelegateOdDgConfigurationVariableLinkNode_15(uint iFlag);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgConfigurationVariableLinkNode_16();
  public delegate void SwigDelegateOdDgConfigurationVariableLinkNode_17([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string strFilter);
  public delegate bool SwigDelegateOdDgConfigurationVariableLinkNode_18();
  public delegate void SwigDelegateOdDgConfigurationVariableLinkNode_19(bool bSet);
  /// <summary>
  /// Parameter lists that pick the exact overload in SwigDerivedClassHasMethod. Array k belongs
  /// with delegate type k, so the two sets must stay in the same order.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static System.Type[] swigMethodTypes1 = new System.Type[]{};
  private static System.Type[] swigMethodTypes2 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static System.Type[] swigMethodTypes3 = new System.Type[]{};
  private static System.Type[] swigMethodTypes4 = new System.Type[]{};
  private static System.Type[] swigMethodTypes5 = new System.Type[]{};
  private static System.Type[] swigMethodTypes6 = new System.Type[]{typeof(string)};
  /// <summary>
  /// MakeByRefType matches clone's ref parameter; a plain OdDgLinkNode type would not find that
  /// method.
  /// </summary>
  private static System.Type[] swigMethodTypes7 = new System.Type[]{typeof(OdDgLinkNode).MakeByRefType()};
  private static System.Type[] swigMethodTypes8 = new System.Type[]{typeof(OdDgLinkNode)};
  private static System.Type[] swigMethodTypes9 = new System.Type[]{typeof(bool)};
  private static System.Type[] swigMethodTypes10 = new System.Type[]{};
  private static System.Type[] swigMethodTypes11 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes12 = new System.Type[]{};
  private static System.Type[] swigMethodTypes13 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes14 = new System.Type[]{};
  private static System.Type[] swigMethodTypes15 = new System.Type[]{typeof(uint)};
  private static System.Type[] swigMethodTypes16 = new System.Type[]{};
  private static System.Type[] swigMethodTypes17 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes18 = new System.Type[]{};
  private static System.Type[] swigMethodTypes19 = new System.Type[]{typeof(bool)};
  /// <summary>
  /// Kept as instance fields so each delegate stays referenced for as long as the wrapper exists,
  /// while native code holds the function pointers made from them.
  /// </summary>
  private SwigDelegateOdDgConfigurationVariableLinkNode_0 swigDelegate0;
  private SwigDelegateOdDgConfigurationVariableLinkNode_1 swigDelegate1;
  private SwigDelegateOdDgConfigurationVariableLinkNode_2 swigDelegate2;
  private SwigDelegateOdDgConfigurationVariableLinkNode_3 swigDelegate3;
  private SwigDelegateOdDgConfigurationVariableLinkNode_4 swigDelegate4;
  private SwigDelegateOdDgConfigurationVariableLinkNode_5 swigDelegate5;
  private SwigDelegateOdDgConfigurationVariableLinkNode_6 swigDelegate6;
  private SwigDelegateOdDgConfigurationVariableLinkNode_7 swigDelegate7;
  private SwigDelegateOdDgConfigurationVariableLinkNode_8 swigDelegate8;
  private SwigDelegateOdDgConfigurationVariableLinkNode_9 swigDelegate9;
  private SwigDelegateOdDgConfigurationVariableLinkNode_10 swigDelegate10;
  private SwigDelegateOdDgConfigurationVariableLinkNode_11 swigDelegate11;
  private SwigDelegateOdDgConfigurationVariableLinkNode_12 swigDelegate12;
  private SwigDelegateOdDgConfigurationVariableLinkNode_13 swigDelegate13;
  private SwigDelegateOdDgConfigurationVariableLinkNode_14 swigDelegate14;
  private SwigDelegateOdDgConfigurationVariableLinkNode_15 swigDelegate15;
  private SwigDelegateOdDgConfigurationVariableLinkNode_16 swigDelegate16;
  private SwigDelegateOdDgConfigurationVariableLinkNode_17 swigDelegate17;
  private SwigDelegateOdDgConfigurationVariableLinkNode_18 swigDelegate18;
  private SwigDelegateOdDgConfigurationVariableLinkNode_19 swigDelegate19;

  /// <summary>
  /// Native code calls this when a subclass overrides queryX. The incoming pointer is wrapped, the
  /// override runs, and the result goes back as a raw handle; a null result becomes zero through
  /// getCPtr.
  /// </summary>
  private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the override's descriptor, or zero if it returns null.
  /// </summary>
  private System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions must not cross into native frames as managed exceptions. OdEdEmptyInput,
  /// OdEdOtherInput and OdError are rethrown as native OdErrors, checked in that order. Any other
  /// exception becomes a native exception carrying its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odex) {
      TG_Db_Globals.throw_native_OdError(odex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odex) {
      TG_Db_Globals.throw_native_OdError(odex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odex) {
      TG_Db_Globals.throw_native_OdError(odex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Converts the override's enum back to the int the native slot expects.
  /// </summary>
  private int SwigDirectorMethodgetType() {
    return (int)getType();
  }

  /// <summary>
  /// getValidFlag is inherited; this slot lets native code reach a subclass override of it.
  /// </summary>
  private bool SwigDirectorMethodgetValidFlag() {
    return getValidFlag();
  }

  /// <summary>
  /// Wide-string marshalling matches delegate type 5 for the returned name.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  /// <summary>
  /// Same exception mapping as copyFrom, so a failing setName override becomes a native error.
  /// </summary>
  private void SwigDirectorMethodsetName([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string strName) {
    try {
      setName(strName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odex) {
      TG_Db_Globals.throw_native_OdError(odex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odex) {
      TG_Db_Globals.throw_native_OdError(odex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odex) {
      TG_Db_Globals.throw_native_OdError(odex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// pRet is a native package holding the out-pointer and data for an update callback. It is
  /// unpacked and the pointer wrapped for the override. In the finally block, if the override
  /// swapped the object, the update function writes the new pointer back to native code. The
  /// package is freed on every path, including exceptions.
  /// </summary>
  private bool SwigDirectorMethodclone(System.IntPtr pRet) {
    System.IntPtr updatePtrUserData;
    System.IntPtr pRet_cPtr;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(pRet, out pRet_cPtr, out updatePtrUserData);
    OdDgLinkNode pRetObj = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgLinkNode>(pRet_cPtr, true, true);
    try {
      return clone(ref pRetObj);
    } finally {
      System.IntPtr tmp_pRetObj_cPtr = OdDgLinkNode.getCPtr(pRetObj).Handle;
      if (pRet_cPtr != tmp_pRetObj_cPtr)
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(updatePtrUserData, tmp_pRetObj_cPtr);
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(pRet);
    }
  }

  /// <summary>
  /// Wraps pObj for the override; a zero pointer is handled by GetRXObject.
  /// </summary>
  private bool SwigDirectorMethodisEqual(System.IntPtr pObj) {
    return isEqual(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgLinkNode>(pObj, true, false));
  }

  /// <summary>
  /// A failing setValidFlag override is reported to native code through the same exception mapping.
  /// </summary>
  private void SwigDirectorMethodsetValidFlag(bool bSet) {
    try {
      setValidFlag(bSet);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odex) {
      TG_Db_Globals.throw_native_OdError(odex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odex) {
      TG_Db_Globals.throw_native_OdError(odex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odex) {
      TG_Db_Globals.throw_native_OdError(odex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the override's string as a wide string for native code.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetVariableName() {
    return getVariableName();
  }

  /// <summary>
  /// Routes setVariableName overrides through the exception mapping so failures surface natively.
  /// </summary>
  private void SwigDirectorMethodsetVariableName([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string strName) {
    try {
      setVariableName(strName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odex) {
      TG_Db_Globals.throw_native_OdError(odex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odex) {
      TG_Db_Globals.throw_native_OdError(odex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odex) {
      TG_Db_Globals.throw_native_OdError(odex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wide-string return for the filter-string slot.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetVariableFilterString() {
    return getVariableFilterString();
  }

  /// <summary>
  /// Same exception mapping, applied to setVariableFilterString overrides.
  /// </summary>
  private void SwigDirectorMethodsetVariableFilterString([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string strFilter) {
    try {
      setVariableFilterString(strFilter);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odex) {
      TG_Db_Globals.throw_native_OdError(odex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odex) {
      TG_Db_Globals.throw_native_OdError(odex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odex) {
      TG_Db_Globals.throw_native_OdError(odex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The uint passes straight through; no conversion is needed.
  /// </summary>
  private uint SwigDirectorMethodgetVariableExpressionFlag() {
    return getVariableExpressionFlag();
  }

  /// <summary>
  /// Exceptions from a setVariableExpressionFlag override are mapped to native errors here.
  /// </summary>
  private void SwigDirectorMethodsetVariableExpressionFlag(uint iFlag) {
    try {
      setVariableExpressionFlag(iFlag);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odex) {
      TG_Db_Globals.throw_native_OdError(odex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odex) {
      TG_Db_Globals.throw_native_OdError(odex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odex) {
      TG_Db_Globals.throw_native_OdError(odex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the file filter from the override as a wide string.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetVariableFileFilter() {
    return getVariableFileFilter();
  }

  /// <summary>
  /// Same exception mapping for setVariableFileFilter overrides.
  /// </summary>
  private void SwigDirectorMethodsetVariableFileFilter([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string strFilter) {
    try {
      setVariableFileFilter(strFilter);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odex) {
      TG_Db_Globals.throw_native_OdError(odex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odex) {
      TG_Db_Globals.throw_native_OdError(odex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odex) {
      TG_Db_Globals.throw_native_OdError(odex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the override's boolean directly to native code.
  /// </summary>
  private bool SwigDirectorMethodgetVariableProcessSubDirectories() {
    return getVariableProcessSubDirectories();
  }

  /// <summary>
  /// The last slot; the same mapping turns setVariableProcessSubDirectories failures into native
  /// errors.
  /// </summary>
  private void SwigDirectorMethodsetVariableProcessSubDirectories(bool bSet) {
    try {
      setVariableProcessSubDirectories(bSet);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odex) {
      TG_Db_Globals.throw_native_OdError(odex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odex) {
      TG_Db_Globals.throw_native_OdError(odex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odex) {
      TG_Db_Globals.throw_native_OdError(odex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

}

}
