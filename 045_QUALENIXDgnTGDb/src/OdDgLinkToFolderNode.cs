/*
 * Wraps a native link-node object that refers to a folder, and exposes its name, relative path,
 * full path, filter, valid flag and relative-file-link flag through P/Invoke calls on a stored
 * native handle. Calls go both ways. Managed callers reach native code through the public methods,
 * and each one checks for a pending native exception after the call. When a managed subclass
 * overrides a virtual method, native code calls back into it through delegates registered by the
 * parameterless constructor. Disposal releases the native object only when this wrapper owns it.
 */
namespace QUALENIX.Dgn.TG_Db {
 using System;
 using System.Runtime.InteropServices;

 /// <summary>
 /// Each instance holds two views of the same native object: this class keeps its own pointer, and
 /// the base class receives the upcast pointer.
 /// </summary>
 public class OdDgLinkToFolderNode : OdDgLinkNode {
  /// <summary>
  /// Native pointer typed as this class, passed to every native call made here. It becomes a zero
  /// handle after Dispose, and getCPtr hands it out unchanged.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates, one per overridable method, in the same index order as the swigMethodTypes
  /// arrays and the native connect call. A delegate is created only when a subclass overrides that
  /// method. Keeping it in an instance field keeps it reachable for as long as native code might
  /// invoke it.
  /// </summary>
  private SwigDelegateOdDgLinkToFolderNode_0 swigDelegate0;
  private SwigDelegateOdDgLinkToFolderNode_1 swigDelegate1;
  private SwigDelegateOdDgLinkToFolderNode_2 swigDelegate2;
  private SwigDelegateOdDgLinkToFolderNode_3 swigDelegate3;
  private SwigDelegateOdDgLinkToFolderNode_4 swigDelegate4;
  private SwigDelegateOdDgLinkToFolderNode_5 swigDelegate5;
  private SwigDelegateOdDgLinkToFolderNode_6 swigDelegate6;
  private SwigDelegateOdDgLinkToFolderNode_7 swigDelegate7;
  private SwigDelegateOdDgLinkToFolderNode_8 swigDelegate8;
  private SwigDelegateOdDgLinkToFolderNode_9 swigDelegate9;
  private SwigDelegateOdDgLinkToFolderNode_10 swigDelegate10;
  private SwigDelegateOdDgLinkToFolderNode_11 swigDelegate11;
  private SwigDelegateOdDgLinkToFolderNode_12 swigDelegate12;
  private SwigDelegateOdDgLinkToFolderNode_13 swigDelegate13;
  private SwigDelegateOdDgLinkToFolderNode_14 swigDelegate14;
  private SwigDelegateOdDgLinkToFolderNode_15 swigDelegate15;
  private SwigDelegateOdDgLinkToFolderNode_16 swigDelegate16;
  private SwigDelegateOdDgLinkToFolderNode_17 swigDelegate17;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class gets the pointer converted to the base type,
  /// while this class keeps the original. cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgLinkToFolderNode(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgLinkToFolderNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Returns the raw handle for passing to native calls. A null wrapper yields a zero handle, so
  /// native code receives a null pointer rather than the managed call failing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgLinkToFolderNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object under a lock on this instance, then always lets the base class run
  /// its own disposal.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means disposal already happened, so a second call skips straight to the base
      // disposal.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a repeated or re-entrant
          // dispose cannot delete the same native object twice.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgLinkToFolderNode(swigCPtr);
        }
        // Resetting the handle makes later native calls through this wrapper receive a null
        // pointer instead of a freed address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast any object to this type and wraps the resulting pointer. A null
  /// pObj is sent as a zero handle.
  /// </summary>
  public static new QUALENIX.Dgn.TG_Db.OdDgLinkToFolderNode cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    QUALENIX.Dgn.TG_Db.OdDgLinkToFolderNode ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgLinkToFolderNode>(QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgLinkToFolderNode_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native errors are recorded as pending rather than thrown across the boundary. This check
    // turns them into a managed exception before the result is used, and every wrapper method here
    // repeats it.
    if (QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native class descriptor for this type. It is static, so it needs no instance or
  /// handle.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgLinkToFolderNode_desc(), false, true);
    if (QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If a subclass overrides isA, the explicit native entry point is called, which runs the
    // native implementation directly. The plain entry point would dispatch virtually and could
    // route back into the managed override, looping.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TG_Db_GlobalsPINVOKE.OdDgLinkToFolderNode_isASwigExplicitOdDgLinkToFolderNode(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgLinkToFolderNode_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA to pick between the explicit and the virtual native entry
  /// point. The protocol class is passed as its raw handle, or zero when it is null.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TG_Db_GlobalsPINVOKE.OdDgLinkToFolderNode_queryXSwigExplicitOdDgLinkToFolderNode(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgLinkToFolderNode_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to create a new instance of this class and wraps the returned pointer.
  /// </summary>
  public static new QUALENIX.Dgn.TG_Db.OdDgLinkToFolderNode createObject() {
    QUALENIX.Dgn.TG_Db.OdDgLinkToFolderNode ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgLinkToFolderNode>(QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgLinkToFolderNode_createObject(), true, true);
    if (QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Dgn.TG_Db.OdDgLinkNode_OdDgLinkNodeType getType() {
    int ret = QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgLinkToFolderNode_getType(swigCPtr);
    if (QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The native value arrives as an int and is cast to the enum. An int that matches no named
    // member still converts without error.
    return (QUALENIX.Dgn.TG_Db.OdDgLinkNode_OdDgLinkNodeType)ret;
  }

  public virtual string getName() {
    string ret = QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgLinkToFolderNode_getName(swigCPtr);
    if (QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the managed string straight to the native setter. The getters and setters below follow
  /// the same pattern for the paths, the filter and the two flags.
  /// </summary>
  public virtual void setName(string strName) {
    QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgLinkToFolderNode_setName(swigCPtr, strName);
    if (QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getRelativePath() {
    string ret = QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgLinkToFolderNode_getRelativePath(swigCPtr);
    if (QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setRelativePath(string strPath) {
    QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgLinkToFolderNode_setRelativePath(swigCPtr, strPath);
    if (QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getFullPath() {
    string ret = QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgLinkToFolderNode_getFullPath(swigCPtr);
    if (QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setFullPath(string strPath) {
    QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgLinkToFolderNode_setFullPath(swigCPtr, strPath);
    if (QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getFilter() {
    string ret = QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgLinkToFolderNode_getFilter(swigCPtr);
    if (QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setFilter(string strFilter) {
    QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgLinkToFolderNode_setFilter(swigCPtr, strFilter);
    if (QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getValidFlag() {
    bool ret = QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgLinkToFolderNode_getValidFlag(swigCPtr);
    if (QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setValidFlag(bool bSet) {
    QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgLinkToFolderNode_setValidFlag(swigCPtr, bSet);
    if (QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getRelativeFileLinkFlag() {
    bool ret = QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgLinkToFolderNode_getRelativeFileLinkFlag(swigCPtr);
    if (QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setRelativeFileLinkFlag(bool bSet) {
    QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgLinkToFolderNode_setRelativeFileLinkFlag(swigCPtr, bSet);
    if (QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code to clone into pRet, which may replace the object pRet refers to, so pRet is
  /// passed by reference as a raw pointer.
  /// </summary>
  public virtual bool clone(ref QUALENIX.Dgn.TG_Db.OdDgLinkNode pRet) {
    // A null pRet goes to native code as a zero pointer. The original value is kept so the finally
    // block can tell whether native code replaced it.
    IntPtr cPtrOriginal = pRet == null ? IntPtr.Zero : QUALENIX.Dgn.TG_Db.OdDgLinkNode.getCPtr(pRet).Handle;
    IntPtr cPtr = cPtrOriginal;
    try {
      // Native code may overwrite cPtr with a different object's address, or with zero.
      bool ret = TG_Db_GlobalsPINVOKE.OdDgLinkToFolderNode_clone(swigCPtr, ref cPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Runs even when an exception is thrown. There are three cases. If native code set the
      // pointer to zero, pRet becomes null. If the pointer is unchanged, the existing wrapper is
      // kept. If the pointer is new, a fresh wrapper is made. For example, a null pRet with a
      // non-zero cPtr after the call ends with pRet wrapping the clone.
      if (cPtr == IntPtr.Zero) pRet = null; 
      else if (cPtr == cPtrOriginal) {} 
      else pRet = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgLinkNode>(cPtr, true, true);
    }
  }

  /// <summary>
  /// Compares against another link node through native code. A null pObj is sent as a zero handle.
  /// </summary>
  public virtual bool isEqual(QUALENIX.Dgn.TG_Db.OdDgLinkNode pObj) {
    bool ret = QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgLinkToFolderNode_isEqual(swigCPtr, QUALENIX.Dgn.TG_Db.OdDgLinkNode.getCPtr(pObj));
    if (QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up the class name for a raw pointer without building a wrapper, so it can run before the
  /// concrete wrapper type is known.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgLinkToFolderNode_getRealClassName(ptr);
    if (QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. The pending-exception check runs before
  /// any callbacks are connected, so a failed creation throws before registration.
  /// </summary>
  public OdDgLinkToFolderNode() : this(TG_Db_GlobalsPINVOKE.new_OdDgLinkToFolderNode(), true) {
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registers the managed overrides with native code. This has to run after the handle is set by
    // the chained constructor, because the connect call sends that handle.
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so the delegate fields are already assigned when this
    // instance is handed to DelegateHolder.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// For each of the 18 overridable methods, a delegate is built only if the runtime type overrides
  /// that method. A plain instance of this class therefore passes all nulls, and a subclass that
  /// overrides only getName passes just delegate 5.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgLinkToFolderNode_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgLinkToFolderNode_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgLinkToFolderNode_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgLinkToFolderNode_3(SwigDirectorMethodgetType);
    if (SwigDerivedClassHasMethod("getValidFlag", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgLinkToFolderNode_4(SwigDirectorMethodgetValidFlag);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgLinkToFolderNode_5(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("setName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgLinkToFolderNode_6(SwigDirectorMethodsetName);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgLinkToFolderNode_7(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("isEqual", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgLinkToFolderNode_8(SwigDirectorMethodisEqual);
    if (SwigDerivedClassHasMethod("getRelativePath", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgLinkToFolderNode_9(SwigDirectorMethodgetRelativePath);
    if (SwigDerivedClassHasMethod("setRelativePath", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgLinkToFolderNode_10(SwigDirectorMethodsetRelativePath);
    if (SwigDerivedClassHasMethod("getFullPath", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgLinkToFolderNode_11(SwigDirectorMethodgetFullPath);
    if (SwigDerivedClassHasMethod("setFullPath", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgLinkToFolderNode_12(SwigDirectorMethodsetFullPath);
    if (SwigDerivedClassHasMethod("getFilter", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgLinkToFolderNode_13(SwigDirectorMethodgetFilter);
    if (SwigDerivedClassHasMethod("setFilter", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgLinkToFolderNode_14(SwigDirectorMethodsetFilter);
    if (SwigDerivedClassHasMethod("setValidFlag", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgLinkToFolderNode_15(SwigDirectorMethodsetValidFlag);
    if (SwigDerivedClassHasMethod("getRelativeFileLinkFlag", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgLinkToFolderNode_16(SwigDirectorMethodgetRelativeFileLinkFlag);
    if (SwigDerivedClassHasMethod("setRelativeFileLinkFlag", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgLinkToFolderNode_17(SwigDirectorMethodsetRelativeFileLinkFlag);
    // Sends every delegate to native code in a fixed positional order, with unset entries passed
    // as null. Reordering the fields or arguments would wire callbacks to the wrong methods.
    TG_Db_GlobalsPINVOKE.OdDgLinkToFolderNode_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17);
  }

  /// <summary>
  /// Reports whether the runtime type's method with this name and exact parameter types is declared
  /// below this class. For example, for a class MyNode derived from this class that overrides
  /// getName, the lookup finds MyNode.getName, and MyNode is a subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // The lookup includes non-public and instance members and requires an exact signature match.
    // Each name and type-array pair passed in must therefore match a method that exists on the
    // type, either declared here or inherited, as copyFrom is.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // When the method is found on this class or on a base class, IsSubclassOf returns false, so
    // only overrides in derived types count.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgLinkToFolderNode));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for queryX. It wraps the incoming class pointer, calls the virtual queryX so
  /// the override runs, and returns the raw handle of the result, which is zero for a null result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Native callback for copyFrom, an inherited method. The source pointer is wrapped before the
  /// virtual call.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result goes back to native code as its underlying int.
  /// </summary>
  private int SwigDirectorMethodgetType() {
    return (int)getType();
  }

  private bool SwigDirectorMethodgetValidFlag() {
    return getValidFlag();
  }

  /// <summary>
  /// Strings cross the boundary as null-terminated UTF-16, in both the return values and the
  /// parameters of the string callbacks.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  private void SwigDirectorMethodsetName([MarshalAs(UnmanagedType.LPWStr)] string strName) {
    try {
      setName(strName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native callback for clone with a by-reference argument. The packed pointer holds the original
  /// object plus a temporary needed to report a replacement back.
  /// </summary>
  private bool SwigDirectorMethodclone(IntPtr pRet) {
    IntPtr pRet_pOrig;
    IntPtr pRet_temp;
    // Splits the packed argument into the original object pointer and the temporary, which is
    // later used to write back a changed pointer.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(pRet, out pRet_pOrig, out pRet_temp);
    // Wraps the original pointer so the managed override receives it as an ordinary ref argument.
    QUALENIX.Dgn.TG_Db.OdDgLinkNode pRet_inner = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgLinkNode>(pRet_pOrig, true, true);
    try {
      return clone(ref pRet_inner);
    } finally {
      // A null result gives a zero handle through getCPtr, so setting the argument to null counts
      // as a change when the original was non-zero.
      IntPtr pRet_pNew = QUALENIX.Dgn.TG_Db.OdDgLinkNode.getCPtr(pRet_inner).Handle;
      if (pRet_pOrig != pRet_pNew) {
        // Native code only learns of the new pointer through this update call, and it is made only
        // when the override replaced the object.
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(pRet_temp, pRet_pNew);
      }
      // The packed data is freed on every path, including when the override throws.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(pRet);
    }
  }

  /// <summary>
  /// Native callback for isEqual. It wraps the other node and runs the possibly overridden
  /// comparison.
  /// </summary>
  private bool SwigDirectorMethodisEqual(IntPtr pObj) {
    return isEqual(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgLinkNode>(pObj, true, false));
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetRelativePath() {
    return getRelativePath();
  }

  private void SwigDirectorMethodsetRelativePath([MarshalAs(UnmanagedType.LPWStr)] string strPath) {
    try {
      setRelativePath(strPath);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetFullPath() {
    return getFullPath();
  }

  private void SwigDirectorMethodsetFullPath([MarshalAs(UnmanagedType.LPWStr)] string strPath) {
    try {
      setFullPath(strPath);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetFilter() {
    return getFilter();
  }

  private void SwigDirectorMethodsetFilter([MarshalAs(UnmanagedType.LPWStr)] string strFilter) {
    try {
      setFilter(strFilter);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsetValidFlag(bool bSet) {
    try {
      setValidFlag(bSet);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodgetRelativeFileLinkFlag() {
    return getRelativeFileLinkFlag();
  }

  private void SwigDirectorMethodsetRelativeFileLinkFlag(bool bSet) {
    try {
      setRelativeFileLinkFlag(bSet);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameter type lists used to find each overridable method by exact signature. The index
  /// matches the delegate with the same number, and an empty array selects the parameterless
  /// overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(string) };
  /// <summary>
  /// MakeByRefType is needed here so the lookup matches clone(ref OdDgLinkNode), not an overload
  /// taking the node by value.
  /// </summary>
  private static Type[] swigMethodTypes7 = new Type[] { typeof(QUALENIX.Dgn.TG_Db.OdDgLinkNode).MakeByRefType() };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Dgn.TG_Db.OdDgLinkNode) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] {  };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(bool) };
  /// <summary>
  /// Callback signatures as native code sees them: objects as raw pointers, the enum as int, and
  /// strings as UTF-16 text.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgLinkToFolderNode_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgLinkToFolderNode_1();
  public delegate void SwigDelegateOdDgLinkToFolderNode_2(IntPtr pSource);
  public delegate int SwigDelegateOdDgLinkToFolderNode_3();
  public delegate bool SwigDelegateOdDgLinkToFolderNode_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgLinkToFolderNode_5();
  public delegate void SwigDelegateOdDgLinkToFolderNode_6([MarshalAs(UnmanagedType.LPWStr)] string strName);
  public delegate bool SwigDelegateOdDgLinkToFolderNode_7(IntPtr pRet);
  public delegate bool SwigDelegateOdDgLinkToFolderNode_8(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgLinkToFolderNode_9();
  public delegate void SwigDelegateOdDgLinkToFolderNode_10([MarshalAs(UnmanagedType.LPWStr)] string strPath);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgLinkToFolderNode_11();
  public delegate void SwigDelegateOdDgLinkToFolderNode_12([MarshalAs(UnmanagedType.LPWStr)] string strPath);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgLinkToFolderNode_13();
  public delegate void SwigDelegateOdDgLinkToFolderNode_14([MarshalAs(UnmanagedType.LPWStr)] string strFilter);
  public delegate void SwigDelegateOdDgLinkToFolderNode_15(bool bSet);
  public delegate bool SwigDelegateOdDgLinkToFolderNode_16();
  public delegate void SwigDelegateOdDgLinkToFolderNode_17(bool bSet);
 }
}
